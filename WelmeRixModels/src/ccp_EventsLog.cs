/*
 * Log entry entity with a long key, a timestamp, a required message, a mandatory event-result link
 * and optional plan and user links.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class ccp_EventsLog
    {
        public long Id { get; set; }
        public System.DateTime EventDate { get; set; }
        [Required]
        public string Message { get; set; }
        public System.Guid EventResultId { get; set; }
        /// <summary>
        /// Nullable, so an entry may lack a plan or user, while EventResultId is not nullable and
        /// must be set.
        /// </summary>
        public Nullable<System.Guid> PlanId { get; set; }
        public Nullable<System.Guid> UserId { get; set; }
    
        public virtual ccp_EventsResults ccp_EventsResults { get; set; }
        public virtual ccp_Plans ccp_Plans { get; set; }
        public virtual ccp_Users ccp_Users { get; set; }
    }
}
