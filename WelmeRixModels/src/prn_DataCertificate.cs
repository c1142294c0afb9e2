/*
 * Describes certificate data for one participant, keyed by six ordered parts: participant, print
 * id, license number, sex letter, document type and region.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class prn_DataCertificate
    {
        [Key]
        [Column(Order = 0)]
        public Guid ParticipantFK { get; set; }
        [Key]
        [Column(Order = 1)]
        public Guid CertificatePrintMainID { get; set; }
        [Key]
        [Column(Order = 2)]
        [StringLength(50)]
        public string LicenseNumber { get; set; }
        public int? SchoolCode { get; set; }
        /// <summary>
        /// SexLatter and DocumentType are one-character string key parts, so each holds at most a
        /// single letter code.
        /// </summary>
        [Key]
        [Column(Order = 3)]
        [StringLength(1)]
        public string SexLatter { get; set; }
        [StringLength(50)]
        public string Surname { get; set; }
        [StringLength(50)]
        public string Name { get; set; }
        [StringLength(50)]
        public string SecondName { get; set; }
        [Key]
        [Column(Order = 4)]
        [StringLength(1)]
        public string DocumentType { get; set; }
        /// <summary>
        /// Series and number are capped at 9 and 12 characters, tighter than the 50 allowed for
        /// names.
        /// </summary>
        [StringLength(9)]
        public string DocumentSeries { get; set; }
        [StringLength(12)]
        public string DocumentNumber { get; set; }
        [StringLength(50)]
        public string ClassP { get; set; }
        /// <summary>
        /// REGION is the last key part and must be supplied, since DatabaseGenerated None disables
        /// store generation.
        /// </summary>
        [Key]
        [Column(Order = 5)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }
        [StringLength(50)]
        public string ProbableNumber { get; set; }
    }
}
