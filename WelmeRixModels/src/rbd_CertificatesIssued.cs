/*
 * Maps one issue record for a certificate. It has a single Guid key, the certificate and status it
 * refers to, optional links to a station worker and a region file, a description, reserve columns
 * and timestamps. Virtual navigation properties reach each related entity.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class rbd_CertificatesIssued
    {
        [Key]
        public System.Guid CertificateIssuedID { get; set; }
        public int Region { get; set; }
        public System.Guid CertificateID { get; set; }
        public int CertificateStatusID { get; set; }
        [StringLength(2000)]
        public string Description { get; set; }
        /// <summary>
        /// These nullable columns may be left unset, unlike CertificateID and CertificateStatusID,
        /// which are value types and always hold a value.
        /// </summary>
        public Nullable<int> WorkerType { get; set; }
        public Nullable<System.Guid> StationWorkerID { get; set; }
        [StringLength(255)]
        public string RCOIWorkerFIO { get; set; }
        public Nullable<System.Guid> FileID { get; set; }
        public Nullable<System.DateTime> StatusDate { get; set; }
        [StringLength(2000)]
        public string ReserveString { get; set; }
        public Nullable<int> ReserveInt { get; set; }
        public Nullable<System.DateTime> ReserveDate { get; set; }
        public System.DateTime CreateDate { get; set; }
        public System.DateTime UpdateDate { get; set; }

        public virtual rbd_Certificates rbd_Certificates { get; set; }
        public virtual rbd_RegionFiles rbd_RegionFiles { get; set; }
        public virtual rbd_StationWorkers rbd_StationWorkers { get; set; }
        public virtual rbdc_CertificateStatuses rbdc_CertificateStatuses { get; set; }
    }

}
