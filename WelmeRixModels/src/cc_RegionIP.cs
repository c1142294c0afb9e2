/*
 * Network addresses assigned to a region, each row holding an address and a mask as required text
 * of at most 16 characters.
 */
namespace WelmeRix.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    public class cc_RegionIP
    {
        public System.Guid ID { get; set; }
        public int Region { get; set; }
        [Required]
        [StringLength(16)]
        public string NetIP { get; set; }
        [Required]
        [StringLength(16)]
        public string NetMask { get; set; }
    }
}
