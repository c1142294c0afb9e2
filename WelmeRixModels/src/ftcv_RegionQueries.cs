/*
 * Maps one row of region query data for Entity Framework and holds no logic. The [Key] attributes
 * combine into one composite key, and each Column(Order) value sets where that column sits in the
 * key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class ftcv_RegionQueries
    {
        [Key]
        [Column(Order = 0)]
        public Guid RegionQueryID { get; set; }

        /// <summary>
        /// DatabaseGenerated(None) tells EF that the application supplies this value on insert and
        /// that it is not read back from the store.
        /// </summary>
        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }

        /// <summary>
        /// As a key member, this string must be non-null for EF to identify the row.
        /// StringLength(50) caps the column size.
        /// </summary>
        [Key]
        [Column(Order = 2)]
        [StringLength(50)]
        public string QueryDate { get; set; }

        [Key]
        [Column(Order = 3)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int WaveCode { get; set; }

        [Key]
        [Column(Order = 4)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int TechnologyCode { get; set; }

        [Key]
        [Column(Order = 5)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Packs { get; set; }
        
        [Key]
        [Column(Order = 6)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int AddSheetsTwo { get; set; }

        [Key]
        [Column(Order = 7)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ReturnPacks { get; set; }

        /// <summary>
        /// BlockName has no [Key], so it may be null and does not affect row identity even though
        /// it sits between key columns.
        /// </summary>
        [StringLength(50)]
        public string BlockName { get; set; }

        [Key]
        [Column(Order = 8)]
        public byte RegionQueryType { get; set; }

        /// <summary>
        /// Nullable and outside the key, so rows with no group value still load.
        /// </summary>
        public Guid? RegionQueryGroupID { get; set; }
    }
}
