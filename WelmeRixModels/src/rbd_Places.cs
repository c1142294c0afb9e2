/*
 * Maps one place in an auditorium grid, keyed by PlacesID together with REGION, with its row,
 * column, type and nullable bad and deleted flags.
 */
namespace WelmeRix.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class rbd_Places
    {
        [Key]
        [Column(Order = 0)]
        public System.Guid PlacesID { get; set; }

        /// <summary>
        /// REGION is set by the caller rather than generated by the database, and comes second in
        /// the composite key.
        /// </summary>
        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }
        public System.Guid AuditoriumID { get; set; }
        public int Row { get; set; }
        public int Col { get; set; }
        public Nullable<bool> IsBad { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
        public int PlaceType { get; set; }
    }
}
