/*
 * Maps history rows for rbd_RegionFiles. It repeats the file columns and adds when the change was
 * recorded, which application, login and machine made it, and an action code of up to 10
 * characters.
 */
namespace WelmeRix.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class rbd_RegionFiles_Log
    {
        /// <summary>
        /// The composite key spans seven columns in Column Order 0 to 6: LogId, FileID, REGION,
        /// FileName, FileSize, CreateDate and UpdateDate. FileData, the import dates and the audit
        /// fields stay outside it.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        public int LogId { get; set; }

        [Key]
        [Column(Order = 1)]
        public System.Guid FileID { get; set; }

        [Key]
        [Column(Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }

        [Key]
        [Column(Order = 3)]
        [StringLength(255)]
        public string FileName { get; set; }

        /// <summary>
        /// Unlike rbd_RegionFiles, neither FileData nor FileName is marked Required here, and
        /// FileData takes no part in the key.
        /// </summary>
        [Column(TypeName = "image")]
        public byte[] FileData { get; set; }

        [Key]
        [Column(Order = 4)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int FileSize { get; set; }

        [Key]
        [Column(Order = 5)]
        public System.DateTime CreateDate { get; set; }

        [Key]
        [Column(Order = 6)]
        public System.DateTime UpdateDate { get; set; }
        public Nullable<System.DateTime> ImportCreateDate { get; set; }
        public Nullable<System.DateTime> ImportUpdateDate { get; set; }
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
