/*
 * Maps a stored encoded binary for one region, with its SHA1 text, name, exam identifiers and a
 * replication value; it refers to one kege_KIM and to kege_Keys rows, and kege_KIMPasswords rows
 * refer to it.
 */
namespace WelmeRix.Models
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    public class kege_KIMEncoded
    {
        [Key]
        public System.Guid KIMEncodedID { get; set; }

        public System.Guid KeysID { get; set; }

        public System.Guid KIMID { get; set; }

        public int Region { get; set; }

        public int ExamGlobalID { get; set; }

        [StringLength(100)]
        [Required]
        public string ExamDate { get; set; }

        public int SubjectCode { get; set; }

        [Column(TypeName = "image")]
        [Required]
        public byte[] KIMEncoded { get; set; }

        [Required]
        [StringLength(40)]
        public string KIMSHA1 { get; set; }

        [Required]
        [StringLength(255)]
        public string KIMEncodedName { get; set; }

        public System.DateTime CreateDate { get; set; }

        public int ReplicationCondition { get; set; }

        /// <summary>
        /// The three kege_Keys navigations and the three kege_KIMPasswords collections differ only
        /// by suffix and carry no ForeignKey attribute, so each one must stay paired with its
        /// counterpart in kege_Keys or kege_KIMPasswords when it is renamed; virtual lets
        /// lazy-loading proxies fill them.
        /// </summary>
        public virtual kege_Keys kege_Keys { get; set; }
        public virtual kege_Keys kege_Keys1 { get; set; }
        public virtual kege_Keys kege_Keys2 { get; set; }
        public virtual kege_KIM kege_KIM { get; set; }
        public virtual ICollection<kege_KIMPasswords> kege_KIMPasswords { get; set; }
        public virtual ICollection<kege_KIMPasswords> kege_KIMPasswords1 { get; set; }
        public virtual ICollection<kege_KIMPasswords> kege_KIMPasswords2 { get; set; }
    }
}
