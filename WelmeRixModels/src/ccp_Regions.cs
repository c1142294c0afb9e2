/*
 * Describes a region by its numeric code and a required name of up to 50 characters. It holds
 * optional time zone and speed references, a sync time, deleted, active and active-to-plan flags,
 * and collections of related rows.
 */
namespace WelmeRix.Models
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    public class ccp_Regions
    {
        public System.Guid Id { get; set; }
        public int Code { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        public Nullable<System.Guid> TimeZoneId { get; set; }
        public DateTime FbdSyncDateTime { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsActive { get; set; }
        public bool IsActiveToPlan { get; set; }
        public Nullable<System.Guid> RegionSpeedID { get; set; }

        public virtual ICollection<cc_CrossRequests> cc_CrossRequests { get; set; }
        public virtual ICollection<ccp_EmlRegions> ccp_EmlRegions { get; set; }
        public virtual ICollection<ccp_PlanByRegions> ccp_PlanByRegions { get; set; }
        public virtual ICollection<ccp_PlanDetails> ccp_PlanDetails { get; set; }
        /// <summary>
        /// ccp_PlanDetails and ccp_PlanDetails1 are two collections of the same type, so a region
        /// takes part in plan details through two separate relationships.
        /// </summary>
        public virtual ICollection<ccp_PlanDetails> ccp_PlanDetails1 { get; set; }
        public virtual ICollection<ccp_RegionExams> ccp_RegionExams { get; set; }
        public virtual ccp_TimeZones ccp_TimeZones { get; set; }
        public virtual ICollection<ccp_RegionSpeed> ccp_RegionSpeed { get; set; }
        /// <summary>
        /// The single ccp_RegionSpeed1 reference goes with the nullable RegionSpeedID, while the
        /// ccp_RegionSpeed collection is a separate relationship.
        /// </summary>
        public virtual ccp_RegionSpeed ccp_RegionSpeed1 { get; set; }
    }
}
