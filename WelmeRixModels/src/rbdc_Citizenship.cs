/*
 * Lookup entity for citizenships, with a caller-assigned ID, a code, a required name of up to 255
 * characters and a SortBy order.
 */
namespace WelmeRix.Models
{
  using System.Collections.Generic;
  using System.ComponentModel.DataAnnotations;
  using System.ComponentModel.DataAnnotations.Schema;
  
  public class rbdc_Citizenship
  {
      [Key]
      [DatabaseGenerated(DatabaseGeneratedOption.None)]
      public int CitizenshipID { get; set; }
      public int CitizenshipCode { get; set; }
      [Required]
      [StringLength(255)]
      public string CitizenshipName { get; set; }
      public int SortBy { get; set; }
  
      /// <summary>
      /// Virtual navigation collection of the participants that refer to this citizenship row.
      /// </summary>
      public virtual ICollection<rbd_Participants> rbd_Participants { get; set; }
  }
}
