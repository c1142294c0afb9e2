/*
 * Maps one region's key set: three binaries, each stored with SHA1 text and a name, plus a
 * replication value and a creation time; kege_KIMEncoded rows refer to it through three
 * navigations.
 */
namespace WelmeRix.Models
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    public class kege_Keys
    {
        [Key]
        public System.Guid KeysID { get; set; }

        public int Region { get; set; }

        /// <summary>
        /// Each binary is Required and paired with a 40-character SHA1 field, which is the length
        /// of a SHA-1 digest written as hex: 20 bytes at two characters each.
        /// </summary>
        [Column(TypeName = "image")]
        [Required]
        public byte[] KIMPrivateKey { get; set; }

        [Required]
        [StringLength(40)]
        public string KIMPrivateKeySHA1 { get; set; }

        [Required]
        [StringLength(255)]
        public string KIMPrivateKeyName { get; set; }

        [Column(TypeName = "image")]
        [Required]
        public byte[] ResultsPrivateKey { get; set; }

        [Required]
        [StringLength(40)]
        public string ResultsPrivateKeySHA1 { get; set; }

        [Required]
        [StringLength(255)]
        public string ResultsPrivateKeyName { get; set; }

        [Column(TypeName = "image")]
        [Required]
        public byte[] ResultsPublicKey { get; set; }

        [Required]
        [StringLength(40)]
        public string ResultsPublicKeySHA1 { get; set; }

        [Required]
        [StringLength(255)]
        public string ResultsPublicKeyName { get; set; }

        public int ReplicationCondition { get; set; }

        public System.DateTime CreateDate { get; set; }

        /// <summary>
        /// These collections answer kege_KIMEncoded's kege_Keys, kege_Keys1 and kege_Keys2
        /// navigations, and their suffixes have to stay matched to those.
        /// </summary>
        public virtual ICollection<kege_KIMEncoded> kege_KIMEncoded { get; set; }
        public virtual ICollection<kege_KIMEncoded> kege_KIMEncoded1 { get; set; }
        public virtual ICollection<kege_KIMEncoded> kege_KIMEncoded2 { get; set; }
    }
}
