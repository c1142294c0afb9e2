/*
 * Event lookup entity with an application-assigned code, a type, a required name and virtual links
 * to results and monitor jobs.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace WelmeRix.Models
{
    public class ccp_Events
    {
        /// <summary>
        /// With DatabaseGeneratedOption.None the database assigns nothing, so the caller must
        /// supply a unique code before insert.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int EventCode { get; set; }
        public int EventTypeCode { get; set; }
        [Required]
        [StringLength(250)]
        public string EventName { get; set; }
        public string EventDescription { get; set; }
    
        public virtual ccp_EventsTypes ccp_EventsTypes { get; set; }
        public virtual ICollection<ccp_EventsResults> ccp_EventsResults { get; set; }
        public virtual ICollection<ccp_MonitorJobs> ccp_MonitorJobs { get; set; }
    }
}
