/*
 * Maps a history row for rbd_Places. It repeats every place column and adds when the change was
 * recorded, which application and login made it, an action code of up to 10 characters, and the
 * machine name and login.
 */
namespace WelmeRix.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class rbd_Places_Log
    {
        /// <summary>
        /// The composite key spans seven columns in Column Order 0 to 6: LogId, PlacesID, REGION,
        /// AuditoriumID, Row, Col and PlaceType. IsBad, IsDeleted and the audit fields stay outside
        /// it.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        public int LogId { get; set; }

        [Key]
        [Column(Order = 1)]
        public System.Guid PlacesID { get; set; }

        [Key]
        [Column(Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }

        [Key]
        [Column(Order = 3)]
        public System.Guid AuditoriumID { get; set; }

        /// <summary>
        /// Row, Col and PlaceType are marked as not database-generated, like REGION, so their
        /// values are assigned explicitly when a row is written.
        /// </summary>
        [Key]
        [Column(Order = 4)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Row { get; set; }

        [Key]
        [Column(Order = 5)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Col { get; set; }
        public Nullable<bool> IsBad { get; set; }
        public Nullable<bool> IsDeleted { get; set; }

        [Key]
        [Column(Order = 6)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int PlaceType { get; set; }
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
