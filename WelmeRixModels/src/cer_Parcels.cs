/*
 * A parcel file received for a region, stored with its file name and CRC text. Its tokens are
 * reached through the cer_Tokens collection, joined on ParcelID.
 */
namespace WelmeRix.Models
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    public class cer_Parcels
    {
        [System.ComponentModel.DataAnnotations.Key]
        public int ParcelID { get; set; }
        public int REGION { get; set; }
        [Required]
        [StringLength(255)]
        public string FileName { get; set; }
        [Required]
        [StringLength(41)]
        public string CRC { get; set; }
        /// <summary>
        /// A stored count, separate from the cer_Tokens collection; this class does not derive it
        /// from that collection.
        /// </summary>
        public int Tokens { get; set; }
        public System.DateTime Created { get; set; }
    
        public virtual ICollection<cer_Tokens> cer_Tokens { get; set; }
    }
}
