/*
 * Describes one generated certificate record keyed by eight ordered parts: region, print id,
 * participant, wave, license number and the Sex, Graduate and LicenseDouble flags. Region and Wave
 * carry DatabaseGenerated None, so callers supply them. AreaCode, SchoolCode and the other
 * nullable fields stay outside the key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class prnV_GeneratedCertificates
    {
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }
        [Key]
        [Column(Order = 1)]
        public Guid CertificatePrintMainID { get; set; }
        [Key]
        [Column(Order = 2)]
        public Guid ParticipantFK { get; set; }
        public int? AreaCode { get; set; }
        public int? SchoolCode { get; set; }
        [StringLength(50)]
        public string Punkt { get; set; }
        [Key]
        [Column(Order = 3)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Wave { get; set; }
        [Key]
        [Column(Order = 4)]
        [StringLength(50)]
        public string LicenseNumber { get; set; }
        /// <summary>
        /// Print times are kept as text of up to 50 characters, not as DateTime, so no date format
        /// is enforced here.
        /// </summary>
        [StringLength(50)]
        public string GenPrintTime { get; set; }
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
        /// <summary>
        /// Because these three bool flags are key parts, rows that differ only in them count as
        /// separate entities.
        /// </summary>
        [Key]
        [Column(Order = 5)]
        public bool Sex { get; set; }
        [Key]
        [Column(Order = 6)]
        public bool Graduate { get; set; }
        [Key]
        [Column(Order = 7)]
        public bool LicenseDouble { get; set; }
        [StringLength(50)]
        public string PrintTime { get; set; }
        public int? ReasonPrint { get; set; }
        public int? VariantPrint { get; set; }
        [StringLength(50)]
        public string ProbableNumber { get; set; }
        /// <summary>
        /// The generation moment is stored in several nullable forms: day, month and year numbers,
        /// a date-only GeneratedDate and the GenetaredTime span. Nothing in this class ties them
        /// together.
        /// </summary>
        public int? GeneratedDay { get; set; }
        public int? GeneratedMonth { get; set; }
        public int? GeneratedYear { get; set; }
        [Column(TypeName = "date")]
        public DateTime? GeneratedDate { get; set; }
        public TimeSpan? GenetaredTime { get; set; }
    }
}
