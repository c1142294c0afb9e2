/*
 * Entity Framework mapping for one region requisite, keyed by requisite GUID plus region number,
 * holding a required detail text with creation, update and import timestamps.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class rbd_RegionRequisites
    {
        [Key]
        [Column(Order = 0)]
        public Guid RegionRequisiteID { get; set; }

        /// <summary>
        /// The database does not generate Region, so it must be set before the row is saved.
        /// </summary>
        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Region { get; set; }

        public int RequisiteType { get; set; }

        /// <summary>
        /// Required also rejects an empty string, not only null.
        /// </summary>
        [Required]
        [StringLength(7168)]
        public string RequisiteDetail { get; set; }

        public DateTime CreateDate { get; set; }

        public DateTime UpdateDate { get; set; }

        public DateTime? ImportCreateDate { get; set; }

        public DateTime? ImportUpdateDate { get; set; }

        public bool? IsDeleted { get; set; }
    }
}
