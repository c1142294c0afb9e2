/*
 * Audit row for a station-worker/subject link: it repeats the link's columns and adds when, from
 * which application, login and computer, and by what action the row was written.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class rbd_StationWorkersSubjects_Log
    {
        /// <summary>
        /// The key spans LogId plus every repeated column except IsDeleted, in the Order values
        /// given, so two log rows may share a LogId if the link values differ.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        public int LogId { get; set; }

        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }

        [Key]
        [Column(Order = 2)]
        public System.Guid ID { get; set; }

        [Key]
        [Column(Order = 3)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int SubjectCode { get; set; }

        [Key]
        [Column(Order = 4)]
        public System.Guid StationWorkerID { get; set; }

        public Nullable<bool> IsDeleted { get; set; }

        public Nullable<System.DateTime> HistoryDate { get; set; }

        [StringLength(128)]
        public string AppName { get; set; }

        [StringLength(128)]
        public string AppLogin { get; set; }

        /// <summary>
        /// Capped at 10 characters, much shorter than the 128 allowed for the other text columns.
        /// </summary>
        [StringLength(10)]
        public string ActionType { get; set; }

        [StringLength(128)]
        public string ComputerName { get; set; }

        [StringLength(128)]
        public string ComputerLogin { get; set; }
    }
}
