/*
 * Stores one version of a plan, identified by a required number of up to 50 characters. It repeats
 * several fields that also appear on ccp_Plans, holds the plan body as a required byte array, and
 * has optional links to a log entry and a user.
 */
namespace WelmeRix.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    public class ccp_PlanVersions
    {
        public System.Guid Id { get; set; }
        [Required]
        [StringLength(50)]
        public string Number { get; set; }
        public System.Guid PlanId { get; set; }
        /// <summary>
        /// Nullable, so a version need not belong to any log entry.
        /// </summary>
        public System.Guid? PlanEventLogId { get; set; }
        public System.Guid? UserCreatorId { get; set; }

        public System.DateTime CreateDate { get; set; }
        public int BlanksSelectionMethod { get; set; }
        public double CalcEffective { get; set; }
        public int AcceptStatusCode { get; set; }
        public int ProcessStateCode { get; set; }

        /// <summary>
        /// The column is mapped to the database type image and marked required, so a null body
        /// fails validation.
        /// </summary>
        [Column(TypeName = "image"), Required]
        public byte[] PlanAsXml { get; set; }
        public bool IsActual { get; set; }
        public bool IsUndeleted { get; set; }

        public virtual ccp_PlanEventsLog ccp_PlanEventsLog { get; set; }
        public virtual ccp_Plans ccp_Plans { get; set; }
        public virtual ccp_Users ccp_Users { get; set; }
    }
}
