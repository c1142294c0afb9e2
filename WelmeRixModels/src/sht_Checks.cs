/*
 * Entity Framework model for one table row whose two-part key lists REGION first and CheckID
 * second, the reverse of sht_Alts.
 */
namespace WelmeRix.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class sht_Checks
    {
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }
    
        [Key]
        [Column(Order = 1)]
        public System.Guid CheckID { get; set; }
        public System.Guid SheetFK { get; set; }
    
        [StringLength(100)]
        public string FileName { get; set; }
    
        [StringLength(20)]
        public string ProtocolCode { get; set; }
    
        [StringLength(32)]
        public string CRC { get; set; }
        public bool IsThird { get; set; }
    
        /// <summary>
        /// Required with MaxLength(24) makes validation reject a null array or one longer than 24
        /// bytes.
        /// </summary>
        [Required]
        [MaxLength(24)]
        public byte[] CheckValue { get; set; }
    }
}
