/*
 * A single token in a parcel, with its serial and registry numbers, source file, CRC, up to 600
 * bytes of raw data, a compromised flag and an integer condition.
 */
namespace WelmeRix.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    public class cer_Tokens
    {
        [System.ComponentModel.DataAnnotations.Key]
        public System.Guid TokenID { get; set; }
        [Required]
        [StringLength(11)]
        public string SerialNumber { get; set; }
        /// <summary>
        /// By Entity Framework naming convention this is the foreign key to cer_Parcels, because it
        /// matches the parcel key name.
        /// </summary>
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
        /// <summary>
        /// Entity Framework validation checks MaxLength before saving, so data longer than 600
        /// bytes is rejected.
        /// </summary>
        [Required]
        [MaxLength(600)]
        public byte[] Data { get; set; }
        public bool Compromised { get; set; }
        public int Condition { get; set; }
    
        public virtual cer_Parcels cer_Parcels { get; set; }
    }
}
