/*
 * Entity class with no logic whose annotations match the UC package entity field for field,
 * including the twelve-part composite key ordered 0 to 11 and the same StringLength limits; Entity
 * Framework maps it through these attributes alone.
 */
namespace WelmeRix.Models
{
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

public class ftcv_sht_Packages_UC_To_Complect
{
    /// <summary>
    /// Key with Column Order 0 makes REGION the first value passed to DbSet.Find, and
    /// DatabaseGenerated None leaves its value to the caller.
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

    /// <summary>
    /// CreateTime and UpdateTime are nullable and not part of the key, so they can be empty without
    /// affecting which row this is.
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
    /// StringLength 1 limits SheetType to one character here, while the convert entity allows two.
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
