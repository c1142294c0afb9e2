/*
 * Maps per-region effectiveness figures for a plan, keyed by PlanByRegionId and PlanId, with every
 * figure nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class ccp_PlanByRegionsEffectivesView
    {
        /// <summary>
        /// Column Order makes PlanByRegionId the first and PlanId the second part of the composite
        /// key.
        /// </summary>
        [Key, Column(Order = 0)]
        public Guid PlanByRegionId { get; set; }

        [Key, Column(Order = 1)]
        public Guid PlanId { get; set; }

        public int? Dij { get; set; }

        public double? Xi { get; set; }

        public double? CalcEff { get; set; }

        public int? Fij { get; set; }

        public int? GHi { get; set; }

        public double? FactEff { get; set; }

        public double? CompletionPerc { get; set; }
    }
}
