/*
 * Maps a log table of school address rows for Entity Framework. The eight properties marked Key,
 * ordered 0 to 7 by Column Order, together form the composite primary key. The nullable and string
 * properties are ordinary columns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace WelmeRix.Models
{
    public class rbd_SchoolAddress_Log
    {
        /// <summary>
        /// Column Order is needed on each key part because the key is composite. The numbers set
        /// the key's column sequence, which is also the order key values must be passed to Find.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        public int LogId { get; set; }

        [Key]
        [Column(Order = 1)]
        public System.Guid SchoolAddressID { get; set; }

        /// <summary>
        /// DatabaseGeneratedOption.None means the caller must supply REGION, and the database does
        /// not generate it.
        /// </summary>
        [Key]
        [Column(Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }

        [Key]
        [Column(Order = 3)]
        public System.Guid SchoolID { get; set; }

        [Key]
        [Column(Order = 4)]
        public System.Guid AddressID { get; set; }

        [Key]
        [Column(Order = 5)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int AddressTypeID { get; set; }
        /// <summary>
        /// AddressKind sits between key parts but is not marked Key, so it stays a plain nullable
        /// column outside the primary key.
        /// </summary>
        public Nullable<int> AddressKind { get; set; }

        [Key]
        [Column(Order = 6)]
        public System.DateTime CreateDate { get; set; }

        [Key]
        [Column(Order = 7)]
        public System.DateTime UpdateDate { get; set; }
        public Nullable<System.DateTime> ImportCreateDate { get; set; }
        public Nullable<System.DateTime> ImportUpdateDate { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
        public Nullable<System.DateTime> HistoryDate { get; set; }
        /// <summary>
        /// StringLength caps these strings at 128 characters, and ActionType at 10. Longer values
        /// fail Entity Framework's validation on save.
        /// </summary>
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
