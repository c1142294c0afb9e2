/*
 * Maps the same shape of row as prnM_FullDataForFBC under its own entity type, so the two sets are
 * queried and saved independently. Fields cover identity, document details and numbered score and
 * adjustment pairs. The row is identified by a five-part composite key, and every part must be set
 * before attach, lookup or insert.
 */
namespace WelmeRix.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.SqlClient;

    public partial class prnM_FullDataForFBC_old
    {

        /// <summary>
        /// The Order values rank the five key parts as LicenseNumber, SexLatter, DocumentType,
        /// ParticipantFK, REGION. EF6 requires this ordering for a composite key, and Find takes
        /// its key values in the same sequence.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [StringLength(50)]
        public string LicenseNumber { get; set; }

        public int? SchoolCode { get; set; }

        [Key]
        [Column(Order = 1)]
        [StringLength(1)]
        public string SexLatter { get; set; }

        [StringLength(50)]
        public string Surname { get; set; }

        [StringLength(50)]
        public string Name { get; set; }

        [StringLength(50)]
        public string SecondName { get; set; }

        /// <summary>
        /// A key part limited to one character; because it is part of the key, it cannot be null
        /// when saved.
        /// </summary>
        [Key]
        [Column(Order = 2)]
        [StringLength(1)]
        public string DocumentType { get; set; }

        [StringLength(9)]
        public string DocumentSeries { get; set; }

        [StringLength(12)]
        public string DocumentNumber { get; set; }

        [StringLength(50)]
        public string ClassP { get; set; }

        /// <summary>
        /// Scores map to S-prefixed columns and adjustments to AF-prefixed ones by explicit name,
        /// and a null value stores NULL. Because the mapping goes by name, the out-of-sequence S18,
        /// S13 and S05 entries still bind to the right columns.
        /// </summary>
        [Column("S01")]
        public int? Score01 { get; set; }

        [Column("AF01")]
        public int? Adjustment01 { get; set; }

        [Column("S02")]
        public int? Score02 { get; set; }

        [Column("AF02")]
        public int? Adjustment02 { get; set; }

        [Column("S03")]
        public int? Score03 { get; set; }

        [Column("AF03")]
        public int? Adjustment03 { get; set; }

        [Column("S04")]
        public int? Score04 { get; set; }

        [Column("AF04")]
        public int? Adjustment04 { get; set; }

        [Column("S06")]
        public int? Score06 { get; set; }

        [Column("AF06")]
        public int? Adjustment06 { get; set; }

        [Column("S07")]
        public int? Score07 { get; set; }

        [Column("AF07")]
        public int? Adjustment07 { get; set; }

        [Column("S08")]
        public int? Score08 { get; set; }

        [Column("AF08")]
        public int? Adjustment08 { get; set; }

        [Column("S09")]
        public int? Score09 { get; set; }

        [Column("AF09")]
        public int? Adjustment09 { get; set; }

        [Column("S10")]
        public int? Score10 { get; set; }

        [Column("AF10")]
        public int? Adjustment10 { get; set; }

        [Column("S11")]
        public int? Score11 { get; set; }

        [Column("AF11")]
        public int? Adjustment11 { get; set; }

        [Column("S12")]
        public int? Score12 { get; set; }

        [Column("AF12")]
        public int? Adjustment12 { get; set; }

        [Column("S18")]
        public int? Score18 { get; set; }

        [Column("AF18")]
        public int? Adjustment18 { get; set; }

        [Column("S13")]
        public int? Score13 { get; set; }

        [Column("AF13")]
        public int? Adjustment13 { get; set; }

        [Column("S05")]
        public int? Score05 { get; set; }

        [Column("AF05")]
        public int? Adjustment05 { get; set; }

        [Key]
        [Column(Order = 3)]
        public Guid ParticipantFK { get; set; }

        /// <summary>
        /// Generation is switched off, so REGION is sent as written on insert, and zero is stored
        /// if the caller never sets it.
        /// </summary>
        [Key]
        [Column(Order = 4)]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        public int REGION { get; set; }

        [StringLength(50)]
        public string ProbableNumber { get; set; }
    }
}
