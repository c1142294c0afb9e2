/*
 * Lookup entity for certificate statuses, with an ID assigned by the caller rather than the
 * database, and a required name.
 */
namespace WelmeRix.Models
{
  using System.Collections.Generic;
  using System.ComponentModel.DataAnnotations;
  using System.ComponentModel.DataAnnotations.Schema;
  
  public class rbdc_CertificateStatuses
  {
      [Key]
      [DatabaseGenerated(DatabaseGeneratedOption.None)]
      public int CertificateStatusID { get; set; }
      public int CertificateStatusCode { get; set; }
      [Required]
      [StringLength(255)]
      public string CertificateStatusName { get; set; }
      public int SortBy { get; set; }
  
      /// <summary>
      /// Navigation collection of issued certificates. Being virtual lets Entity Framework proxies
      /// load it lazily.
      /// </summary>
      public virtual ICollection<rbd_CertificatesIssued> rbd_CertificatesIssued { get; set; }
  }
}
