/*
 * Entity Framework entity for one import journal row: who created and edited it, the imported file
 * with its name, change date and size, the sender, integer state and result codes, and counts of
 * imported records by kind. EF takes Id as the primary key by naming convention.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class rbd_ImportJournal
    {
        public int Id { get; set; }
        [StringLength(1024)]
        public string CreatorFIO { get; set; }
        [StringLength(1024)]
        public string EditorFIO { get; set; }
        public DateTime ImportDate { get; set; }
        /// <summary>
        /// The file bytes go into a SQL Server image column, not the default varbinary(max).
        /// </summary>
        [Column(TypeName = "image")]
        public byte[] ImportFile { get; set; }
        [StringLength(8000)]
        public string ImportFileName { get; set; }
        public DateTime? ImportFileChangeDate { get; set; }
        public int? ImportFileSize { get; set; }
        public bool IsFileDeleted { get; set; }
        public int SenderType { get; set; }
        [StringLength(1024)]
        public string SenderCode { get; set; }
        [StringLength(1024)]
        public string SenderName { get; set; }
        public int ImportDataState { get; set; }
        public int ImportResult { get; set; }
        public int MOYOCount { get; set; }
        public int YOCount { get; set; }
        public int ParticipantsCount { get; set; }
        public int StationsCount { get; set; }
        public int StationWorkersCount { get; set; }
    }
}
