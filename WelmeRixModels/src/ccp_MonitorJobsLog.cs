/*
 * Holds one log entry for a monitor job, with message, result and warning codes and creation time,
 * tied to its job by MonitorJobId.
 */
using System;

namespace WelmeRix.Models
{
    public class ccp_MonitorJobsLog
    {
        public Guid Id { get; set; }

        public Guid MonitorJobId { get; set; }

        public string Message { get; set; }

        public int ResultCode { get; set; }

        public DateTime CreateDate { get; set; }

        public int WarningCode { get; set; }

        public virtual ccp_MonitorJobs ccp_MonitorJobs { get; set; }
    }
}
