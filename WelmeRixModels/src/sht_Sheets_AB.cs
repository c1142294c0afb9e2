/*
 * Entity Framework model of one sheet of the sht_Sheets_AB kind, implementing ISheet, with its own
 * marks collection and a reference to a package. Unlike sht_Packages and sht_Sheets_C, its key is
 * the sheet GUID alone. RegionCode and REGION sit at the end of the class and are not part of the
 * key.
 */
namespace WelmeRix.Models
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    public class sht_Sheets_AB : ISheet
    {
        [Key]
        public System.Guid SheetID { get; set; }

        /// <summary>
        /// Nullable, unlike the PackageFK of sht_Sheets_C, so a row here may carry no package
        /// reference at all.
        /// </summary>
        public Nullable<System.Guid> PackageFK { get; set; }

        [StringLength(100)]
        public string FileName { get; set; }

        [StringLength(5)]
        public string DepartmentCode { get; set; }

        public int TestTypeCode { get; set; }

        public int SubjectCode { get; set; }

        [StringLength(100)]
        public string ExamDate { get; set; }

        public int StationCode { get; set; }

        [StringLength(5)]
        public string AuditoriumCode { get; set; }

        [StringLength(100)]
        public string Barcode { get; set; }

        [StringLength(100)]
        public string CRC { get; set; }

        /// <summary>
        /// Stored in an xml-typed column, so the database expects well-formed XML text here rather
        /// than arbitrary strings.
        /// </summary>
        [Column(TypeName = "xml")]
        public string Info { get; set; }

        public int ImageNumber { get; set; }

        public int VariantCode { get; set; }

        public bool HasSignature { get; set; }

        public int Condition { get; set; }

        public int ProjectBatchID { get; set; }

        /// <summary>
        /// First of ten reserve columns. Each one is capped at 255 characters by StringLength,
        /// which sets both the validation limit and the column size.
        /// </summary>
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

        /// <summary>
        /// Virtual navigation properties, so Entity Framework can load the marks and the package
        /// lazily through a proxy.
        /// </summary>
        public virtual ICollection<sht_Marks_AB> sht_Marks_AB { get; set; }

        public virtual sht_Packages sht_Packages { get; set; }

        public int RegionCode { get; set; }

        public int REGION { get; set; }
    }
}
