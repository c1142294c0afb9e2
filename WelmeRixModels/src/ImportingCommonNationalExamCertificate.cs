/*
 * Describes one imported exam certificate row in the ImportingCommonNationalExamCertificate table,
 * keyed by the pair of Id and Year rather than by Id alone. Every property is plain storage, and
 * identity, editing metadata and personal and document details sit side by side, with annotations
 * giving their limits.
 */
namespace WelmeRix.Models
{
    using System;
	using System.ComponentModel.DataAnnotations;

	using System.ComponentModel.DataAnnotations.Schema;
	[System.ComponentModel.DataAnnotations.Schema.Table("ImportingCommonNationalExamCertificate")]
	public class ImportingCommonNationalExamCertificate
	{
			/// <summary>
			/// Id is the first part of the composite key, and DatabaseGeneratedOption.None means
			/// the database supplies no value, so callers must set it; the same Id may recur under
			/// a different Year.
			/// </summary>
			[System.ComponentModel.DataAnnotations.KeyAttribute()]
			[System.ComponentModel.DataAnnotations.Schema.ColumnAttribute(Order=0)]
			[System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
			public long Id { get; set; }
			/// <summary>
			/// CreateDate, UpdateDate, UpdateId and EditorAccountId are non-nullable value types,
			/// so an unset one is stored as its type's default, such as DateTime.MinValue, not as
			/// null.
			/// </summary>
			public System.DateTime CreateDate { get; set; }
			public System.DateTime UpdateDate { get; set; }
			public System.Guid UpdateId { get; set; }
			public long EditorAccountId { get; set; }
			[System.ComponentModel.DataAnnotations.RequiredAttribute()]
			[System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
			public string EditorIp { get; set; }
			[System.ComponentModel.DataAnnotations.RequiredAttribute()]
			[System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
			public string Number { get; set; }
			[System.ComponentModel.DataAnnotations.RequiredAttribute()]
			[System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
			public string EducationInstitutionCode { get; set; }
			/// <summary>
			/// Year is key part 1, after Id at part 0, and like Id it must be supplied by the
			/// caller, so Id 5 with Year 2020 and Id 5 with Year 2021 are distinct rows.
			/// </summary>
			[System.ComponentModel.DataAnnotations.KeyAttribute()]
			[System.ComponentModel.DataAnnotations.Schema.ColumnAttribute(Order=1)]
			[System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
			public int Year { get; set; }
			[System.ComponentModel.DataAnnotations.RequiredAttribute()]
			[System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
			public string LastName { get; set; }
			[System.ComponentModel.DataAnnotations.RequiredAttribute()]
			[System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
			public string FirstName { get; set; }
			[System.ComponentModel.DataAnnotations.RequiredAttribute()]
			[System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
			public string PatronymicName { get; set; }
			public bool Sex { get; set; }
			[System.ComponentModel.DataAnnotations.RequiredAttribute()]
			[System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
			public string Class { get; set; }
			[System.ComponentModel.DataAnnotations.RequiredAttribute()]
			[System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
			public string InternalPassportSeria { get; set; }
			[System.ComponentModel.DataAnnotations.RequiredAttribute()]
			[System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
			public string PassportSeria { get; set; }
			[System.ComponentModel.DataAnnotations.RequiredAttribute()]
			[System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
			public string PassportNumber { get; set; }
			/// <summary>
			/// EntrantNumber and TypographicNumber have no Required attribute, so they may be null,
			/// but they are still capped at 255 characters.
			/// </summary>
			[System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
			public string EntrantNumber { get; set; }
			public int RegionId { get; set; }
			[System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
			public string TypographicNumber { get; set; }
	}
}
