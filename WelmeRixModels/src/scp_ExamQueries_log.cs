/*
 * Maps a log row holding a snapshot of an exam request's columns, plus a two-character action code
 * and an optional log time. Entity Framework needs a key, so the composite key spans action and
 * every non-nullable snapshot column, in orders 0 to 8. The nullable quantities, reserve strings,
 * group ID and logdate stay out of it.
 */
namespace WelmeRix.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    public class scp_ExamQueries_log
    {
        /// <summary>
        /// Stored as datetime2 and left out of the key, so two log rows that differ only in logdate
        /// share one key to Entity Framework.
        /// </summary>
        [Column(TypeName = "datetime2")]
        public DateTime? logdate { get; set; }

        [Key]
        [Column(Order = 0)]
        [StringLength(2)]
        public string action { get; set; }

        [Key]
        [Column(Order = 1)]
        public Guid ExamQueryID { get; set; }

        /// <summary>
        /// The integer key parts carry DatabaseGenerated None, so Entity Framework sends the
        /// caller's values instead of expecting the store to produce them.
        /// </summary>
        [Key]
        [Column(Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }

        [Key]
        [Column(Order = 3)]
        public Guid RegionQueryFK { get; set; }

        [Key]
        [Column(Order = 4)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int TestTypeCode { get; set; }

        [Key]
        [Column(Order = 5)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int SubjectCode { get; set; }

        [Key]
        [Column(Order = 6)]
        [StringLength(100)]
        public string ExamDate { get; set; }

        [Key]
        [Column(Order = 7)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ZoneCode { get; set; }

        public int? Quantity1 { get; set; }

        public int? Quantity2 { get; set; }

        [Key]
        [Column(Order = 8)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int SendedQuantity { get; set; }

        [StringLength(255)]
        public string Reserve1 { get; set; }

        [StringLength(255)]
        public string Reserve2 { get; set; }

        [StringLength(255)]
        public string Reserve3 { get; set; }

        [StringLength(255)]
        public string Reserve4 { get; set; }

        [StringLength(255)]
        public string Reserve5 { get; set; }

        public Guid? RegionQueryGroupID { get; set; }
    }
}
