/*
 * Holds history rows for station-worker station assignments. Each row copies the assignment
 * columns and adds a history date and the application, login, computer and action that produced
 * it. The composite key covers LogId and all eight copied columns from StationWorkerOnStationID
 * through UpdateDate, so EF treats rows as distinct whenever any one of them differs.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class rbd_StationWorkerOnStation_Log
    {
        [Key]
        [Column(Order = 0)]
        public int LogId { get; set; }

        [Key]
        [Column(Order = 1)]
        public System.Guid StationWorkerOnStationID { get; set; }

        [Key]
        [Column(Order = 2)]
        public System.Guid StationId { get; set; }

        [Key]
        [Column(Order = 3)]
        public System.Guid StationWorkerId { get; set; }

        /// <summary>
        /// WorkerType, SWorkerPositionID and Region are int key columns marked not
        /// database-generated. EF writes the values set on the entity and does not expect the
        /// database to fill them.
        /// </summary>
        [Key]
        [Column(Order = 4)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int WorkerType { get; set; }

        [Key]
        [Column(Order = 5)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int SWorkerPositionID { get; set; }

        [Key]
        [Column(Order = 6)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Region { get; set; }

        [Key]
        [Column(Order = 7)]
        public DateTime CreateDate { get; set; }

        [Key]
        [Column(Order = 8)]
        public DateTime UpdateDate { get; set; }
        public Nullable<System.DateTime> ImportCreateDate { get; set; }
        public Nullable<System.DateTime> ImportUpdateDate { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
        public Nullable<System.DateTime> HistoryDate { get; set; }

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
