/*
 * Defines a plan event with a code, a required name of at most 255 characters, a description and a
 * warning code. It links to event log rows and to a collection of users.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace WelmeRix.Models
{
    public class ccp_PlanEvents
    {
        public Guid Id { get; set; }

        public int Code { get; set; }

        [Required]
        [StringLength(255)]
        public string Name { get; set; }

        /// <summary>
        /// Unlike Name, Description has no length or Required attribute.
        /// </summary>
        public string Description { get; set; }

        public int WarningCode { get; set; }

        public virtual ICollection<ccp_PlanEventsLog> ccp_PlanEventsLog { get; set; }

        public virtual ICollection<ccp_Users> ccp_Users { get; set; }
    }
}
