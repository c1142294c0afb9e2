/*
 * Maps one appeal row to a database table for Entity Framework-style use through data annotations,
 * with no behaviour of its own. Seventeen properties, ordered 0 to 16 by Column(Order), together
 * form one composite primary key, so a row is identified by all of them at once. The remaining
 * nullable and optional properties are ordinary data columns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class ftcv_ac_Appeals
    {
        /// <summary>
        /// Every key part carries a Column Order because a composite key needs a fixed sequence.
        /// The int parts also use DatabaseGeneratedOption.None, so code must set their values
        /// before insert rather than the database generating them.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }
        [Key]
        [Column(Order = 1)]
        public System.Guid AppealID { get; set; }
        [Key]
        [Column(Order = 2)]
        public System.Guid HumanTestID { get; set; }
        /// <summary>
        /// Because these name strings are key parts, they cannot be left null, and their
        /// StringLength limit of 80 also bounds the key.
        /// </summary>
        [Key]
        [Column(Order = 3)]
        [StringLength(80)]
        public string Surname { get; set; }
        [Key]
        [Column(Order = 4)]
        [StringLength(80)]
        public string Name { get; set; }
        [StringLength(80)]
        public string SecondName { get; set; }
        [StringLength(9)]
        public string DocumentSeries { get; set; }
        [Key]
        [Column(Order = 5)]
        [StringLength(12)]
        public string DocumentNumber { get; set; }
        public Nullable<System.DateTime> CreateTime { get; set; }
        public Nullable<System.DateTime> UpdateTime { get; set; }
        public Nullable<System.DateTime> InProcess { get; set; }
        /// <summary>
        /// Although this looks like changing state, it is part of the key, so a changed value
        /// identifies a different row rather than updating the tracked one.
        /// </summary>
        [Key]
        [Column(Order = 6)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int AppealCondition { get; set; }
        [Key]
        [Column(Order = 7)]
        public System.Guid ParticipantFK { get; set; }
        [Key]
        [Column(Order = 8)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int SubjectCode { get; set; }
        [StringLength(100)]
        public string ExamDate { get; set; }
        [Key]
        [Column(Order = 9)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int WaveCode { get; set; }
        [Key]
        [Column(Order = 10)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int VariantCode { get; set; }
        [Key]
        [Column(Order = 11)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ProcessCondition { get; set; }
        [Key]
        [Column(Order = 12)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ReplicationCondition { get; set; }
        [Key]
        [Column(Order = 13)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int LicenseCondition { get; set; }
        [Key]
        [Column(Order = 14)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int AppealType { get; set; }
        [Key]
        [Column(Order = 15)]
        public bool Declined { get; set; }
        /// <summary>
        /// Mark columns outside the key are nullable and may stay unset, unlike Mark100, which is a
        /// required key part.
        /// </summary>
        public Nullable<int> OldMark100 { get; set; }
        public Nullable<int> NewMark100 { get; set; }
        /// <summary>
        /// Holds raw bytes limited to 256 by MaxLength and is not part of the key.
        /// </summary>
        [MaxLength(256)]
        public byte[] Info { get; set; }
        [Key]
        [Column(Order = 16)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Mark100 { get; set; }
        public Nullable<int> MarkDiff { get; set; }
    }
}
