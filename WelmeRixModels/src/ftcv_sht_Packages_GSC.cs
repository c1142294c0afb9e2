/*
 * Maps a package entity as its own Entity Framework type, with the same properties, key order and
 * length limits as ftcv_sht_Packages_GDC. Twelve properties form the composite key. Eight non-key
 * properties carry file, department, date, auditorium, timestamp and project-name data.
 */
namespace WelmeRix.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class ftcv_sht_Packages_GSC
    {
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }

        [Key]
        [Column(Order = 1)]
        public System.Guid PackageID { get; set; }

        /// <summary>
        /// Non-key strings such as FileName can be edited on a tracked entity without changing
        /// which row it identifies.
        /// </summary>
        [StringLength(103)]
        public string FileName { get; set; }

        [Key]
        [Column(Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int RegionCode { get; set; }

        [StringLength(5)]
        public string DepartmentCode { get; set; }

        [Key]
        [Column(Order = 3)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int TestTypeCode { get; set; }

        [Key]
        [Column(Order = 4)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int SubjectCode { get; set; }

        [StringLength(100)]
        public string ExamDate { get; set; }

        [Key]
        [Column(Order = 5)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int StationCode { get; set; }

        [StringLength(5)]
        public string AuditoriumCode { get; set; }

        [Key]
        [Column(Order = 6)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Condition { get; set; }

        public Nullable<System.DateTime> CreateTime { get; set; }
        public Nullable<System.DateTime> UpdateTime { get; set; }

        /// <summary>
        /// SheetsCount is part of the key, so a tracked entity cannot have its sheet count edited
        /// in place. A changed count means a row with a different key.
        /// </summary>
        [Key]
        [Column(Order = 7)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int SheetsCount { get; set; }

        [Key]
        [Column(Order = 8)]
        public bool IsExported { get; set; }

        [StringLength(100)]
        public string ProjectName { get; set; }

        [Key]
        [Column(Order = 9)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ProjectBatchID { get; set; }

        [StringLength(100)]
        public string ProjectBatchName { get; set; }

        [Key]
        [Column(Order = 10)]
        [StringLength(1)]
        public string SheetType { get; set; }

        /// <summary>
        /// CrossType closes the key at order 11. Adding another key property needs its own distinct
        /// Order value so that Entity Framework can still determine the key sequence.
        /// </summary>
        [Key]
        [Column(Order = 11)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int CrossType { get; set; }
    }
}
