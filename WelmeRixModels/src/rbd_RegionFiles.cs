/*
 * Maps a file stored per region. Its bytes go in an image-typed column, alongside its name, size,
 * creation and update dates, optional import dates, and the issued certificates that reference it.
 */
namespace WelmeRix.Models
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class rbd_RegionFiles
    {
        [Key]
        public System.Guid FileID { get; set; }
        public int REGION { get; set; }
        [StringLength(255)]
        [Required]
        public string FileName { get; set; }

        /// <summary>
        /// Both FileData and FileName are Required, so validation rejects null for either. FileSize
        /// is a separate column and nothing here derives it from FileData.
        /// </summary>
        [Column(TypeName = "image")]
        [Required]
        public byte[] FileData { get; set; }
        public int FileSize { get; set; }
        public System.DateTime CreateDate { get; set; }
        public System.DateTime UpdateDate { get; set; }
        public Nullable<System.DateTime> ImportCreateDate { get; set; }
        public Nullable<System.DateTime> ImportUpdateDate { get; set; }
    
        public virtual ICollection<rbd_CertificatesIssued> rbd_CertificatesIssued { get; set; }
    }
}
