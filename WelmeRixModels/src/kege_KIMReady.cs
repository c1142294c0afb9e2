/*
 * Maps a row of exam identifiers, ExamGlobalID, ExamDate and SubjectCode, with a creation time.
 */
namespace WelmeRix.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    public class kege_KIMReady
    {
        /// <summary>
        /// There is no [Key] attribute here; Id becomes the key by naming convention.
        /// </summary>
        public System.Guid Id { get; set; }

        public int ExamGlobalID { get; set; }

        [StringLength(100)]
        [Required]
        public string ExamDate { get; set; }

        public int SubjectCode { get; set; }

        public System.DateTime CreateDate { get; set; }
    }
}
