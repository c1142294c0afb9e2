/*
 * Defines an Entity Framework entity for a log table of expert exam rows. Every key-marked
 * property belongs to one composite primary key, ordered by Column Order 0 to 7, so a row is
 * identified only by all eight values together. Nullable properties map to nullable columns, and
 * the string properties carry length limits.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace WelmeRix.Models
{
    public class rbd_ExpertsExams_Log
    {
    [Key]
        [Column(Order = 0)]
        public int LogId { get; set; }

        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }

        [Key]
        [Column(Order = 2)]
        public Guid ID { get; set; }

        [Key]
        [Column(Order = 3)]
        public Guid ExpertID { get; set; }

        /// <summary>
        /// DatabaseGeneratedOption.None means the application must supply this int key value
        /// itself; the database is not expected to generate it.
        /// </summary>
        [Key]
        [Column(Order = 4)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ExamGlobalID { get; set; }

        [Key]
        [Column(Order = 5)]
        public DateTime CreateDate { get; set; }

        [Key]
        [Column(Order = 6)]
        public DateTime UpdateDate { get; set; }

        /// <summary>
        /// ImportCreateDate and ImportUpdateDate are nullable and outside the key, unlike
        /// CreateDate and UpdateDate, which are non-nullable key parts.
        /// </summary>
        public DateTime? ImportCreateDate { get; set; }

        public DateTime? ImportUpdateDate { get; set; }

        public bool? IsDeleted { get; set; }

        public Guid? StationsExamsID { get; set; }

        [Key]
        [Column(Order = 7)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int CheckFormOnExam { get; set; }

        public DateTime? HistoryDate { get; set; }
        
        [StringLength(128)]
        public string AppName { get; set; }
        
        [StringLength(128)]
        public string AppLogin { get; set; }

        [StringLength(10)]
        public string ActionType { get; set; }
        
        [StringLength(128)]
        public string ComputerName { get; set; }
        
        [StringLength(128)]
        public string ComputerLogin { get; set; }
        
    }
}
