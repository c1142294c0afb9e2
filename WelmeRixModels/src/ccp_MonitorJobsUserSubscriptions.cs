/*
 * Links a user to a monitor job and stores an integer ResultCodes value for that pair.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class ccp_MonitorJobsUserSubscriptions
    {
        /// <summary>
        /// Column Order sets the composite key order to UserId and then MonitorJobId, so each user
        /// has at most one row per job.
        /// </summary>
        [Key, Column(Order = 0)]
        public Guid UserId { get; set; }

        [Key, Column(Order = 1)]
        public Guid MonitorJobId { get; set; }

        public int ResultCodes { get; set; }

        public virtual ccp_MonitorJobs ccp_MonitorJobs { get; set; }
        public virtual ccp_Users ccp_Users { get; set; }
    }
}
