/*
 * Entity for one row keyed by TransferID. It holds the owner (current and previous), barcode,
 * exam, box and puck placement, distribution, return, blocking and deletion fields. Data
 * annotations set the key and cap string lengths.
 */
namespace WelmeRix.Models
{
  using System;
  using System.ComponentModel.DataAnnotations;
  
  public class rbc_IPMain
  {
      public int Region { get; set; }
      /// <summary>
      /// Only TransferID is the key, so Region is plain data and many rows may share one Region.
      /// </summary>
      [Key]
      public System.Guid TransferID { get; set; }
      public System.Guid Owner { get; set; }
      public Nullable<System.Guid> OwnerOld { get; set; }
      public long BarCode { get; set; }
      /// <summary>
      /// ExamDate is stored as text of at most 100 characters, not as a DateTime.
      /// </summary>
      [StringLength(100)]
      public string ExamDate { get; set; }
      public int SubjectID { get; set; }
      public Nullable<int> ExamID { get; set; }
      public int TestTypeCode { get; set; }
      public int TypeID { get; set; }
      public int StatusID { get; set; }
      public System.DateTime DateCreate { get; set; }
      public Nullable<long> Box { get; set; }
      public Nullable<System.Guid> BoxID { get; set; }
      public Nullable<long> Puck { get; set; }
      public Nullable<System.Guid> PuckID { get; set; }
      public Nullable<int> PucksCount { get; set; }
      public Nullable<int> KitsCount { get; set; }
      public Nullable<System.Guid> DistribPPE { get; set; }
      public Nullable<System.Guid> DistribATE { get; set; }
      public Nullable<System.DateTime> DateDistribute { get; set; }
      public Nullable<System.Guid> ReturnPPE { get; set; }
      public Nullable<System.DateTime> DateReturn { get; set; }
      [StringLength(1024)]
      public string Comment { get; set; }
      /// <summary>
      /// Nothing here ties IsBlocked to BlockedBy; each is set on its own.
      /// </summary>
      public bool IsBlocked { get; set; }
      [StringLength(255)]
      public string BlockedBy { get; set; }
      public System.DateTime LastModifiedDate { get; set; }
      public Nullable<System.DateTime> DeletedDate { get; set; }
      public Nullable<bool> IsChecked { get; set; }
  }
}
