/*
 * Maps a station worker's assignment to a station, with worker type, position and region, keyed by
 * a single GUID.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class rbd_StationWorkerOnStation
    {
        [Key]
        public Guid StationWorkerOnStationID { get; set; }
        public Guid StationId { get; set; }
        public Guid StationWorkerId { get; set; }
        public Int32 WorkerType { get; set; }
        public Int32 SWorkerPositionID { get; set; }
        public Int32 Region { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime UpdateDate { get; set; }
        public Nullable<DateTime> ImportCreateDate { get; set; }
        public Nullable<DateTime> ImportUpdateDate { get; set; }
        public Nullable<Boolean> IsDeleted { get; set; }

        /// <summary>
        /// Because it is virtual, EF can load the position through a lazy-loading proxy when lazy
        /// loading is enabled.
        /// </summary>
        public virtual rbdc_SWorkerPositions rbdc_SWorkerPositions { get; set; }
    }
}
