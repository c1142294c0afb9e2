/*
 * Three entity classes map rows to database columns through data annotations, each with the same
 * eleven-column composite key and the same set of descriptive columns. Every int key column is
 * marked so that the application, not the database, supplies its value. The classes share no code
 * or state; each is a separate mapping, and a type conversion between them is left to the calling
 * code. The first two classes have the same columns and lengths. The third allows longer FileName
 * and SheetType values.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    /// <summary>
    /// The row identity is the whole eleven-column key, ordered by Column(Order) from 0 to 10, so a
    /// lookup by key must pass the values in that order: REGION, PackageID, RegionCode,
    /// TestTypeCode, SubjectCode, StationCode, Condition, SheetsCount, IsExported, ProjectBatchID,
    /// SheetType.
    /// </summary>
    public class ftcv_sht_Packages_R
    {
        /// <summary>
        /// DatabaseGeneratedOption.None means inserts must carry an explicit value here, so an
        /// unset int goes in as 0 rather than as a database-generated number.
        /// </summary>
        [Key, Column(Order = 0), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }

        [Key, Column(Order = 1)]
        public Guid PackageID { get; set; }

        [StringLength(100)]
        public string FileName { get; set; }

        [Key, Column(Order = 2), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int RegionCode { get; set; }

        [StringLength(5)]
        public string DepartmentCode { get; set; }

        [Key, Column(Order = 3), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int TestTypeCode { get; set; }

        [Key, Column(Order = 4), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int SubjectCode { get; set; }

        [StringLength(100)]
        public string ExamDate { get; set; }

        [Key, Column(Order = 5), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int StationCode { get; set; }

        [StringLength(5)]
        public string AuditoriumCode { get; set; }

        /// <summary>
        /// Condition, SheetsCount and IsExported are key columns, so altering one on a loaded row
        /// changes which row it is rather than updating it in place.
        /// </summary>
        [Key, Column(Order = 6), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Condition { get; set; }

        /// <summary>
        /// Both timestamps are nullable, so a row may have neither time set.
        /// </summary>
        public DateTime? CreateTime { get; set; }

        public DateTime? UpdateTime { get; set; }

        [Key, Column(Order = 7), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int SheetsCount { get; set; }

        [Key, Column(Order = 8)]
        public bool IsExported { get; set; }

        [StringLength(100)]
        public string ProjectName { get; set; }

        [Key, Column(Order = 9), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ProjectBatchID { get; set; }

        [StringLength(100)]
        public string ProjectBatchName { get; set; }

        /// <summary>
        /// SheetType is part of the key yet limited to one character, so a two-character value
        /// fails length validation for this class.
        /// </summary>
        [Key, Column(Order = 10), StringLength(1)]
        public string SheetType { get; set; }

        /// <summary>
        /// CrossType is nullable and outside the key, so it can be changed or left empty without
        /// affecting row identity.
        /// </summary>
        public int? CrossType { get; set; }
    }

    /// <summary>
    /// The columns, key order and string lengths match the class above member for member; only the
    /// type differs, so a row of one cannot be passed where the other is expected without copying.
    /// </summary>
    public class ftcv_sht_Packages_R_To_Complect
    {
        [Key, Column(Order = 0), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }

        [Key, Column(Order = 1)]
        public Guid PackageID { get; set; }

        [StringLength(100)]
        public string FileName { get; set; }

        [Key, Column(Order = 2), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int RegionCode { get; set; }

        [StringLength(5)]
        public string DepartmentCode { get; set; }

        [Key, Column(Order = 3), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int TestTypeCode { get; set; }

        [Key, Column(Order = 4), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int SubjectCode { get; set; }

        [StringLength(100)]
        public string ExamDate { get; set; }

        [Key, Column(Order = 5), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int StationCode { get; set; }

        [StringLength(5)]
        public string AuditoriumCode { get; set; }

        [Key, Column(Order = 6), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Condition { get; set; }

        public DateTime? CreateTime { get; set; }

        public DateTime? UpdateTime { get; set; }

        [Key, Column(Order = 7), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int SheetsCount { get; set; }

        [Key, Column(Order = 8)]
        public bool IsExported { get; set; }

        [StringLength(100)]
        public string ProjectName { get; set; }

        [Key, Column(Order = 9), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ProjectBatchID { get; set; }

        [StringLength(100)]
        public string ProjectBatchName { get; set; }

        [Key, Column(Order = 10), StringLength(1)]
        public string SheetType { get; set; }

        public int? CrossType { get; set; }
    }

    /// <summary>
    /// The key and columns match the two classes above except for FileName, which allows 103
    /// characters, and SheetType, which allows two.
    /// </summary>
    public class ftcv_sht_Packages_To_Complect
    {
        [Key, Column(Order = 0), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }

        [Key, Column(Order = 1)]
        public Guid PackageID { get; set; }

        /// <summary>
        /// Up to 103 characters, so a name of 101 to 103 characters fits here but exceeds the
        /// 100-character limit of the two other classes.
        /// </summary>
        [StringLength(103)]
        public string FileName { get; set; }

        [Key, Column(Order = 2), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int RegionCode { get; set; }

        [StringLength(5)]
        public string DepartmentCode { get; set; }

        [Key, Column(Order = 3), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int TestTypeCode { get; set; }

        [Key, Column(Order = 4), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int SubjectCode { get; set; }

        [StringLength(100)]
        public string ExamDate { get; set; }

        [Key, Column(Order = 5), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int StationCode { get; set; }

        [StringLength(5)]
        public string AuditoriumCode { get; set; }

        [Key, Column(Order = 6), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Condition { get; set; }

        public DateTime? CreateTime { get; set; }

        public DateTime? UpdateTime { get; set; }

        [Key, Column(Order = 7), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int SheetsCount { get; set; }

        [Key, Column(Order = 8)]
        public bool IsExported { get; set; }

        [StringLength(100)]
        public string ProjectName { get; set; }

        [Key, Column(Order = 9), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ProjectBatchID { get; set; }

        [StringLength(100)]
        public string ProjectBatchName { get; set; }

        /// <summary>
        /// With a two-character limit, a value such as "AB" is valid here but would fail validation
        /// on the one-character SheetType of the other classes.
        /// </summary>
        [Key, Column(Order = 10), StringLength(2)]
        public string SheetType { get; set; }

        public int? CrossType { get; set; }
    }
}
