/*
 * Entity class linking a region record to an address record of a given address type. Its
 * navigation properties reach the address, the address type and related wave queries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace WelmeRix.Models
{
    public class rbd_CurrentRegionAddress
    {
        [Key]
        public System.Guid CurrentRegionAddressID { get; set; }
        public int REGION { get; set; }
        public System.Guid CurrentRegionID { get; set; }
        public System.Guid AddressID { get; set; }
        public int AddressTypeID { get; set; }
        public Nullable<int> AddressKind { get; set; }
        public System.DateTime CreateDate { get; set; }
        public System.DateTime UpdateDate { get; set; }
        public Nullable<System.DateTime> ImportCreateDate { get; set; }
        public Nullable<System.DateTime> ImportUpdateDate { get; set; }
        /// <summary>
        /// IsDeleted is nullable, so a row can be flagged, unflagged or left null. Queries that
        /// filter on false alone skip rows where it is null.
        /// </summary>
        public Nullable<bool> IsDeleted { get; set; }

        public virtual rbd_Address rbd_Address { get; set; }
        public virtual rbdc_AddressTypes rbdc_AddressTypes { get; set; }
        public virtual ICollection<scp_WaveQueries> scp_WaveQueries { get; set; }
    }
}
