/*
 * Entity Framework model for one mark row keyed on MarkID, with a navigation property to
 * sht_Sheets_C.
 */
namespace WelmeRix.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class sht_FinalMarks_C
    {
        public int REGION { get; set; }
    
        [Key]
        public System.Guid MarkID { get; set; }
        public System.Guid SheetFK { get; set; }
        public int TaskNumber { get; set; }
    
        [StringLength(100)]
        public string MarkValue { get; set; }
    
        /// <summary>
        /// virtual lets Entity Framework proxies load the sheet lazily when that is enabled.
        /// </summary>
        public virtual sht_Sheets_C sht_Sheets_C { get; set; }
    }
}
