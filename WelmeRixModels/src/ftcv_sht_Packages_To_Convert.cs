/*
 * Entity class with no logic, mapped by Entity Framework through data annotations: eleven Key
 * properties, ordered 0 to 10 by Column Order, together form one composite key, and the remaining
 * properties are ordinary columns with length limits or nullable timestamps.
 */
namespace WelmeRix.Models
{
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

public class ftcv_sht_Packages_To_Convert
{
    /// <summary>
    /// Column Order sets each key part's position, so DbSet.Find must receive all eleven key values
    /// in this order, starting with REGION; DatabaseGenerated None means the caller supplies the
    /// value.
    /// </summary>
    [Key]
    [Column(Order = 0)]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int REGION { get; set; }

    [Key]
    [Column(Order = 1)]
    public Guid PackageID { get; set; }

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
    /// Nullable, so a row may have no creation or update time.
    /// </summary>
    public DateTime? CreateTime { get; set; }

    public DateTime? UpdateTime { get; set; }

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
    /// A string key part, limited to two characters by StringLength.
    /// </summary>
    [Key]
    [Column(Order = 10)]
    [StringLength(2)]
    public string SheetType { get; set; }
}
}
