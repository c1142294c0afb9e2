/*
 * Maps one row of a package table to Entity Framework through data annotations and has no
 * behaviour of its own. Identity comes from the twelve key properties taken together, ordered 0 to
 * 11 by Column Order, which is also the order Find takes key values in. The remaining strings are
 * length-limited data, and CreateTime and UpdateTime are optional.
 */
namespace WelmeRix.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class ftcv_sht_Packages_HC_To_Complect
    {
        /// <summary>
        /// The application has to supply every int key part, because DatabaseGenerated None stops
        /// the store from generating one.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }
    
        [Key]
        [Column(Order = 1)]
        public System.Guid PackageID { get; set; }
    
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
        /// <summary>
        /// These nullable timestamps sit outside the key, so they can change without changing the
        /// row's identity.
        /// </summary>
        public Nullable<System.DateTime> CreateTime { get; set; }
        public Nullable<System.DateTime> UpdateTime { get; set; }
    
        [Key]
        [Column(Order = 7)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int SheetsCount { get; set; }
    
        /// <summary>
        /// Changing IsExported on a tracked entity is a key change, which Entity Framework rejects.
        /// </summary>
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
        /// SheetType holds at most one character and, as a key part, must be set on every row.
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
