/*
 * Describes a monitor job record: a Guid id, an integer code, required names, a nullable last
 * start time, a period in minutes, InProgress and IsOff flags and an event code. It links to one
 * ccp_Events row and to collections of job log rows and user subscriptions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace WelmeRix.Models
{
    public class ccp_MonitorJobs
    {
        public Guid Id { get; set; }

        public int Code { get; set; }

        /// <summary>
        /// Data-annotation validation rejects a null or empty Name and any Name longer than 250
        /// characters.
        /// </summary>
        [Required]
        [StringLength(250)]
        public string Name { get; set; }

        [StringLength(450)]
        public string Description { get; set; }

        [Required]
        [StringLength(250)]
        public string SystemName { get; set; }

        public DateTime? LastTimeStart { get; set; }

        public int PeriodMins { get; set; }

        public bool InProgress { get; set; }

        public bool IsOff { get; set; }

        public int EventCode { get; set; }

        /// <summary>
        /// Navigations are virtual so Entity Framework can lazy-load them. No constructor sets the
        /// collections, so a new instance holds null.
        /// </summary>
        public virtual ccp_Events ccp_Events { get; set; }
        public virtual ICollection<ccp_MonitorJobsLog> ccp_MonitorJobsLog { get; set; }
        public virtual ICollection<ccp_MonitorJobsUserSubscriptions> ccp_MonitorJobsUserSubscriptions { get; set; }
    }
}
