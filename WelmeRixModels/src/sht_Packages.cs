/*
 * Entity Framework model of a package row, keyed by region plus a package GUID, which groups
 * scanned sheets of three kinds through its navigation collections. Its code fields are the same
 * ones stored again on each sheet.
 */
namespace WelmeRix.Models
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    public class sht_Packages
    {

        /// <summary>
        /// First part of the composite key. The database does not generate it, so the value must be
        /// set before the row is saved.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }

        /// <summary>
        /// Column orders 0 and 1 put the key in the order REGION, then PackageID. Entity Framework
        /// needs this order for a composite key declared by attributes.
        /// </summary>
        [Key]
        [Column(Order = 1)]
        public System.Guid PackageID { get; set; }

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

        public int Condition { get; set; }

        public Nullable<System.DateTime> CreateTime { get; set; }

        public Nullable<System.DateTime> UpdateTime { get; set; }

        public int SheetsCount { get; set; }

        public bool IsExported { get; set; }

        [StringLength(100)]
        public string ProjectName { get; set; }

        public int ProjectBatchID { get; set; }

        [StringLength(100)]
        public string ProjectBatchName { get; set; }

        /// <summary>
        /// Virtual, so Entity Framework can load these sheets lazily through a proxy. The same
        /// holds for the two collections below.
        /// </summary>
        public virtual ICollection<sht_Sheets_AB> sht_Sheets_AB { get; set; }

        public virtual ICollection<sht_Sheets_C> sht_Sheets_C { get; set; }

        public virtual ICollection<sht_Sheets_R> sht_Sheets_R { get; set; }
    }
}
