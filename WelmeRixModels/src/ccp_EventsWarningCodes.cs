/*
 * Lookup of warning codes keyed by an application-assigned integer, whose required name is limited
 * to 50 characters, shorter than the 250 used by the other lookups.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace WelmeRix.Models
{
    public class ccp_EventsWarningCodes
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int EventWarningCode { get; set; }
        [Required]
        [StringLength(50)]
        public string EventWarningName { get; set; }
    
        public virtual ICollection<ccp_EventsResultsCodes> ccp_EventsResultsCodes { get; set; }
    }
}
