/*
 * Lookup entity in which DocumentTypeCode itself is the caller-assigned key. DocumentTypeName has
 * no Required attribute, so it may be null.
 */
namespace WelmeRix.Models
{
  using System.Collections.Generic;
  using System.ComponentModel.DataAnnotations;
  using System.ComponentModel.DataAnnotations.Schema;
  
  public class rbdc_DocumentTypes
  {
      [Key]
      [DatabaseGenerated(DatabaseGeneratedOption.None)]
      public int DocumentTypeCode { get; set; }
      [StringLength(255)]
      public string DocumentTypeName { get; set; }
      public int SortBy { get; set; }
  
      /// <summary>
      /// Three navigation collections lead back to the experts, participants and station workers
      /// that refer to this document type.
      /// </summary>
      public virtual ICollection<rbd_Experts> rbd_Experts { get; set; }
      public virtual ICollection<rbd_Participants> rbd_Participants { get; set; }
      public virtual ICollection<rbd_StationWorkers> rbd_StationWorkers { get; set; }
  }
}
