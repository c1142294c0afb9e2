/*
 * Maps one typed property value of a station worker, linked to its rbd_StationWorkers record, with
 * an optional date kept beside the value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class rbd_StationWorkerProperties
    {
        [Key]
        public Guid StationWorkerParamID { get; set; }
        public Int32 Region { get; set; }
        public Guid StationWorkerID { get; set; }
        public Int32 PropertyType { get; set; }

        /// <summary>
        /// PropertyValue is stored as text of up to 4000 characters whatever the PropertyType. EF
        /// validation rejects longer strings on save.
        /// </summary>
        [StringLength(4000)]
        public string PropertyValue { get; set; }
        public DateTime? PropertyDate { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime UpdateDate { get; set; }
        public DateTime? ImportCreateDate { get; set; }
        public DateTime? ImportUpdateDate { get; set; }
        public Boolean? IsDeleted { get; set; }

        public virtual rbd_StationWorkers rbd_StationWorkers { get; set; }
    }
}
