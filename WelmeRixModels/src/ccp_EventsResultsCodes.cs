/*
 * Lookup of result codes, each with a required name of up to 250 characters, an optional message
 * mask and a warning code tying it to ccp_EventsWarningCodes.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace WelmeRix.Models
{
    public class ccp_EventsResultsCodes
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int EventResultCode { get; set; }
        [Required]
        [StringLength(250)]
        public string EventResultName { get; set; }
        /// <summary>
        /// It has no [Required] attribute, so the mask may be null.
        /// </summary>
        public string MessageMask { get; set; }
        public int EventWarningCode { get; set; }
    
        public virtual ICollection<ccp_EventsResults> ccp_EventsResults { get; set; }
        public virtual ccp_EventsWarningCodes ccp_EventsWarningCodes { get; set; }
    }
}
