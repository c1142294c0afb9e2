/*
 * Maps a stored certificate key and its history copy. rbd_CertificateKeys keeps the key as raw
 * bytes with a region and a type, uses a single Guid key and links to a collection of
 * rbd_StationWorkers. rbd_CertificateKeys_Log repeats those columns and adds audit columns for
 * when and by whom each history row was written. In the log, LogId and every copied column except
 * the two import dates form an eight-part composite key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class rbd_CertificateKeys
    {
        [Key]
        public System.Guid CertificateKeyID { get; set; }
        public int Region { get; set; }
        /// <summary>
        /// Required only rejects a null array on validation, so an empty byte array still passes.
        /// </summary>
        [Required]
        public byte[] CertificateKey { get; set; }
        public int CertificateKeyType { get; set; }
        public System.DateTime CreateDate { get; set; }
        public System.DateTime UpdateDate { get; set; }
        public Nullable<System.DateTime> ImportCreateDate { get; set; }
        public Nullable<System.DateTime> ImportUpdateDate { get; set; }
        public bool IsDeleted { get; set; }

        /// <summary>
        /// Virtual so Entity Framework can load the related workers lazily through a proxy when
        /// lazy loading is enabled.
        /// </summary>
        public virtual ICollection<rbd_StationWorkers> rbd_StationWorkers { get; set; }
    }
    public class rbd_CertificateKeys_Log
    {
        [Column(Order = 0), Key]
        public int LogId { get; set; }
        [Column(Order = 1), Key]
        public System.Guid CertificateKeyID { get; set; }
        [Column(Order = 2), Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Region { get; set; }
        /// <summary>
        /// The raw key bytes are part of the composite key, so two history rows that differ only in
        /// these bytes count as distinct.
        /// </summary>
        [Column(Order = 3), Key]
        public byte[] CertificateKey { get; set; }
        [Column(Order = 4), Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int CertificateKeyType { get; set; }
        [Column(Order = 5), Key]
        public System.DateTime CreateDate { get; set; }
        [Column(Order = 6), Key]
        public System.DateTime UpdateDate { get; set; }
        public Nullable<System.DateTime> ImportCreateDate { get; set; }
        public Nullable<System.DateTime> ImportUpdateDate { get; set; }
        [Column(Order = 7), Key]
        public bool IsDeleted { get; set; }
        public Nullable<System.DateTime> HistoryDate { get; set; }
        [StringLength(128)]
        public string AppName { get; set; }
        [StringLength(128)]
        public string AppLogin { get; set; }
        [StringLength(10)]
        public string ActionType { get; set; }
        [StringLength(128)]
        public string ComputerName { get; set; }
        [StringLength(128)]
        public string ComputerLogin { get; set; }
    }

}
