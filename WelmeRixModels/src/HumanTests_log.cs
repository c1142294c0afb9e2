/*
 * Maps one row of the results.HumanTests_log table as a plain property bag, with data annotations
 * setting the key, the column types and the string limits; the class has no behaviour and shares
 * no state.
 */
namespace WelmeRix.Models
{
    using System;
	using System.ComponentModel.DataAnnotations;

	using System.ComponentModel.DataAnnotations.Schema;
	[System.ComponentModel.DataAnnotations.Schema.Table("results.HumanTests_log")]
	public class HumanTests_log
	{
			[System.ComponentModel.DataAnnotations.KeyAttribute()]
			public int LogID { get; set; }
			/// <summary>
			/// datetime2 covers the full DateTime range, so DateTime.MinValue, which LogDate holds
			/// when it is never set, still fits the column.
			/// </summary>
			[System.ComponentModel.DataAnnotations.Schema.ColumnAttribute(TypeName="datetime2")]
			public System.DateTime LogDate { get; set; }
			public int PID { get; set; }
			/// <summary>
			/// Required rejects null and empty strings, and the limit of 10 means an 11-character
			/// EventType fails validation.
			/// </summary>
			[System.ComponentModel.DataAnnotations.RequiredAttribute()]
			[System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
			public string EventType { get; set; }
			[System.ComponentModel.DataAnnotations.RequiredAttribute()]
			[System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
			public string HostName { get; set; }
			[System.ComponentModel.DataAnnotations.RequiredAttribute()]
			[System.ComponentModel.DataAnnotations.StringLengthAttribute(128)]
			public string ApplicationName { get; set; }
			[System.ComponentModel.DataAnnotations.RequiredAttribute()]
			[System.ComponentModel.DataAnnotations.StringLengthAttribute(128)]
			public string UserName { get; set; }
			[System.ComponentModel.DataAnnotations.StringLengthAttribute(128)]
			public string TRLogin { get; set; }
			[System.ComponentModel.DataAnnotations.Schema.ColumnAttribute(TypeName="xml")]
			public string Affected { get; set; }
			public string Query { get; set; }
	}
}
