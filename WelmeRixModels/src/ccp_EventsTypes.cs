/*
 * Lookup of event types keyed by an application-assigned integer, each with a required name of at
 * most 250 characters and its events as a virtual collection.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace WelmeRix.Models
{
    public class ccp_EventsTypes
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int EventTypeCode { get; set; }
        [Required]
        [StringLength(250)]
        public string EventTypeName { get; set; }
    
        public virtual ICollection<ccp_Events> ccp_Events { get; set; }
    }
}
