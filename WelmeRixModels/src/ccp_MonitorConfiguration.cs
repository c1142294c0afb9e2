/*
 * One row of monitor and planning settings stored as an Entity Framework entity: correction limits
 * per period, plan factors and minimums, blank size and batch limits, a request interval, a
 * timeout count and a controller address.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace WelmeRix.Models
{
    public class ccp_MonitorConfiguration
    {
        public System.Guid Id { get; set; }
        public int Monitor_CorrectionPlanPeriodMins { get; set; }
        public int Monitor_MaxCorrectionsPlanInPeriodCount { get; set; }
        public double Plan_ZoneKimFactor { get; set; }
        public double Plan_MaxRegionsCooperationFactor { get; set; }
        public double Plan_MaxBlanksCntInTransactionsFactor { get; set; }
        public int Plan_MinBlanksCountInRegion { get; set; }
        public int Plan_MinRegionSpeedKbs { get; set; }
        public int Monitor_PlanCorrectionUserAlertPeriodMins { get; set; }
        public int Plan_OneBlankSizeKb { get; set; }
        public int Plan_MaxBlanksCntInOneTransaction { get; set; }
        public int Plan_MaxCountOfMinsToProcessRequests { get; set; }
        public int RequestIntervalSec { get; set; }
        public int TimeoutReqCount { get; set; }
        /// <summary>
        /// Required and capped at 100 characters, so Entity Framework validation rejects a null or
        /// longer value on save.
        /// </summary>
        [Required]
        [StringLength(100)]
        public string ControllerAddr { get; set; }
    }
}
