/*
 * Entity Framework entity for one property value of a participant, keyed by the pair PropertyId
 * and Region. Property is an integer, PValue a text of up to 255 characters, and IsDeleted a
 * nullable flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class rbd_ParticipantProperties
    {
        [Key]
        [Column(Order = 0)]
        public Guid PropertyId { get; set; }
        public Guid ParticipantId { get; set; }
        public int Property { get; set; }
        [StringLength(255)]
        public string PValue { get; set; }
        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Region { get; set; }
        public bool? IsDeleted { get; set; }
    }
}
