/*
 * Stores one region's row of a plan. It holds planned, actual, user-entered and corrected blank
 * counts, calculated and actual effectiveness and a completion percentage. Saved participant,
 * speed and active values each pair with a nullable Use switch. Navigations lead to the plan,
 * region group, region exam, region and user.
 */
using System;

namespace WelmeRix.Models
{
    public class ccp_PlanByRegions
    {
        public Guid Id { get; set; }

        public Guid PlanId { get; set; }

        public Guid GroupId { get; set; }

        public Guid RegionId { get; set; }

        public Guid RegionExamId { get; set; }

        public int BlanksCountPlan { get; set; }

        public int BlanksCountFact { get; set; }

        /// <summary>
        /// Nullable counts tell an unset value (null) apart from a stored zero, while
        /// BlanksCountPlan and BlanksCountFact default to 0.
        /// </summary>
        public int? BlanksCountUser { get; set; }

        public bool IsBlanksCountUserBreaked { get; set; }

        public int? BlanksCountCorrected { get; set; }

        public int? BlanksCountInBrokenRequests { get; set; }


        public double CalcEffective { get; set; }

        public double? FactEffective { get; set; }

        public double CompletionPerc { get; set; }


        public DateTime? CorrectedDate { get; set; }

        public Guid? UserCorrectorId { get; set; }


        public int SavedParticipantsCnt { get; set; }

        /// <summary>
        /// Each Saved value has a nullable bool Use partner, which gives three states: true, false
        /// and null.
        /// </summary>
        public bool? UseSavedParticipantsCnt { get; set; }

        public double SavedSpeedKbs { get; set; }

        public bool? UseSavedSpeedKbs { get; set; }

        public bool SavedRegionIsActive { get; set; }

        public bool? UseSavedRegionIsActive { get; set; }


        /// <summary>
        /// This value is an int, not a bool, so it can hold more than two states.
        /// </summary>
        public int IsActiveFlags { get; set; }

        public bool IsLockDetails { get; set; }



        public virtual ccp_Plans ccp_Plans { get; set; }
        public virtual ccp_Users ccp_Users { get; set; }
        public virtual ccp_RegionGroups ccp_RegionGroups { get; set; }
        public virtual ccp_RegionExams ccp_RegionExams { get; set; }
        public virtual ccp_Regions ccp_Regions { get; set; }
    }
}
