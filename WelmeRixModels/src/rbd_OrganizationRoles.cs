/*
 * Entity Framework entity for an organization role, identified by the pair OrgRoleID and Region,
 * with an integer code, a required name and a nullable integer deletion flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class rbd_OrganizationRoles
    {
        [Key]
        [Column(Order = 0)]
        public Guid OrgRoleID { get; set; }
        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Region { get; set; }
        public int OrgRoleCode { get; set; }
        [Required]
        [StringLength(255)]
        public string OrgRoleName { get; set; }
        public int? IsDeleted { get; set; }
    }
}
