/*
 * Maps one subject mark row for Entity Framework. It is tied to a prnf_CertificatePrintMain row
 * through CertificatePrintMainFK and to a test through HumanTestFK, and is keyed by REGION and its
 * own Guid.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class prnf_CertificatePrintMainMarks
    {
        /// <summary>
        /// Column orders 0 and 1 fix the order of the composite key. REGION must be set by the
        /// caller, since the database generates none.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }

        [Key]
        [Column(Order = 1)]
        public Guid CertificatePrintMainMarkID { get; set; }

        public Guid CertificatePrintMainFK { get; set; }

        public Guid HumanTestFK { get; set; }

        public int OldLicenseCondition { get; set; }

        public int SubjectCode { get; set; }

        public int Mark100 { get; set; }

        [Required]
        [StringLength(255)]
        public string Reserve1 { get; set; }

        [StringLength(255)]
        public string Reserve2 { get; set; }

        [StringLength(255)]
        public string Reserve3 { get; set; }

        [StringLength(255)]
        public string Reserve4 { get; set; }

        [StringLength(255)]
        public string Reserve5 { get; set; }
    }
}
