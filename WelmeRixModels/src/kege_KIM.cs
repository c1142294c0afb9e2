/*
 * Maps a kege_KIM row: a stored binary with its SHA1 text, a name and exam identifiers, which
 * kege_KIMEncoded rows point back to through the kege_KIMEncoded collection.
 */
namespace WelmeRix.Models
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    public class kege_KIM
    {
        [Key]
        public System.Guid KIMID { get; set; }

        public int ExamGlobalID { get; set; }

        [StringLength(100)]
        [Required]
        public string ExamDate { get; set; }

        public int SubjectCode { get; set; }

        public int ZoneCode { get; set; }

        /// <summary>
        /// Required fails validation on a null array; the image column type is specific to SQL
        /// Server.
        /// </summary>
        [Column(TypeName = "image")]
        [Required]
        public byte[] KIM { get; set; }

        [Required]
        [StringLength(40)]
        public string KIMSHA1 { get; set; }

        [Required]
        [StringLength(255)]
        public string KIMName { get; set; }

        public int VariantCount { get; set; }

        [Required]
        [StringLength(255)]
        public string VariantCode { get; set; }

        /// <summary>
        /// Without a datetime2 annotation, this uses the provider's default date mapping, unlike
        /// the dates in kege_CheckReports.
        /// </summary>
        public System.DateTime CreateDate { get; set; }

        public virtual ICollection<kege_KIMEncoded> kege_KIMEncoded { get; set; }
    }
}
