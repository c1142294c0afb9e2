/*
 * Lists appeal kinds, each labelled in Russian through DefaultValue; None, with value 0, means the
 * kind is unspecified.
 */
namespace QuavaVex.Digest.Enumerators
{
	using System.ComponentModel;

	public enum AppealType
	{
		[DefaultValue("Апелляция на результат")]
		Result = 1,

		[DefaultValue("Апелляция по процедуре")]
		Procedure = 2,

		[DefaultValue("Федеральная перепроверка")]
		FederalRecheck = 3,

		[DefaultValue("Региональная перепроверка")]
		RegionalRecheck = 4,

		[DefaultValue("Пересмотр сочинений/изложений")]
		Review = 5,

		[DefaultValue("Не указан")]
		None = 0
	}
}
