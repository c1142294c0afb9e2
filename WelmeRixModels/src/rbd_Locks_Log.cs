/*
 * Entity Framework entity for lock history: it repeats every rbd_Locks column and adds audit
 * columns. Its primary key spans eight columns, including both dates, so log rows that differ in
 * any of them have different keys.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class rbd_Locks_Log
    {
        /// <summary>
        /// Column(Order) sets the position of each composite key part; EF needs this order when
        /// keys are declared by attributes.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        public int LogId { get; set; }
        /// <summary>
        /// Marked as not generated by the database, so EF writes the value set on the object.
        /// </summary>
        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }
        [Key]
        [Column(Order = 2)]
        public Guid LockId { get; set; }
        [Key]
        [Column(Order = 3)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int LockStatusCode { get; set; }
        [Key]
        [Column(Order = 4)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ObjectTypeCode { get; set; }
        [Key]
        [Column(Order = 5)]
        public Guid ObjectId { get; set; }
        public int? ExamGlobalId { get; set; }
        [StringLength(2000)]
        public string DocumentNumber { get; set; }
        [StringLength(2000)]
        public string LockComment { get; set; }
        [Key]
        [Column(Order = 6)]
        public DateTime CreateDate { get; set; }
        [Key]
        [Column(Order = 7)]
        public DateTime UpdateDate { get; set; }
        /// <summary>
        /// Audit columns with no counterpart in rbd_Locks; ActionType holds at most 10 characters.
        /// </summary>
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
