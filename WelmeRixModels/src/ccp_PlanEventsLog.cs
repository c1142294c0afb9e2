/*
 * Describes one log record linked to both a plan event and a plan, with a numeric sender code, a
 * message and a creation time.
 */
namespace WelmeRix.Models
{
    using System;
    using System.Collections.Generic;

    public class ccp_PlanEventsLog
    {
        public System.Guid Id { get; set; }
        public System.Guid PlanEventId { get; set; }
        public System.Guid PlanId { get; set; }
        public int SenderCode { get; set; }
        public string Message { get; set; }
        public System.DateTime CreateDate { get; set; }

        public virtual ccp_PlanEvents ccp_PlanEvents { get; set; }
        public virtual ccp_Plans ccp_Plans { get; set; }
        /// <summary>
        /// This is the other side of ccp_PlanVersions.PlanEventLogId, and each version points to at
        /// most one entry.
        /// </summary>
        public virtual ICollection<ccp_PlanVersions> ccp_PlanVersions { get; set; }
    }
}
