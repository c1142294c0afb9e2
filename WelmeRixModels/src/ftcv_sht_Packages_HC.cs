/*
 * Maps one row of a package table to Entity Framework through data annotations and has no
 * behaviour of its own. The row is keyed on twelve columns, starting with REGION and PackageID and
 * ending with SheetType and CrossType, and Column Order gives their sequence. Only file,
 * department, date, auditorium and project names and the two timestamps lie outside the key.
 */
namespace WelmeRix.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class ftcv_sht_Packages_HC
    {
        /// <summary>
        /// DatabaseGenerated None makes the application responsible for this value, so an insert
        /// that never sets it stores 0.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }
    
        [Key]
        [Column(Order = 1)]
        public System.Guid PackageID { get; set; }
    
        /// <summary>
        /// FileName is limited to 100 characters, which validation enforces before a save.
        /// </summary>
        [StringLength(100)]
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
        /// SheetsCount belongs to the key, so a changed count identifies a different row rather
        /// than updating the same one.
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
    
        /// <summary>
        /// SheetType is a one-character key part, and StringLength(1) makes validation reject
        /// anything longer.
        /// </summary>
        [Key]
        [Column(Order = 10)]
        [StringLength(1)]
        public string SheetType { get; set; }
    
        [Key]
        [Column(Order = 11)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int CrossType { get; set; }
    }
}
