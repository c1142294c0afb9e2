/*
 * Maps one row per participant record for Entity Framework, holding identity and document fields
 * plus paired score and adjustment integers for numbered columns. The row is identified by a
 * five-part composite key, so every key property must be set before the entity can be attached,
 * found or inserted. Where a Column attribute gives a name, EF reads and writes that column rather
 * than one named after the property.
 */
namespace WelmeRix.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.SqlClient;

    public partial class prnM_FullDataForFBC
    {

        /// <summary>
        /// Column Order fixes each part's position in the composite key, which EF6 needs in order
        /// to rank the parts. Find must be given values in this order: LicenseNumber, SexLatter,
        /// DocumentType, ParticipantFK, REGION.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [StringLength(50)]
        public string LicenseNumber { get; set; }

        public int? SchoolCode { get; set; }

        /// <summary>
        /// Limited to one character, so validation rejects longer strings before saving.
        /// </summary>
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
        /// Each nullable score maps to an S column and its adjustment to the matching AF column,
        /// and a null value stores NULL. Pairs are matched by column name, so the order in which
        /// they are declared does not affect the mapping.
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
        /// Marked as not generated, so the application must supply REGION on insert rather than the
        /// database assigning it.
        /// </summary>
        [Key]
        [Column(Order = 4)]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        public int REGION { get; set; }

        [StringLength(50)]
        public string ProbableNumber { get; set; }
    }
}
