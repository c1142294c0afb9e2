/*
 * Entity Framework model for one mark row keyed on MarkID; same columns as sht_FinalMarks_C but
 * with no navigation property to a sheet class.
 */
namespace WelmeRix.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class sht_FinalMarks_D
    {
        public int REGION { get; set; }
    
        [Key]
        public System.Guid MarkID { get; set; }
        public System.Guid SheetFK { get; set; }
        public int TaskNumber { get; set; }
    
        [StringLength(100)]
        public string MarkValue { get; set; }
    }
}
