/*
 * Entity Framework model for one table row keyed on AltID then REGION; the annotations set key
 * order, length limits and which values must be supplied.
 */
namespace WelmeRix.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class sht_Alts
    {
        [Key]
        [Column(Order = 0)]
        public System.Guid AltID { get; set; }
    
        /// <summary>
        /// REGION is never generated by the database, so it must be set before insert; it is a
        /// short here but an int in sht_Checks.
        /// </summary>
        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short REGION { get; set; }
        public System.Guid SheetFK { get; set; }
    
        [Required]
        [StringLength(13)]
        public string Barcode { get; set; }
    
        [StringLength(50)]
        public string ProtocolCode { get; set; }
        public Nullable<System.Guid> ExpertFK { get; set; }
        public int ExpertCode { get; set; }
        public Nullable<short> IsThird { get; set; }
        public Nullable<short> Alt { get; set; }
        public Nullable<short> DeleteType { get; set; }
    
        [StringLength(50)]
        public string Reserve01 { get; set; }
    
        [StringLength(50)]
        public string Reserve02 { get; set; }
    }
}
