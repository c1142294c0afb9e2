/*
 * Maps an export record with a required license number, an export date, an optional certificate
 * link and an optional Generated value. REGION alone is the key, so the mapping identifies a row
 * by its region value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class prnf_ExportedCertificates
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }

        public Guid? CertificateMainFK { get; set; }

        [Required]
        [StringLength(50)]
        public string LicenseNumber { get; set; }

        public DateTime ExportDate { get; set; }

        public int? Generated { get; set; }
    }
}
