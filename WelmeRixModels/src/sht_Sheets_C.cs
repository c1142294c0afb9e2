/*
 * Entity Framework model of a sheet of the sht_Sheets_C kind, implementing ISheet and keyed like
 * sht_Packages by region plus a GUID. Beyond the shared code fields, it holds sheet-level data
 * such as image paths, protocol codes and an emptiness flag. It owns two collections, one of marks
 * and one of final marks, and links back to its package.
 */
namespace WelmeRix.Models
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    public class sht_Sheets_C : ISheet
    {
        /// <summary>
        /// Column orders 0 and 1 fix the key order as REGION, then SheetID. Since the database does
        /// not generate REGION, the value must be set before saving.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }

        [Key]
        [Column(Order = 1)]
        public System.Guid SheetID { get; set; }

        /// <summary>
        /// Not nullable here, so every row must hold a package GUID.
        /// </summary>
        public System.Guid PackageFK { get; set; }

        [StringLength(100)]
        public string FileName { get; set; }

        public int RegionCode { get; set; }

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

        /// <summary>
        /// Allowed up to 1000 characters, ten times the CRC length in sht_Sheets_AB.
        /// </summary>
        [StringLength(1000)]
        public string CRC { get; set; }

        [Column(TypeName = "xml")]
        public string Info { get; set; }

        public int SheetCode { get; set; }

        [StringLength(100)]
        public string ResponsibleCode { get; set; }

        public bool IsEmpty { get; set; }

        public int ImageNumber { get; set; }

        public int VariantCode { get; set; }

        /// <summary>
        /// ImagePaths and ProtocolCodes are each a single string capped at 1000 characters, so
        /// whatever is kept in them must fit that limit.
        /// </summary>
        [StringLength(1000)]
        public string ImagePaths { get; set; }

        [StringLength(1000)]
        public string ProtocolCodes { get; set; }

        public int Condition { get; set; }

        public int ProjectBatchID { get; set; }

        /// <summary>
        /// Nullable short, so a row may leave it unset, and it then reads back as null rather than
        /// zero.
        /// </summary>
        public Nullable<short> DeleteType { get; set; }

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

        public virtual ICollection<sht_FinalMarks_C> sht_FinalMarks_C { get; set; }

        public virtual ICollection<sht_Marks_C> sht_Marks_C { get; set; }

        public virtual sht_Packages sht_Packages { get; set; }
    }
}
