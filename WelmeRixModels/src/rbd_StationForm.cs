/*
 * Annotated entity with a composite primary key, Guid first and region second by column order,
 * plus codes, paging counters and optional references; it has no behaviour.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class rbd_StationForm
    {
        [Key]
        [Column(Order = 0)]
        public Guid StationFormId { get; set; }

        public int StationFormType { get; set; }

        /// <summary>
        /// Region is the second key column and is never generated by the database, so callers must
        /// supply it.
        /// </summary>
        [Key]
        [Column(Order = 1), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Region { get; set; }

        public int RegistrationCode { get; set; }

        public int GovermentCode { get; set; }

        public int StationCode { get; set; }

        public int SubjectCode { get; set; }

        /// <summary>
        /// Stored as smalldatetime, which keeps only minute precision and a narrower range than
        /// DateTime.
        /// </summary>
        [Column(TypeName = "smalldatetime")]
        public DateTime ExamDate { get; set; }

        public int CurrentPage { get; set; }

        public int CountPage { get; set; }

        public Guid? GovermentID { get; set; }

        public Guid? StationID { get; set; }

        public int? ExamGlobalID { get; set; }

        public bool IsTOM { get; set; }

        [Required]
        [StringLength(100)]
        public string ProjectName { get; set; }

        [StringLength(20)]
        public string IDCode { get; set; }

        public int ProjectBatchId { get; set; }
    }
}
