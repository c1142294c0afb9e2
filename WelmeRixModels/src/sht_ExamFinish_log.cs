/*
 * Entity Framework model for a log row holding the sht_ExamFinish columns plus logdate and action,
 * keyed on action, REGION, ExamFinishID, TestTypeCode and SubjectCode in that order.
 */
namespace WelmeRix.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class sht_ExamFinish_log
    {
        /// <summary>
        /// datetime2 accepts the full .NET DateTime range, which a SQL Server datetime column does
        /// not.
        /// </summary>
        [Column(TypeName = "datetime2")]
        public Nullable<System.DateTime> logdate { get; set; }
    
        /// <summary>
        /// Since logdate is not in the key, two rows that differ only in logdate share one key.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [StringLength(2)]
        public string action { get; set; }
    
        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }
    
        [Key]
        [Column(Order = 2)]
        public System.Guid ExamFinishID { get; set; }
    
        [Key]
        [Column(Order = 3)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int TestTypeCode { get; set; }
    
        [Key]
        [Column(Order = 4)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int SubjectCode { get; set; }
    
        [StringLength(50)]
        public string ExamDate { get; set; }
    
        [StringLength(50)]
        public string FinishTime { get; set; }
    
        [StringLength(50)]
        public string FinishUserName { get; set; }
    }
}
