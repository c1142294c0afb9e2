/*
 * Maps a stored certificate identified by its Guid together with REGION. It holds a required
 * thumbprint, token serial, registration number and raw bytes, and links to the
 * rbd_CertificatesIssued rows for it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class rbd_Certificates
    {
        [Column(Order = 0), Key]
        public System.Guid CertificateID { get; set; }
        [Column(Order = 1), Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }
        [StringLength(255)]
        [Required]
        public string Thumbprint { get; set; }
        [StringLength(255)]
        [Required]
        public string TokenSN { get; set; }
        /// <summary>
        /// Required and capped at 14 characters, so validation rejects null, empty and longer
        /// values.
        /// </summary>
        [StringLength(14)]
        [Required]
        public string RegNumber { get; set; }
        [Required]
        public byte[] RawData { get; set; }
        public System.DateTime CreateDate { get; set; }

        public virtual ICollection<rbd_CertificatesIssued> rbd_CertificatesIssued { get; set; }
    }
}
