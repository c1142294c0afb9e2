namespace QuavaVex.Digest.Enumerators
{
	using System.ComponentModel;
	
	/// <summary>
	/// Values are grouped by tens per stage, and final outcomes start at 100; DefaultValue holds
	/// the display text and it is not the default status.
	/// </summary>
	public enum AppealCondition
	{
		/// <summary>
		/// Преварительная апелляция
		/// </summary>
		[DefaultValue("предварительная")]
		Preliminary = 0,

		/// <summary>
		/// Создана
		/// </summary>
		[DefaultValue("создана")]
		Created = 10,

		/// <summary>
		/// Распечатаны бланки
		/// </summary>
		[DefaultValue("распечатаны бланки")]
		BlanksPrinted = 11,

		/// <summary>
		/// Введены данные
		/// </summary>
		[DefaultValue("введены данные")]
		DataEntered = 12,

		/// <summary>
		/// На обработке
		/// </summary>
		[DefaultValue("на обработке")]
		Processing = 20,

		/// <summary>
		/// Ожидание подтверждения
		/// </summary>
		[DefaultValue("ожидание подтверждения")]
		SubmitWait = 30,

		/// <summary>
		/// Введено подтверждение
		/// </summary>
		[DefaultValue("введено подтверждение")]
		Submited = 32,

		/// <summary>
		/// Подтверждение на обработке
		/// </summary>
		[DefaultValue("подтверждение на обработке")]
		SubmitProcessing = 40,

		/// <summary>
		/// Создано блокирование
		/// </summary>
		[DefaultValue("создано блокирование")]
		BlockEntered = 52,

		/// <summary>
		/// Блокирование на обработке
		/// </summary>
		[DefaultValue("блокирование на обработке")]
		BlockProcessing = 60,

		/// <summary>
		/// Удовлетворена
		/// </summary>
		[DefaultValue("удовлетворена")]
		Satisfied = 100,

		/// <summary>
		/// Отклонена
		/// </summary>
		[DefaultValue("отклонена")]
		Declined = 101,

		/// <summary>
		/// Заблокирована
		/// </summary>
		[DefaultValue("заблокирована")]
		Blocked = 103,

		/// <summary>
		/// На перепроверке ФКК
		/// </summary>
		[DefaultValue("на перепроверке ФКК")]
		Detained = 1000
	}
}
