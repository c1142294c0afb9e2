/*
 * Stores one plan detail that joins two regions within a plan. It holds main, planned, actual,
 * user, corrected and in-task blank counts, the user ids and dates of two kinds of correction, a
 * cross-request update date and two flags. It also carries a collection of cross requests.
 */
using System;
using System.Collections.Generic;

namespace WelmeRix.Models
{
    public class ccp_PlanDetails
    {
        public Guid Id { get; set; }

        public Guid PlanId { get; set; }

        /// <summary>
        /// Both region ids reference ccp_Regions. No attributes here pair them with ccp_Regions or
        /// ccp_Regions1.
        /// </summary>
        public Guid Region_1_Id { get; set; }

        public Guid Region_2_Id { get; set; }

        public int? BlanksCountMainPlan { get; set; }

        public int BlanksCountPlan { get; set; }

        public int BlanksCountFact { get; set; }

        public int? BlanksCountUser { get; set; }

        public bool IsBlanksCountUserBreaked { get; set; }

        public int? BlanksCountCorrected { get; set; }

        public int BlanksCountInTask { get; set; }

        /// <summary>
        /// The two corrector ids map to the two ccp_Users navigations, and each id has a matching
        /// nullable date.
        /// </summary>
        public Guid? UserCountCorrectorId { get; set; }

        public Guid? UserCorrectedCountCorrectorId { get; set; }

        public DateTime? UserCountCorrectedDate { get; set; }

        public DateTime? UserCorrectedCountCorrectedDate { get; set; }

        public DateTime? CrossRequestsUpdateDate { get; set; }






        public bool IsActiveDetail { get; set; }

        public bool IsOff { get; set; }

        public virtual ICollection<cc_CrossRequests> cc_CrossRequests { get; set; }
        public virtual ccp_Plans ccp_Plans { get; set; }
        public virtual ccp_Regions ccp_Regions { get; set; }
        public virtual ccp_Regions ccp_Regions1 { get; set; }
        public virtual ccp_Users ccp_Users { get; set; }
        public virtual ccp_Users ccp_Users1 { get; set; }
    }
}
