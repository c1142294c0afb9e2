/*
 * Maps user accounts keyed by a GUID, with required login, password, name, job title, phone and
 * email, an active flag and the roles assigned to the user.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace WelmeRix.Models
{
    public class Users
    {
        /// <summary>
        /// Region is not part of the key and has no attributes, so it is an ordinary non-nullable
        /// column.
        /// </summary>
        public int Region { get; set; }
        [Key]
        public Guid UserId { get; set; }
        [Required]
        [StringLength(255)]
        public string Login { get; set; }
        [Required]
        [StringLength(255)]
        public string Pass { get; set; }
        [Required]
        [StringLength(255)]
        public string UserName { get; set; }
        [Required]
        [StringLength(255)]
        public string JobTitle { get; set; }
        [Required]
        [StringLength(255)]
        public string Phone { get; set; }
        [Required]
        [StringLength(255)]
        public string Email { get; set; }
        public bool IsActive { get; set; }
        public virtual ICollection<Roles> Roles { get; set; }
    }
}
