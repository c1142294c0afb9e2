/*
 * Row holding a version number Ver for each Id and region, keyed by Id then REGION; Ver itself is
 * not part of the key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class rbd_Versions
    {
        [Key]
        [Column(Order = 0)]
        public System.Guid Id { get; set; }

        public int Ver { get; set; }

        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }
    }
}
