/*
 * Token rows shaped like cer_Tokens, but keyed by an 11-character string TokenID together with the
 * Compromised flag, and with no navigation back to a parcel.
 */
namespace WelmeRix.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    public class cer_Tokens_del
    {
        [System.ComponentModel.DataAnnotations.Key]
        [Column(Order=0)]
        [StringLength(11)]
        public string TokenID { get; set; }
        public int ParcelID { get; set; }
        public int REGION { get; set; }
        [Required]
        [StringLength(255)]
        public string RegistryNumber { get; set; }
        [Required]
        [StringLength(41)]
        public string CRC { get; set; }
        [Required]
        [StringLength(255)]
        public string FileName { get; set; }
        public System.DateTime CreateDate { get; set; }
        [Required]
        [MaxLength(600)]
        public byte[] Data { get; set; }
        /// <summary>
        /// Compromised is the second part of the composite key, so a given TokenID can appear at
        /// most twice: once with Compromised false and once with true.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [Column(Order=1)]
        public bool Compromised { get; set; }
        public int Condition { get; set; }
    }
}
