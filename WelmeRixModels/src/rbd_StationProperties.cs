/*
 * Stores one station property as a row, with an int type, text up to 4000 characters, an optional
 * property date, and creation, update and import timestamps.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace WelmeRix.Models
{
    public class rbd_StationProperties
    {
        [Key]
        public Guid StationPropertyId { get; set; }
        public int REGION { get; set; }
        public Guid StationID { get; set; }
        public int PropertyType { get; set; }
        [StringLength(4000)]
        public string PropertyValue { get; set; }
        public DateTime? PropertyDate { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime UpdateDate { get; set; }
        public DateTime? ImportCreateDate { get; set; }
        public DateTime? ImportUpdateDate { get; set; }
        /// <summary>
        /// IsDeleted is nullable. A filter on IsDeleted == false therefore skips rows where it is
        /// null.
        /// </summary>
        public bool? IsDeleted { get; set; }
    }
}
