/*
 * Holds history rows for station-worker exam assignments. Each row copies the assignment columns
 * and adds a history date, the action, and the application, login and computer that produced it.
 * Nearly every copied column is in the composite key, so EF counts two log rows as the same entity
 * only when all of those columns match.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class rbd_StationWorkerOnExam_Log
    {
        /// <summary>
        /// LogId leads the ten-column key. The Column Order values fix the sequence EF expects for
        /// key values, for example in Find.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        public int LogId { get; set; }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Column(Order = 1)]
        public int REGION { get; set; }

        [Key]
        [Column(Order = 2)]
        public System.Guid StationWorkerOnExamID { get; set; }

        /// <summary>
        /// This int key column is not database-generated, so EF writes the value set on the entity.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Column(Order = 3)]
        public int SWorkerPositionID { get; set; }

        [Key]
        [Column(Order = 4)]
        public System.Guid StationsExamsID { get; set; }
        public Nullable<System.Guid> AuditoriumID { get; set; }
        public Nullable<System.Guid> StationExamAuditoryID { get; set; }

        [Key]
        [Column(Order = 5)]
        public System.Guid StationWorkerOnStationID { get; set; }

        [Key]
        [Column(Order = 6)]
        public System.Guid StationId { get; set; }

        [Key]
        [Column(Order = 7)]
        public System.Guid StationWorkerId { get; set; }

        [Key]
        [Column(Order = 8)]
        public DateTime CreateDate { get; set; }

        [Key]
        [Column(Order = 9)]
        public DateTime UpdateDate { get; set; }
        public Nullable<System.DateTime> ImportCreateDate { get; set; }
        public Nullable<System.DateTime> ImportUpdateDate { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
        public Nullable<System.Guid> OrganizationRolesID { get; set; }
        public Nullable<int> SWorkerRoleID { get; set; }
        public Nullable<System.DateTime> HistoryDate { get; set; }

        [StringLength(128)]
        public string AppName { get; set; }

        [StringLength(128)]
        public string AppLogin { get; set; }

        /// <summary>
        /// ActionType is limited to 10 characters and the other text columns to 128. EF validation
        /// rejects longer strings on save.
        /// </summary>
        [StringLength(10)]
        public string ActionType { get; set; }

        [StringLength(128)]
        public string ComputerName { get; set; }

        [StringLength(128)]
        public string ComputerLogin { get; set; }
    }
}
