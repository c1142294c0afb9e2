/*
 * Maps a school participant row for Entity Framework, keyed by the pair REGION and ID in that
 * order.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace WelmeRix.Models
{
    public class rbd_SchoolParticipant
    {
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }

        [Key]
        [Column(Order = 1)]
        public System.Guid ID { get; set; }
        /// <summary>
        /// SchoolID and ParticipantID are plain Guid columns, and no navigation property or foreign
        /// key attribute in this class links them to other entities.
        /// </summary>
        public System.Guid SchoolID { get; set; }
        public System.Guid ParticipantID { get; set; }
        public System.DateTime RegistrationDate { get; set; }
        public Nullable<bool> IsDeleted { get; set; }
    }
}
