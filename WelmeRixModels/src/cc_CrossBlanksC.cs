/*
 * Carries one blank's data as settable properties. Its attributes only take effect where
 * DataAnnotations validation is run, and unset Guid and DateTime values stay Guid.Empty and
 * DateTime.MinValue.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace WelmeRix.Models
{
    public class cc_CrossBlanksC
    {
        public System.Guid ID { get; set; }
        public System.Guid ExchangeID { get; set; }
        public int RegionFrom { get; set; }
        public int RegionTo { get; set; }
        /// <summary>
        /// Required also rejects empty and whitespace-only text by default, and each of the four
        /// string fields is capped at 100 characters.
        /// </summary>
        [Required]
        [StringLength(100)]
        public string Identifier { get; set; }
        public int SubjectCode { get; set; }
        [Required]
        [StringLength(100)]
        public string ExamDate { get; set; }
        [Required]
        [StringLength(100)]
        public string ProjectName { get; set; }
        [Required]
        [StringLength(100)]
        public string PPE { get; set; }
        [Required]
        [StringLength(100)]
        public string Auditory { get; set; }
        public int VariantNumber { get; set; }
        public int BatchID { get; set; }
        public int BlankID { get; set; }
        public System.DateTime Excepted { get; set; }
        public System.DateTime Updated { get; set; }
        public int PagesCount { get; set; }
        public int PaperSize { get; set; }
        /// <summary>
        /// This is the only nullable number here, so null stays distinct from zero.
        /// </summary>
        public Nullable<int> EmptyFlag { get; set; }
    }
}
