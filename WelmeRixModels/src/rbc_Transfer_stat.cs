/*
 * Entity pairing a TransferID key with an integer Status and a REGION value.
 */
namespace WelmeRix.Models
{
  using System;
  using System.ComponentModel.DataAnnotations;
  
  public class rbc_Transfer_stat
  {
      public int REGION { get; set; }
      [Key]
      public System.Guid TransferID { get; set; }
      public int Status { get; set; }
  }
}
