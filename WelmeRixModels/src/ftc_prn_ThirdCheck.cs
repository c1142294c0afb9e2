/*
 * Maps one record with a four-part composite key made of REGION, SubjectCode, SheetID and
 * DocumentNumber, in that key order. There is no Table attribute, so the table or view name is
 * left to the mapping conventions. Every column outside the key is optional: the strings may be
 * null and ExpertCode is nullable.
 */
namespace WelmeRix.Models
{
    using System;
	using System.ComponentModel.DataAnnotations;

	using System.ComponentModel.DataAnnotations.Schema;
		
	public class ftc_prn_ThirdCheck
	{
			/// <summary>
			/// REGION and SubjectCode are key parts 0 and 1, and DatabaseGeneratedOption.None means
			/// their values come from the data rather than being generated.
			/// </summary>
			[System.ComponentModel.DataAnnotations.KeyAttribute()]
			[System.ComponentModel.DataAnnotations.Schema.ColumnAttribute(Order=0)]
			[System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
			public int REGION { get; set; }
			[System.ComponentModel.DataAnnotations.KeyAttribute()]
			[System.ComponentModel.DataAnnotations.Schema.ColumnAttribute(Order=1)]
			[System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
			public int SubjectCode { get; set; }
			[System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
			public string SubjectName { get; set; }
			/// <summary>
			/// ExamDate is kept as text of up to 100 characters, not as a DateTime, so no date
			/// parsing or range check happens here.
			/// </summary>
			[System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
			public string ExamDate { get; set; }
			[System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
			public string Barcode { get; set; }
			/// <summary>
			/// SheetID is key part 2 and, unlike the two int key parts above, has no
			/// DatabaseGenerated attribute.
			/// </summary>
			[System.ComponentModel.DataAnnotations.KeyAttribute()]
			[System.ComponentModel.DataAnnotations.Schema.ColumnAttribute(Order=2)]
			public System.Guid SheetID { get; set; }
			[System.ComponentModel.DataAnnotations.StringLengthAttribute(85)]
			public string ShortParticipantName { get; set; }
			[System.ComponentModel.DataAnnotations.StringLengthAttribute(9)]
			public string DocumentSeries { get; set; }
			/// <summary>
			/// DocumentNumber is the last key part, so it must have a value, and it is limited to
			/// 12 characters; a 13-character number fails validation.
			/// </summary>
			[System.ComponentModel.DataAnnotations.KeyAttribute()]
			[System.ComponentModel.DataAnnotations.Schema.ColumnAttribute(Order=3)]
			[System.ComponentModel.DataAnnotations.StringLengthAttribute(12)]
			public string DocumentNumber { get; set; }
			[System.ComponentModel.DataAnnotations.StringLengthAttribute(15)]
			public string Expertise { get; set; }
			[System.ComponentModel.DataAnnotations.StringLengthAttribute(85)]
			public string ShortExpertName { get; set; }
			public Nullable<int> ExpertCode { get; set; }
			[System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
			public string ProtocolCode { get; set; }
			/// <summary>
			/// C01 through C12 are twelve parallel text columns with the same 100-character limit,
			/// and only the number in each name tells them apart.
			/// </summary>
			[System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
			public string C01 { get; set; }
			[System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
			public string C02 { get; set; }
			[System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
			public string C03 { get; set; }
			[System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
			public string C04 { get; set; }
			[System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
			public string C05 { get; set; }
			[System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
			public string C06 { get; set; }
			[System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
			public string C07 { get; set; }
			[System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
			public string C08 { get; set; }
			[System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
			public string C09 { get; set; }
			[System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
			public string C10 { get; set; }
			[System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
			public string C11 { get; set; }
			[System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
			public string C12 { get; set; }
	}
}
