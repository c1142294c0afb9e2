using System;
using System.IO;

namespace DesktopAudioStation.Helper
{
	/// <summary>
	/// Папки и файлы приложения
	/// </summary>
	public static class AisDirectories
	{
		/// <summary>
		/// Локальная папка приложения в данных пользователя
		/// </summary>
		public static string LocalFolder { get; set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "DesktopAudioStation");

		/// <summary>
		/// Файл локальной базы данных SQLite; папка создаётся, если её нет
		/// </summary>
		public static string LocalSQLiteDB
		{
			get { return Path.Combine(Directory.CreateDirectory(LocalFolder).FullName, "AisStation.sqlite"); }
		}

		/// <summary>
		/// Файл журнала ошибок; папка создаётся, если её нет
		/// </summary>
		public static string LogFile
		{
			get { return Path.Combine(Directory.CreateDirectory(LocalFolder).FullName, "GlobalLog.txt"); }
		}
	}
}
