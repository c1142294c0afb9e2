/*
 * Entity Framework entity for the results.WrongTestConditions table, with each row keyed by REGION
 * together with HumanTestID.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace WelmeRix.Models
{
    [Table("results.WrongTestConditions")]
    public class WrongTestConditions
    {
        /// <summary>
        /// The caller must set REGION, because the database does not generate it; it comes first in
        /// the composite key.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }

        [Key]
        [Column(Order = 1)]
        public Guid HumanTestID { get; set; }

        public int SubjectCode { get; set; }

        /// <summary>
        /// The date is kept as required text of at most 20 characters, not as a date type.
        /// </summary>
        [Required]
        [StringLength(20)]
        public string ExamDate { get; set; }

        [Column(TypeName = "datetime2")]
        public DateTime Checked { get; set; }

        public int? RegionCondition { get; set; }

        public int? FederalCondition { get; set; }
    }
}
