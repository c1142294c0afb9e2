/*
 * Maps one row of a second package table with the same properties as
 * ftcv_sht_Packages_D_To_Complect, through data annotations and with no behaviour. Its composite
 * key has twelve parts, ordered 0 to 11, because CrossType is also a key part. FileName here
 * allows 103 characters instead of 100.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models;

public class ftcv_sht_Packages_GC
{
	[Key]
	[Column(Order = 0)]
	[DatabaseGenerated(DatabaseGeneratedOption.None)]
	public int REGION { get; set; }

	/// <summary>
	/// PackageID is only one part of the composite key, so two rows may share it if any other key
	/// part differs.
	/// </summary>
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
	/// SheetType is a key part that StringLength limits to one character.
	/// </summary>
	[Key]
	[Column(Order = 10)]
	[StringLength(1)]
	public string SheetType { get; set; }

	/// <summary>
	/// Unlike in ftcv_sht_Packages_D_To_Complect, CrossType is a non-nullable key part here, so
	/// every row needs a value, and rows that differ only in CrossType are distinct.
	/// </summary>
	[Key]
	[Column(Order = 11)]
	[DatabaseGenerated(DatabaseGeneratedOption.None)]
	public int CrossType { get; set; }
}
