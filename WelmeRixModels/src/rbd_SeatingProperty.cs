/*
 * Maps a seating record for Entity Framework, keyed by SeatingId and Region together (Column
 * orders 0 and 1), so one SeatingId may appear once per Region. CreateDate is required, while
 * UpdateDate, the Import dates and IsDeleted are nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class rbd_SeatingProperty
    {
        [Key]
        [Column(Order = 0)]
        public System.Guid SeatingId { get; set; }
        public System.Guid PExamPlacesOnStationID { get; set; }
        public System.DateTime CreateDate { get; set; }
        public Nullable<System.DateTime> UpdateDate { get; set; }
        public Nullable<System.DateTime> ImportCreateDate { get; set; }
        public Nullable<System.DateTime> ImportUpdateDate { get; set; }
        public int RegistrationCode { get; set; }

        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Region { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
    }
}
