/*
 * Entity Framework model with the same columns as sht_Marks_C, but its MarkID key has no
 * DatabaseGenerated annotation and there is no navigation property to a sheet class.
 */
namespace WelmeRix.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class sht_Marks_D
    {
        public int REGION { get; set; }
    
        [Key]
        public System.Guid MarkID { get; set; }
        public System.Guid SheetFK { get; set; }
    
        /// <summary>
        /// Each protocol field allows up to 100 characters and may be null, since none is Required.
        /// </summary>
        [StringLength(100)]
        public string ProtocolFile { get; set; }
    
        [StringLength(100)]
        public string ProtocolCode { get; set; }
    
        [StringLength(100)]
        public string ProtocolCRC { get; set; }
        public bool ThirdCheck { get; set; }
        public int RowNumber { get; set; }
        public int TaskNumber { get; set; }
    
        [StringLength(100)]
        public string MarkValue { get; set; }
    }
}
