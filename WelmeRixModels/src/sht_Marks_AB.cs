/*
 * Entity Framework model for one answer row keyed on MarkID, with a nullable SheetFK and a
 * navigation property to sht_Sheets_AB.
 */
namespace WelmeRix.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class sht_Marks_AB
    {
        public int REGION { get; set; }
    
        /// <summary>
        /// Identity means the database supplies the Guid on insert and Entity Framework reads it
        /// back after saving.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public System.Guid MarkID { get; set; }
        public Nullable<System.Guid> SheetFK { get; set; }
        public int TaskTypeCode { get; set; }
        public int TaskNumber { get; set; }
    
        [StringLength(100)]
        public string AnswerValue { get; set; }
    
        [StringLength(100)]
        public string ReplaceValue { get; set; }
    
        public virtual sht_Sheets_AB sht_Sheets_AB { get; set; }
    }
}
