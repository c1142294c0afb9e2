using System;
using System.IO;

namespace DesktopAudioStation.Helper
{
	/// <summary>
	/// Журнал ошибок приложения: текстовый файл в локальной папке приложения
	/// </summary>
	public static class GlobalLog
	{
		private static readonly object sync = new object();

		/// <summary>
		/// Дописать строку в журнал с текущими датой и временем
		/// </summary>
		public static void WriteLog(string text)
		{
			lock (sync)
			{
				File.AppendAllText(AisDirectories.LogFile, string.Format("{0}\t{1}{2}", DateTimeConvert.ForSQLite, text, Environment.NewLine));
			}
		}
	}
}
