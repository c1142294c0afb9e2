/*
 * Entity Framework entity storing one station test file per row as raw bytes, with the region,
 * exam, station and auditorium it belongs to.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models {
	public class kege_StationTests {
		[Key]
		public Guid StationTestID {
			get;
			set;
		}
		
		public int Region {
			get;
			set;
		}
		
		public int ExamGlobalID {
			get;
			set;
		}
		
		public Guid StationID {
			get;
			set;
		}
		
		public Guid AuditoriumID {
			get;
			set;
		}
		
		/// <summary>
		/// Stored in a SQL Server image column, and Required rejects a null array.
		/// </summary>
		[Column(TypeName = "image")]
		[Required]
		public byte[] StationTestFile {
			get;
			set;
		}
		
		public int ParticipantsCount {
			get;
			set;
		}
		
		public int? StationCode {
			get;
			set;
		}
		
		[StringLength(4)]
		public string AuditoriumCode {
			get;
			set;
		}
	}
}
