/*
 * Entity Framework model for one mark row keyed on a database-generated MarkID, carrying protocol
 * details, a row and task position, the mark text and a navigation property to sht_Sheets_C.
 */
namespace WelmeRix.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class sht_Marks_C
    {
        public int REGION { get; set; }
    
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public System.Guid MarkID { get; set; }
        public System.Guid SheetFK { get; set; }
    
        [StringLength(100)]
        public string ProtocolFile { get; set; }
    
        [StringLength(100)]
        public string ProtocolCode { get; set; }
    
        [StringLength(100)]
        public string ProtocolCRC { get; set; }
        /// <summary>
        /// ThirdCheck, RowNumber and TaskNumber are non-nullable, so a new instance holds false and
        /// 0 until set.
        /// </summary>
        public bool ThirdCheck { get; set; }
        public int RowNumber { get; set; }
        public int TaskNumber { get; set; }
    
        [StringLength(100)]
        public string MarkValue { get; set; }
    
        public virtual sht_Sheets_C sht_Sheets_C { get; set; }
    }
}
