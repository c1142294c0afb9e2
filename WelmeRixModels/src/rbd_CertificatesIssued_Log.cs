/*
 * Entity Framework entity class for one row of a log table: certificate-issue data columns,
 * followed by columns recording the application, logins, computer and a short action code for each
 * written row. It has no navigation properties, so each row stands alone, and LogId is its only
 * key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace WelmeRix.Models
{
    public class rbd_CertificatesIssued_Log
    {
        /// <summary>
        /// As the only integer key, LogId is treated by Entity Framework convention as
        /// database-generated, so new rows get their value on insert.
        /// </summary>
        [Key]
        public int LogId { get; set; }
        public System.Guid CertificateIssuedID { get; set; }
        public int REGION { get; set; }
        public System.Guid CertificateID { get; set; }
        public int CertificateStatusID { get; set; }
        [StringLength(2000)]
        public string Description { get; set; }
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
