/*
 * Maps one row that assigns a station worker to a station exam, optionally to an auditorium, with
 * a position and an optional role. Entity Framework reads the attributes to build a key from the
 * region plus the row GUID.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class rbd_StationWorkerOnExam
    {
        /// <summary>
        /// REGION and StationWorkerOnExamID form the composite key in Column Order sequence. REGION
        /// is never generated by the database, so the value set on the entity is the one saved.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }

        [Key]
        [Column(Order = 1)]
        public System.Guid StationWorkerOnExamID { get; set; }
        public int SWorkerPositionID { get; set; }
        public System.Guid StationsExamsID { get; set; }
        public Nullable<System.Guid> AuditoriumID { get; set; }
        public Nullable<System.Guid> StationExamAuditoryID { get; set; }
        public System.Guid StationWorkerOnStationID { get; set; }
        public System.Guid StationId { get; set; }
        public System.Guid StationWorkerId { get; set; }
        public System.DateTime CreateDate { get; set; }
        public System.DateTime UpdateDate { get; set; }
        public Nullable<System.DateTime> ImportCreateDate { get; set; }
        public Nullable<System.DateTime> ImportUpdateDate { get; set; }
        /// <summary>
        /// Null is distinct from false here: a query on IsDeleted == false does not return rows
        /// where it is null.
        /// </summary>
        public Nullable<bool> IsDeleted { get; set; }
        public Nullable<System.Guid> OrganizationRolesID { get; set; }
        public Nullable<int> SWorkerRoleID { get; set; }
        public virtual rbdc_SWorkerRoles rbdc_SWorkerRoles { get; set; }
        public virtual rbdc_SWorkerPositions rbdc_SWorkerPositions { get; set; }
    }
}
