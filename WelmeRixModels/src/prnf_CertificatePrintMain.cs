/*
 * Maps one printed-certificate row for Entity Framework, holding a participant's license number,
 * name and document fields, optional area and school codes, the certificate image bytes and five
 * reserve strings. Rows are keyed by REGION plus a Guid, and prnf_CertificatePrintMainMarks rows
 * refer back to one of them through CertificatePrintMainFK.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class prnf_CertificatePrintMain
    {
        /// <summary>
        /// REGION is the first key part. DatabaseGeneratedOption.None means the database supplies
        /// no value for it, so the caller must set it before saving.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }

        [Key]
        [Column(Order = 1)]
        public Guid CertificatePrintMainID { get; set; }

        public Guid ParticipantFK { get; set; }

        /// <summary>
        /// This column is mapped to the SQL Server image type. Being a byte array, it can be left
        /// null.
        /// </summary>
        [Column(TypeName = "image")]
        public byte[] CertificateBlob { get; set; }

        public int? AreaCode { get; set; }

        public int? SchoolCode { get; set; }

        [StringLength(50)]
        public string Punkt { get; set; }

        public int Wave { get; set; }

        [Required]
        [StringLength(50)]
        public string LicenseNumber { get; set; }

        [StringLength(50)]
        public string PrintTime { get; set; }

        [StringLength(50)]
        public string Surname { get; set; }

        [StringLength(50)]
        public string Name { get; set; }

        [StringLength(50)]
        public string SecondName { get; set; }

        [StringLength(50)]
        public string DocumentSeries { get; set; }

        [StringLength(50)]
        public string DocumentNumber { get; set; }

        public bool Sex { get; set; }

        public bool Graduate { get; set; }

        public bool LicenseDouble { get; set; }

        /// <summary>
        /// Reserve1 and Reserve5 are Required, so validation rejects a null or empty value for
        /// them, while Reserve2 to Reserve4 may stay null.
        /// </summary>
        [Required]
        [StringLength(255)]
        public string Reserve1 { get; set; }

        [StringLength(255)]
        public string Reserve2 { get; set; }

        [StringLength(255)]
        public string Reserve3 { get; set; }

        [StringLength(255)]
        public string Reserve4 { get; set; }

        [Required]
        [StringLength(255)]
        public string Reserve5 { get; set; }
    }
}
