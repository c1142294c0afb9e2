/*
 * Maps a history row for region settings. It repeats the rbd_RegionSettings columns and adds a
 * history date plus text fields for application, login, action type and computer. The key spans
 * seven columns, from LogId to UpdateDate, in the order given by Column(Order).
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class rbd_RegionSettings_Log
    {
        [Key]
        [Column(Order = 0)]
        public int LogId { get; set; }

        [Key]
        [Column(Order = 1)]
        public Guid SettingID { get; set; }

        /// <summary>
        /// The database does not generate Region, so it must be set before insert.
        /// </summary>
        [Key]
        [Column(Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Region { get; set; }

        /// <summary>
        /// These two strings lack Required, but as key members Entity Framework still maps them as
        /// non-nullable.
        /// </summary>
        [Key]
        [Column(Order = 3)]
        [StringLength(255)]
        public string SettingName { get; set; }

        [Key]
        [Column(Order = 4)]
        [StringLength(255)]
        public string SettingValue { get; set; }


        [Key]
        [Column(Order = 5)]
        public DateTime CreateDate { get; set; }

        [Key]
        [Column(Order = 6)]
        public DateTime UpdateDate { get; set; }

        public DateTime? ImportCreateDate { get; set; }

        public DateTime? ImportUpdateDate { get; set; }

        public bool? IsDeleted { get; set; }

        public DateTime? HistoryDate { get; set; }

        [StringLength(128)]
        public string AppName { get; set; }

        [StringLength(128)]
        public string AppLogin { get; set; }

        [StringLength(10)]
        public string ActionType { get; set; }

        [StringLength(128)]
        public string ComputerName { get; set; }

        [StringLength(128)]
        public string ComputerLogin { get; set; }

    }
}
