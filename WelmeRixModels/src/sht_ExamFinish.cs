/*
 * Entity Framework model for one table row keyed only on ExamFinishID; REGION, the codes and the
 * finish details are plain columns.
 */
namespace WelmeRix.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class sht_ExamFinish
    {
        public int REGION { get; set; }
    
        [Key]
        public System.Guid ExamFinishID { get; set; }
        public int TestTypeCode { get; set; }
        public int SubjectCode { get; set; }
    
        /// <summary>
        /// Dates and times are held as text of at most 50 characters, not as DateTime.
        /// </summary>
        [StringLength(50)]
        public string ExamDate { get; set; }
    
        [StringLength(50)]
        public string FinishTime { get; set; }
    
        [StringLength(50)]
        public string FinishUserName { get; set; }
    }
}
