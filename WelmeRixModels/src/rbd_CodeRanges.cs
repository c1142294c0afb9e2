/*
 * Entity class for a range of long codes that can hold child ranges and used work codes through
 * its navigation collections. Because these members are virtual, Entity Framework can load the
 * related rows lazily.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace WelmeRix.Models
{
    public class rbd_CodeRanges
    {
        [Key]
        public System.Guid CodeRangeID { get; set; }
        public int REGION { get; set; }
        public Nullable<System.Guid> ParentCodeRangeID { get; set; }
        /// <summary>
        /// StartCode, EndCode and CurrentCode are plain longs, and nothing in this class keeps
        /// CurrentCode inside the start-to-end range, so the code that writes them decides what
        /// values they hold.
        /// </summary>
        public long StartCode { get; set; }
        public long EndCode { get; set; }
        public long CurrentCode { get; set; }
        public int CodeRangeType { get; set; }
        public Nullable<System.Guid> CurrentRegionID { get; set; }
        public Nullable<System.Guid> GovernmentID { get; set; }
        public Nullable<System.Guid> SchoolID { get; set; }
        public int CodeRangeOwner { get; set; }
        public System.DateTime CreateDate { get; set; }
        public System.DateTime UpdateDate { get; set; }
        public Nullable<System.DateTime> ImportCreateDate { get; set; }
        public Nullable<System.DateTime> ImportUpdateDate { get; set; }
    
        public virtual ICollection<rbd_CodeRanges> rbd_CodeRanges1 { get; set; }
        public virtual rbd_CodeRanges rbd_CodeRanges2 { get; set; }
        public virtual ICollection<rbd_UsedWorkCodes> rbd_UsedWorkCodes { get; set; }
    }
}
