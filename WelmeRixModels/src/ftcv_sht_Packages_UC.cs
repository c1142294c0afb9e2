/*
 * Entity class with no logic, mapped by Entity Framework through data annotations; it has the same
 * columns as the convert package entity plus CrossType, which gives a twelve-part composite key
 * ordered 0 to 11, while the non-key columns are limited by StringLength or are nullable
 * timestamps.
 */
namespace WelmeRix.Models
{
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

public class ftcv_sht_Packages_UC
{
    /// <summary>
    /// The int key parts are marked DatabaseGenerated None, so their values come from the caller
    /// before insert.
    /// </summary>
    [Key]
    [Column(Order = 0)]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int REGION { get; set; }

    [Key]
    [Column(Order = 1)]
    public Guid PackageID { get; set; }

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

    public DateTime? CreateTime { get; set; }

    public DateTime? UpdateTime { get; set; }

    [Key]
    [Column(Order = 7)]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int SheetsCount { get; set; }

    /// <summary>
    /// A bool key part: two rows that differ only in IsExported have different keys, so setting it
    /// changes the entity's identity.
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

    /// <summary>
    /// Last key part, so DbSet.Find takes its value twelfth.
    /// </summary>
    [Key]
    [Column(Order = 11)]
    [DatabaseGenerated(DatabaseGeneratedOption.None)]
    public int CrossType { get; set; }
}
}
