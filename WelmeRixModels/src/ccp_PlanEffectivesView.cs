/*
 * Holds plan-wide effectiveness and completion figures, one row per PlanId, all nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace WelmeRix.Models
{
    public class ccp_PlanEffectivesView
    {
        [Key]
        public Guid PlanId { get; set; }

        public double? CalcEff { get; set; }

        public double? FactEff { get; set; }

        public double? CompletionPerc { get; set; }
    }
}
