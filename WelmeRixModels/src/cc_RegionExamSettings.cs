/*
 * Holds named setting values for each region, one ParamName/Value pair per row, which can be
 * narrowed by exam date and subject code.
 */
namespace WelmeRix.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    public class cc_RegionExamSettings
    {
        public System.Guid Id { get; set; }
        /// <summary>
        /// ExamDate is stored as text of up to 100 characters, not as a date.
        /// </summary>
        [StringLength(100)]
        public string ExamDate { get; set; }
        public Nullable<int> SubjectCode { get; set; }
        public int Region { get; set; }
        [Required]
        [StringLength(100)]
        public string ParamName { get; set; }
        [Required]
        [StringLength(100)]
        public string Value { get; set; }
    }
}
