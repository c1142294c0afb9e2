/*
 * Maps one row of region query group data for Entity Framework as a plain property bag. Every one
 * of its ten properties is a [Key] member, so all columns together form the composite key, ordered
 * 0 to 9 by Column(Order).
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class ftcv_RegionQueryGroups
    {
        [Key]
        [Column(Order = 0)]
        public Guid RegionQueryGroupID { get; set; }

        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }

        [Key]
        [Column(Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ExamGlobalID { get; set; }

        /// <summary>
        /// Unlike the other int keys, Code has no DatabaseGenerated(None), so the framework's
        /// default generation setting applies to it.
        /// </summary>
        [Key]
        [Column(Order = 3)]
        public int Code { get; set; }

        [Key]
        [Column(Order = 4)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int TechnologyCode { get; set; }

        [Key]
        [Column(Order = 5)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int OrderStatusCode { get; set; }

        [Key]
        [Column(Order = 6)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int OrderTypeCode { get; set; }

        [Key]
        [Column(Order = 7)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int RegionQueryType { get; set; }

        /// <summary>
        /// Both timestamps are key members, so EF will not allow them to be changed in place on a
        /// tracked row.
        /// </summary>
        [Key]
        [Column(Order = 8)]
        public DateTime CreateDate { get; set; }

        [Key]
        [Column(Order = 9)]
        public DateTime UpdateDate { get; set; }

    }
}
