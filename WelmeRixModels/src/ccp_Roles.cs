/*
 * Defines a role with a required name, an optional description and label, and a collection of its
 * users.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace WelmeRix.Models
{
    public class ccp_Roles
    {
        public ccp_Roles()
        {
            // Starting with an empty set lets callers add users straight away without a null
            // check.
            this.ccp_Users = new HashSet<ccp_Users>();
        }
    
        public System.Guid Id { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        [StringLength(400)]
        public string Description { get; set; }
        public int RoleType { get; set; }
        [StringLength(50)]
        public string Label { get; set; }
    
        public virtual ICollection<ccp_Users> ccp_Users { get; set; }
    }
}
