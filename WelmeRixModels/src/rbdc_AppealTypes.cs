/*
 * Lookup entity for appeal types, with a caller-assigned ID key, a separate AppealTypeCode, a
 * required name of up to 255 characters and a SortBy order.
 */
namespace WelmeRix.Models
{
  using System.ComponentModel.DataAnnotations;
  using System.ComponentModel.DataAnnotations.Schema;
  
  public class rbdc_AppealTypes
  {
      [Key]
      [DatabaseGenerated(DatabaseGeneratedOption.None)]
      public int AppealTypeID { get; set; }
      public int AppealTypeCode { get; set; }
      [Required]
      [StringLength(255)]
      public string AppealTypeName { get; set; }
      public int SortBy { get; set; }
  }
}
