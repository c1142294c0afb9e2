/*
 * Maps a logged copy of a seating record: the seating columns are repeated, and six audit columns
 * follow IsDeleted. Its composite key runs from LogId through SeatingId, PExamPlacesOnStationID,
 * CreateDate, RegistrationCode and Region (orders 0 to 5). That key is wider than the two-part key
 * of the seating entity itself, so log rows for one seating are distinct entities whenever any of
 * these values differ.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class rbd_SeatingProperty_Log
    {
        [Key]
        [Column(Order = 0)]
        public int LogId { get; set; }

        [Key]
        [Column(Order = 1)]
        public System.Guid SeatingId { get; set; }

        [Key]
        [Column(Order = 2)]
        public System.Guid PExamPlacesOnStationID { get; set; }

        [Key]
        [Column(Order = 3)]
        public System.DateTime CreateDate { get; set; }
        /// <summary>
        /// UpdateDate, the Import dates, IsDeleted and HistoryDate are nullable and stay outside
        /// the key.
        /// </summary>
        public Nullable<System.DateTime> UpdateDate { get; set; }
        public Nullable<System.DateTime> ImportCreateDate { get; set; }
        public Nullable<System.DateTime> ImportUpdateDate { get; set; }

        [Key]
        [Column(Order = 4)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int RegistrationCode { get; set; }

        [Key]
        [Column(Order = 5)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Region { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
        public Nullable<System.DateTime> HistoryDate { get; set; }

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
