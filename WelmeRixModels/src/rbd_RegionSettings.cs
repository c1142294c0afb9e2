/*
 * Entity Framework mapping for one named setting per row. SettingID alone is the key and Region is
 * an ordinary column, so this class places no uniqueness rule on a region and name pair.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace WelmeRix.Models
{
    public class rbd_RegionSettings
    {
        [Key]
        public Guid SettingID { get; set; }
        public int Region { get; set; }

        [Required]
        [StringLength(255)]
        public string SettingName { get; set; }

        [Required]
        [StringLength(255)]
        public string SettingValue { get; set; }

        public DateTime CreateDate { get; set; }

        public DateTime UpdateDate { get; set; }

        public DateTime? ImportCreateDate { get; set; }

        public DateTime? ImportUpdateDate { get; set; }

        public bool? IsDeleted { get; set; }

    }
}
