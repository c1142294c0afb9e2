/*
 * Records the figures for one region and one exam: participant count, update time, ZoneKIM, a
 * return window in hours and a deadline. It is linked to ccp_EmlBlankStatus, ccp_EmlRegionExams
 * and plan-by-region rows.
 */
namespace WelmeRix.Models
{
    using System;
    using System.Collections.Generic;

    public class ccp_RegionExams
    {
        public System.Guid Id { get; set; }
        public System.Guid RegionId { get; set; }
        public System.Guid ExamId { get; set; }
        public int ParticipantsCount { get; set; }
        public System.DateTime UpdateDate { get; set; }
        public int ZoneKIM { get; set; }
        public int TimeReturnAvailableHours { get; set; }
        /// <summary>
        /// Non-nullable, so every row carries a deadline, and default(DateTime) is stored if none
        /// is set.
        /// </summary>
        public System.DateTime DeadLineDate { get; set; }     

        public virtual ICollection<ccp_EmlBlankStatus> ccp_EmlBlankStatus { get; set; }
        public virtual ICollection<ccp_EmlRegionExams> ccp_EmlRegionExams { get; set; }
        public virtual ccp_Exams ccp_Exams { get; set; }
        public virtual ICollection<ccp_PlanByRegions> ccp_PlanByRegions { get; set; }
        public virtual ccp_Regions ccp_Regions { get; set; }
    }
}
