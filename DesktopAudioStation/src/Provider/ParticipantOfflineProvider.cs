using System.IO;
using Newtonsoft.Json;

using PartSrvc.Models.Entities;

namespace DesktopAudioStation.Provider
{
	/// <summary>
	/// Собственный файл участника: GUID, ExportTime и аудиоданные Ogg Vorbis
	/// </summary>
	public static class ParticipantOfflineProvider
	{
		/// <summary>
		/// Путь к файлу участника: папка пакета, имя - GUID участника
		/// </summary>
		public static string GetParticipantOfflinePath(ParticipantDataPackIs pack, ParticipantOfflineIs part)
		{
			return Path.Combine(pack.Folder, part.GUID.ToString() + ".json");
		}

		/// <summary>
		/// Прочитать файл участника; файла нет - null
		/// </summary>
		public static ParticipantOfflineIs GetParticipantOfflineFromFile(string path)
		{
			if (!File.Exists(path)) return null;
			return JsonConvert.DeserializeObject<ParticipantOfflineIs>(File.ReadAllText(path));
		}
	}
}
