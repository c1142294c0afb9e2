/*
 * Holds per-region speed figures: two integer sums, three optional doubles and an optional maximum
 * count.
 */
using System;
using System.Collections.Generic;

namespace WelmeRix.Models
{
    public class ccp_RegionSpeed
    {
        public System.Guid Id { get; set; }
        public System.Guid RegionId { get; set; }
        public int BlanksProcessTimeSum { get; set; }
        public Nullable<double> SpeedFactor { get; set; }
        public int BlanksCountSum { get; set; }
        public Nullable<double> SpeedKbs { get; set; }
        public Nullable<double> CalcSpeedFactor { get; set; }
        public Nullable<int> MaxCntOfBlanksInAllRequests { get; set; }
    
        public virtual ccp_Regions ccp_Regions { get; set; }
        /// <summary>
        /// Unlike the other model collections, this one is not created in a constructor, so it is
        /// null on a new instance until it is assigned.
        /// </summary>
        public virtual ICollection<ccp_Regions> ccp_Regions1 { get; set; }
    }
}
