/*
 * Entity for one transfer row keyed by TransferID, with barcode, box and puck placement, and exam
 * fields. Unlike rbc_IPMain, ExamID cannot be null and ExamDate is required.
 */
namespace WelmeRix.Models
{
  using System;
  using System.ComponentModel.DataAnnotations;
  
  public class rbc_Transfer
  {
      public int Region { get; set; }
      [Key]
      public System.Guid TransferID { get; set; }
      public long BarCode { get; set; }
      public Nullable<long> Box { get; set; }
      public Nullable<System.Guid> BoxID { get; set; }
      public Nullable<long> Puck { get; set; }
      public Nullable<System.Guid> PuckID { get; set; }
      public int SubjectID { get; set; }
      /// <summary>
      /// Required makes validation reject a null or empty ExamDate, and StringLength caps it at 100
      /// characters.
      /// </summary>
      [Required]
      [StringLength(100)]
      public string ExamDate { get; set; }
      public int ExamID { get; set; }
      public int TestTypeCode { get; set; }
      public Nullable<int> PucksCount { get; set; }
      public Nullable<int> KitsCount { get; set; }
      public Nullable<System.DateTime> Created { get; set; }
  }
}
