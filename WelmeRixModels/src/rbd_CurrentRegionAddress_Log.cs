/*
 * Entity class for a log row of region-address links, keyed on eight columns together, so two rows
 * clash only if all eight match. Audit columns after the key record the writing application,
 * login, computer and action.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace WelmeRix.Models
{
    public class rbd_CurrentRegionAddress_Log
    {
        /// <summary>
        /// Column Order sets the sequence of key values, so DbSet.Find must be given LogId,
        /// CurrentRegionAddressID, REGION, CurrentRegionID, AddressID, AddressTypeID, CreateDate
        /// and UpdateDate in that order.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        public int LogId { get; set; }
        [Key]
        [Column(Order = 1)]
        public System.Guid CurrentRegionAddressID { get; set; }
        /// <summary>
        /// DatabaseGeneratedOption.None marks REGION as supplied by the code rather than by the
        /// database, so inserts must set it.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Column(Order = 2)]
        public int REGION { get; set; }
        [Key]
        [Column(Order = 3)]
        public System.Guid CurrentRegionID { get; set; }
        [Key]
        [Column(Order = 4)]
        public System.Guid AddressID { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Key]
        [Column(Order = 5)]
        public int AddressTypeID { get; set; }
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
