/*
 * Maps sheet rows keyed by REGION and SheetID, each carrying its package, file name, region,
 * subject, exam date, station and auditorium codes, barcode, images, processing condition and ten
 * spare string columns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace WelmeRix.Models
{
    /// <summary>
    /// With no Table attribute, the table name follows the context's naming conventions.
    /// </summary>
    public class st_Sheets_C
    {
        /// <summary>
        /// REGION is set by the application and forms the key together with SheetID.
        /// </summary>
        [Key, Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }
        [Key, Column(Order = 1)]
        public Guid SheetID { get; set; }
        public Guid PackageFK { get; set; }
        [StringLength(100)]
        public string FileName { get; set; }
        /// <summary>
        /// RegionCode is a separate non-key column alongside REGION, and nothing here ties the two
        /// together.
        /// </summary>
        public int RegionCode { get; set; }
        [StringLength(100)]
        public string DepartmentCode { get; set; }
        public int TestTypeCode { get; set; }
        public int SubjectCode { get; set; }
        /// <summary>
        /// The exam date is kept as text of up to 100 characters, not as a date type.
        /// </summary>
        [StringLength(100)]
        public string ExamDate { get; set; }
        public int StationCode { get; set; }
        [StringLength(100)]
        public string AuditoriumCode { get; set; }
        [StringLength(100)]
        public string Barcode { get; set; }
        /// <summary>
        /// CRC is stored as text of up to 1000 characters.
        /// </summary>
        [StringLength(1000)]
        public string CRC { get; set; }
        public int SheetCode { get; set; }
        [StringLength(100)]
        public string ResponsibleCode { get; set; }
        /// <summary>
        /// Non-nullable value columns such as IsEmpty, ImageNumber and Condition default to false
        /// or zero when left unset.
        /// </summary>
        public bool IsEmpty { get; set; }
        public int ImageNumber { get; set; }
        public int VariantCode { get; set; }
        [StringLength(1000)]
        public string ImagePaths { get; set; }
        [StringLength(1000)]
        public string ProtocolCodes { get; set; }
        public int Condition { get; set; }
        public int ProjectBatchID { get; set; }
        [StringLength(255)]
        public string Reserve01 { get; set; }
        [StringLength(255)]
        public string Reserve02 { get; set; }
        [StringLength(255)]
        public string Reserve03 { get; set; }
        [StringLength(255)]
        public string Reserve04 { get; set; }
        [StringLength(255)]
        public string Reserve05 { get; set; }
        [StringLength(255)]
        public string Reserve06 { get; set; }
        [StringLength(255)]
        public string Reserve07 { get; set; }
        [StringLength(255)]
        public string Reserve08 { get; set; }
        [StringLength(255)]
        public string Reserve09 { get; set; }
        [StringLength(255)]
        public string Reserve10 { get; set; }

    }
}
