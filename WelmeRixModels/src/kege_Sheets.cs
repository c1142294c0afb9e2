/*
 * Entity Framework entity describing one scanned sheet, keyed by region plus sheet Guid, with its
 * exam, station, auditorium, image and batch codes held as plain columns and no navigation
 * properties.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models {
	public class kege_Sheets {
		/// <summary>
		/// Composite key: Column Order puts REGION first and SheetID second; DatabaseGenerated None
		/// means the database never fills REGION, so callers must set it before saving.
		/// </summary>
		[Key]
		[Column(Order = 0)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
		public int REGION {
			get;
			set;
		}
		
		[Key]
		[Column(Order = 1)]
		public Guid SheetID {
			get;
			set;
		}
		
		public Guid PackageFK {
			get;
			set;
		}
		
		[Required]
		[StringLength(100)]
		public string FileName {
			get;
			set;
		}
		
		[Required]
		[StringLength(4)]
		public string DepartmentCode {
			get;
			set;
		}
		
		public int TestTypeCode {
			get;
			set;
		}
		
		public int SubjectCode {
			get;
			set;
		}
		
		[Required]
		[StringLength(10)]
		public string ExamDate {
			get;
			set;
		}
		
		public int StationCode {
			get;
			set;
		}
		
		[Required]
		[StringLength(10)]
		public string AuditoriumCode {
			get;
			set;
		}
		
		/// <summary>
		/// Holds at most 13 characters, and Required makes a null value fail validation.
		/// </summary>
		[Required]
		[StringLength(13)]
		public string Barcode {
			get;
			set;
		}
		
		[Required]
		[StringLength(1000)]
		public string CRC {
			get;
			set;
		}
		
		public int ImageCode {
			get;
			set;
		}
		
		public int ImageNumber {
			get;
			set;
		}
		
		public int SheetNumber {
			get;
			set;
		}
		
		public int SheetsAmount {
			get;
			set;
		}
		
		public int Condition {
			get;
			set;
		}
		
		public int ProjectBatchID {
			get;
			set;
		}
		
		[StringLength(255)]
		public string Reserve01 {
			get;
			set;
		}
		
		[StringLength(255)]
		public string Reserve02 {
			get;
			set;
		}
	}
}
