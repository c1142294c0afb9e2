/*
 * Maps one row of the table named sheets.Protocols. Each row is identified by a two-part key,
 * region number first and protocol GUID second. The remaining columns carry exam, subject, expert
 * and timing data.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    [Table("sheets.Protocols")]
    public class Protocols
    {
        /// <summary>
        /// REGION has DatabaseGenerated None, so callers must set it before saving rather than rely
        /// on the store to fill it.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }
        [Key]
        [Column(Order = 1)]
        public Guid ProtocolID { get; set; }
        public Guid? ExpertPositionID { get; set; }
        public int ProtocolCode { get; set; }
        public int ExamID { get; set; }
        public int TestTypeCode { get; set; }
        public int SubjectCode { get; set; }
        [Required]
        [StringLength(11)]
        public string ExamDate { get; set; }
        public int ExpertCode { get; set; }
        public short DeleteType { get; set; }
        public int? ProjectBatchID { get; set; }
        /// <summary>
        /// BeginTime and EndTime map to datetime2 columns, which hold a wider range and finer
        /// precision than datetime.
        /// </summary>
        [Column(TypeName = "datetime2")]
        public DateTime? BeginTime { get; set; }
        [Column(TypeName = "datetime2")]
        public DateTime? EndTime { get; set; }
        [StringLength(255)]
        public string ImagePath { get; set; }
    }
}
