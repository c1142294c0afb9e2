/*
 * Reads every JSON participant pack in an exam's repository folder and prepares each one for
 * display. Files that fail to parse are logged and skipped. Null text fields become empty strings.
 * Each participant is marked with whether its own audio file exists and whether the local database
 * already records it as listened to.
 */
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

using PartSrvc.Models.Entities;

using DesktopAudioStation.DataBaseConnection;
using DesktopAudioStation.Helper;
using DesktopAudioStation.Models.Abstract;

namespace DesktopAudioStation.Provider
{
	/// <summary>
	/// Пакеты участников из хранилища экзамена (папка технической подготовки)
	/// </summary>
	public static class ParticipantDataPackProvider
	{
		/// <summary>
		/// Прочитать JSON пакеты участников (*.json) из хранилища экзамена; нет папки или пакетов - пустой список
		/// </summary>
		public static IList<ParticipantDataPackIs> GetParticipantDataPack(IExam exam)
		{
			var result = new List<ParticipantDataPackIs>();
			string repository = exam.TechReadinessPack?.Repository;
			// Having no technical readiness, an empty path or a missing folder all yield an empty
			// list rather than an error.
			if (string.IsNullOrEmpty(repository) || !Directory.Exists(repository)) return result;

			var connection = new AisSQLiteConnection();
			foreach (string file in Directory.GetFiles(repository, "*.json"))
			{
				ParticipantDataPackIs pack;
				try
				{
					pack = JsonConvert.DeserializeObject<ParticipantDataPackIs>(File.ReadAllText(file));
				}
				catch (JsonException ex)
				{
					// A malformed file is logged and skipped, so one bad pack does not hide the
					// others. Only JsonException is caught, so file read errors still propagate to
					// the caller.
					GlobalLog.WriteLog(string.Format("Пакет участников {0} не прочитан: {1}", file, ex.Message));
					continue;
				}
				if (pack == null) continue;

				// Файлы участников пакета лежат в папке с именем пакета
				pack.Folder = Path.Combine(repository, Path.GetFileNameWithoutExtension(file));
				// JSON with a null participants array overwrites the property initializer, so the
				// list is reset here and neither the loop nor later callers see null.
				pack.Participants = pack.Participants ?? new List<ParticipantOfflineIs>();
				foreach (var part in pack.Participants)
				{
					part.Surname = part.Surname ?? string.Empty;
					part.Name = part.Name ?? string.Empty;
					part.Secondname = part.Secondname ?? string.Empty;
					part.DocumentSeries = part.DocumentSeries ?? string.Empty;
					part.DocumentNumber = part.DocumentNumber ?? string.Empty;
					part.Class = part.Class ?? string.Empty;
					part.Reserve = part.Reserve ?? string.Empty;
					part.AuditoryCode = part.AuditoryCode ?? string.Empty;
					// Folder must be set before this call, because the participant path is built
					// from it.
					part.FileIsExist = File.Exists(ParticipantOfflineProvider.GetParticipantOfflinePath(pack, part));
					part.FileIsListened = connection.GetAudioCheck(exam, pack, part);
				}
				result.Add(pack);
			}

			return result;
		}
	}
}
