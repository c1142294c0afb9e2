/*
 * A log entry that records the host, application and user behind an event, its type and time, and
 * the affected rows as XML. PID and TRLogin may be null.
 */
namespace WelmeRix.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    public class cer_Log
    {
        [System.ComponentModel.DataAnnotations.Key]
        public int LogID { get; set; }
        public Nullable<int> PID { get; set; }
        [Required]
        [StringLength(255)]
        public string HostName { get; set; }
        [Required]
        [StringLength(128)]
        public string ApplicationName { get; set; }
        [Required]
        [StringLength(128)]
        public string UserName { get; set; }
        [StringLength(128)]
        public string TRLogin { get; set; }
        public short RecordType { get; set; }
        /// <summary>
        /// The property is a string but maps to a SQL Server xml column, so saving text that is not
        /// well-formed XML fails.
        /// </summary>
        [Required]
        [Column(TypeName = "xml")]
        public string AffectedRows { get; set; }
        [Required]
        [StringLength(50)]
        public string EventType { get; set; }
        public System.DateTime EventDate { get; set; }
    }
}
