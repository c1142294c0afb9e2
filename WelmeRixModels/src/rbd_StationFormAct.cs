/*
 * Holds one station form act row as a mapped entity: identifying codes, an exam date, required
 * text fields with length limits, a long run of nullable flags and a few optional values. It has
 * no logic. The annotations set the key, which string columns must be non-null and how long each
 * string may be.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class rbd_StationFormAct
    {
        /// <summary>
        /// The Guid alone identifies a row. None of the int codes below are part of the key.
        /// </summary>
        [Key]
        public Guid StationFormActId { get; set; }
        public int Region { get; set; }
        /// <summary>
        /// RegistrationCode may be null. The other int codes are not nullable, so they read 0 when
        /// unset.
        /// </summary>
        public int? RegistrationCode { get; set; }
        public int GovermentCode { get; set; }
        public int StationCode { get; set; }
        public int SubjectCode { get; set; }
        /// <summary>
        /// smalldatetime keeps only minutes, so seconds are dropped on save. It also accepts only
        /// dates from 1900 to 2079.
        /// </summary>
        [Column(TypeName = "smalldatetime")]
        public DateTime ExamDate { get; set; }
        /// <summary>
        /// These optional Guids sit beside the int codes above. They may be null where the int
        /// codes may not.
        /// </summary>
        public Guid? GovermentID { get; set; }
        public Guid? StationID { get; set; }
        public int? ExamGlobalID { get; set; }
        /// <summary>
        /// Required rejects null and, by default, empty strings. StringLength caps the value at 100
        /// characters.
        /// </summary>
        [Required]
        [StringLength(100)]
        public string ProjectName { get; set; }
        public int ProjectBatchId { get; set; }
        [Required]
        [StringLength(20)]
        public string CertificateNum { get; set; }
        /// <summary>
        /// StartTime and EndTime are strings of at most five characters, not DateTime values. Any
        /// parsing or comparing of them is left to callers.
        /// </summary>
        [Required]
        [StringLength(5)]
        public string StartTime { get; set; }
        [Required]
        [StringLength(5)]
        public string EndTime { get; set; }
        [Required]
        [StringLength(20)]
        public string IDCode { get; set; }
        /// <summary>
        /// Each flag is a three-state bool?, so null stays distinct from false.
        /// </summary>
        public bool? B01 { get; set; }
        public bool? B02 { get; set; }
        public bool? B03 { get; set; }
        public bool? B04 { get; set; }
        public bool? B05 { get; set; }
        public bool? B01Other { get; set; }
        public bool? B02Other { get; set; }
        public bool? B03Other { get; set; }
        public bool? B04Other { get; set; }
        public bool? B05Other { get; set; }
        public bool? B1 { get; set; }
        public bool? B2 { get; set; }
        public bool? B3 { get; set; }
        public bool? B4 { get; set; }
        public bool? B5 { get; set; }
        public bool? B6 { get; set; }
        public bool? B7 { get; set; }
        public bool? B8 { get; set; }
        public bool? B9 { get; set; }
        public bool? B10 { get; set; }
        public bool? B11 { get; set; }
        public bool? B12 { get; set; }
        public bool? B13 { get; set; }
        public bool? B14 { get; set; }
        public bool? B15 { get; set; }
        public bool? B16 { get; set; }
        public bool? B17 { get; set; }
        public bool? B18 { get; set; }
        public bool? B19 { get; set; }
        public bool? B20 { get; set; }
        public bool? B21 { get; set; }
        public bool? B22 { get; set; }
        public bool? B23 { get; set; }
        public bool? B24 { get; set; }
        public bool? B25 { get; set; }
        public bool? B26 { get; set; }
        public bool? B27 { get; set; }
        public bool? B28 { get; set; }
        public bool? B29 { get; set; }
        public bool? B30 { get; set; }
        /// <summary>
        /// Comments holds only a nullable flag, not text.
        /// </summary>
        public bool? Comments { get; set; }
        /// <summary>
        /// AuditoriumsCount is a string capped at five characters, not a number. Nothing here
        /// checks that it is numeric.
        /// </summary>
        [StringLength(5)]
        public string AuditoriumsCount { get; set; }
        public int? ImageNumber { get; set; }
    }
}
