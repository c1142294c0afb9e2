/*
 * Maps one row of a package table through data annotations as a plain property bag with no
 * behaviour. Its identity is a composite key of eleven properties marked Key, ordered 0 to 10 by
 * Column Order. Properties outside the key, such as FileName or the timestamps, can change without
 * changing which row an instance stands for.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models;

public class ftcv_sht_Packages_D_To_Complect
{
	/// <summary>
	/// DatabaseGenerated None here and on the other integer key parts means the database supplies
	/// no value, so the caller must set each one before insert.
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
	/// IsExported, Condition and SheetsCount are key parts, so changing one gives a different key
	/// rather than updating the same row.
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
	/// CrossType is nullable and outside the key in this class.
	/// </summary>
	public int? CrossType { get; set; }
}
