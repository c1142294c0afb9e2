/*
 * Defines a named time zone with an integer TimeShift and a set of regions that starts empty on a
 * new instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace WelmeRix.Models
{
    public class ccp_TimeZones
    {
        public ccp_TimeZones()
        {
            this.ccp_Regions = new HashSet<ccp_Regions>();
        }
    
        public System.Guid Id { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        public int TimeShift { get; set; }
    
        public virtual ICollection<ccp_Regions> ccp_Regions { get; set; }
    }
}
