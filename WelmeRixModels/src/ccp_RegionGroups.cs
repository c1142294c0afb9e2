/*
 * Names a group of regions with IsOptimal and IsEdit flags and an optional edit time, and
 * plan-by-region rows refer to it.
 */
namespace WelmeRix.Models
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    public class ccp_RegionGroups
    {
        public System.Guid Id { get; set; }
        /// <summary>
        /// Limited to 50 characters but not required, so Name may be null.
        /// </summary>
        [StringLength(50)]
        public String Name { get; set; }
        public bool IsOptimal { get; set; }
        public bool IsEdit { get; set; }
        public DateTime? EditDate { get; set; }

        public virtual ICollection<ccp_PlanByRegions> ccp_PlanByRegions { get; set; }

    }
}
