/*
 * Entity Framework entity for organization role history: the rbd_OrganizationRoles columns plus
 * audit columns. Its five-column key includes the role name, so the same role logged with another
 * name has a different key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class rbd_OrganizationRoles_Log
    {
        [Key]
        [Column(Order = 0)]
        public int LogId { get; set; }
        [Key]
        [Column(Order = 1)]
        public Guid OrgRoleID { get; set; }
        [Key]
        [Column(Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Region { get; set; }
        [Key]
        [Column(Order = 3)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int OrgRoleCode { get; set; }
        /// <summary>
        /// As a key part, the name is treated as required by EF even without a Required attribute;
        /// its 255-character limit matches rbd_OrganizationRoles.
        /// </summary>
        [Key]
        [Column(Order = 4)]
        [StringLength(255)]
        public string OrgRoleName { get; set; }
        public int? IsDeleted { get; set; }
        public DateTime? HistoryDate { get; set; }
        [StringLength(128)]
        public string AppName { get; set; }
        [StringLength(128)]
        public string AppLogin { get; set; }
        [StringLength(10)]
        public string ActionType { get; set; }
        [StringLength(128)]
        public string ComputerName { get; set; }
        [StringLength(128)]
        public string ComputerLogin { get; set; }
    }
}
