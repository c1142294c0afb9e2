/*
 * Maps one row of a package table to Entity Framework through data annotations and has no
 * behaviour of its own. Twelve properties, numbered 0 to 11 by Column Order, together form the
 * composite key, so a row is identified only by the full set of those values. The other strings
 * and the two timestamps are plain data outside the key.
 */
namespace WelmeRix.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class ftcv_sht_Packages_GSC_To_Complect
    {
        /// <summary>
        /// Marking the key with DatabaseGenerated None means the application must supply the value
        /// on insert, and an unset int is written as 0. Column Order fixes its place in the key,
        /// and Find expects key values in that order.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int RegionFrom { get; set; }
    
        [Key]
        [Column(Order = 1)]
        public System.Guid PackageID { get; set; }
    
        /// <summary>
        /// StringLength caps FileName at 103 characters, both for validation and for the mapped
        /// column size.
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
        /// <summary>
        /// Both timestamps are nullable, so a row may have neither, and they are not part of the
        /// key.
        /// </summary>
        public Nullable<System.DateTime> CreateTime { get; set; }
        public Nullable<System.DateTime> UpdateTime { get; set; }
    
        [Key]
        [Column(Order = 7)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int SheetsCount { get; set; }
    
        /// <summary>
        /// Because IsExported is part of the key, flipping it gives the row a different identity,
        /// and Entity Framework refuses to change key values on an entity it is tracking.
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
