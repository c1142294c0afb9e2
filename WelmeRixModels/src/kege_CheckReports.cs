/*
 * Maps a stored check report: the REGION, SheetFK and AnswerFK key admits one row per combination,
 * holding a task number, a two-character result, counts, optional error text and an XML report.
 */
namespace WelmeRix.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    public class kege_CheckReports
    {
        /// <summary>
        /// Column orders 0 to 2 set the order of the composite key, which key-value lookups follow;
        /// None makes callers supply REGION, since the database won't generate it.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }

        [Key]
        [Column(Order = 1)]
        public System.Guid SheetFK { get; set; }

        [Key]
        [Column(Order = 2)]
        public System.Guid AnswerFK { get; set; }

        public int TaskNumber { get; set; }

        [StringLength(2)]
        [Required]
        public string CheckResult { get; set; }

        public int Succeeded { get; set; }

        public int Total { get; set; }

        [StringLength(200)]
        public string ErrorMessage { get; set; }

        [Column(TypeName = "xml")]
        public string Report { get; set; }

        /// <summary>
        /// datetime2 accepts an unset DateTime (year 1), which the older SQL datetime type rejects
        /// because its range starts in 1753.
        /// </summary>
        [Column(TypeName = "datetime2")]
        public System.DateTime CreateDate { get; set; }

        [Column(TypeName = "datetime2")]
        public System.DateTime UpdateDate { get; set; }
    }
}
