/*
 * Entity for history rows that mirror rbc_Transfer's fields. It is keyed by its own RecordID
 * rather than by TransferID, so one TransferID can appear in many rows.
 */
namespace WelmeRix.Models
{
  using System;
  using System.ComponentModel.DataAnnotations;
  
  public class rbc_Transfer_history
  {
      [Key]
      public System.Guid RecordID { get; set; }
      public int Region { get; set; }
      public System.Guid TransferID { get; set; }
      public long BarCode { get; set; }
      public Nullable<long> Box { get; set; }
      public Nullable<System.Guid> BoxID { get; set; }
      public Nullable<long> Puck { get; set; }
      public Nullable<System.Guid> PuckID { get; set; }
      public int SubjectID { get; set; }
      [Required]
      [StringLength(100)]
      public string ExamDate { get; set; }
      public int ExamID { get; set; }
      public int TestTypeCode { get; set; }
      public Nullable<int> PucksCount { get; set; }
      public Nullable<int> KitsCount { get; set; }
      public Nullable<System.DateTime> Created { get; set; }
      /// <summary>
      /// DeleteDate cannot be null, so a row that never had it set holds DateTime's default value.
      /// </summary>
      public System.DateTime DeleteDate { get; set; }
  }
}
