/*
 * Lookup entity for appeal conditions, each with an AppealTypeCode, a SortBy order and a required
 * name of up to 255 characters.
 */
namespace WelmeRix.Models
{
  using System.ComponentModel.DataAnnotations;
  using System.ComponentModel.DataAnnotations.Schema;
  
  public class rbdc_AppealConditions
  {
      [Key]
      [DatabaseGenerated(DatabaseGeneratedOption.None)]
      public int AppealConditionID { get; set; }
      public int AppealConditionCode { get; set; }
      [Required]
      [StringLength(255)]
      public string AppealConditionName { get; set; }
      public int AppealTypeCode { get; set; }
      public int SortBy { get; set; }
  }
}
