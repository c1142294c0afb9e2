/*
 * Maps a password record that refers to a kege_KIMEncoded row, holding both a text form and a
 * binary form with its SHA1 text and name, plus region and exam identifiers.
 */
namespace WelmeRix.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    public class kege_KIMPasswords
    {
        [Key]
        public System.Guid KIMPasswordID { get; set; }

        public System.Guid KIMEncodedID { get; set; }

        public int Region { get; set; }

        public int ExamGlobalID { get; set; }

        [StringLength(100)]
        [Required]
        public string ExamDate { get; set; }

        public int SubjectCode { get; set; }

        /// <summary>
        /// Both the text form and the binary form are Required, so a row fails validation unless
        /// both are set.
        /// </summary>
        [StringLength(100)]
        [Required]
        public string KIMPasswordContent { get; set; }

        [Column(TypeName = "image")]
        [Required]
        public byte[] KIMPassword { get; set; }

        [Required]
        [StringLength(40)]
        public string KIMPasswordSHA1 { get; set; }

        [Required]
        [StringLength(255)]
        public string KIMPasswordName { get; set; }

        public int ReplicationCondition { get; set; }

        public System.DateTime CreateDate { get; set; }

        public virtual kege_KIMEncoded kege_KIMEncoded { get; set; }
        /// <summary>
        /// These suffixed navigations are the other ends of kege_KIMEncoded's three password
        /// collections.
        /// </summary>
        public virtual kege_KIMEncoded kege_KIMEncoded1 { get; set; }
        public virtual kege_KIMEncoded kege_KIMEncoded2 { get; set; }
    }
}
