using System;

namespace DesktopAudioStation.Helper
{
	/// <summary>
	/// Преобразование даты и времени
	/// </summary>
	public static class DateTimeConvert
	{
		/// <summary>
		/// Текущие дата и время (с точностью до секунд) в формате записи в SQLite
		/// </summary>
		public static string ForSQLite
		{
			get { return DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss"); }
		}
	}
}
