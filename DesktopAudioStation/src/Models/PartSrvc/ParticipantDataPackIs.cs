using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace PartSrvc.Models.Entities
{
	/// <summary>
	/// Пакет участников, выгруженный станцией записи в хранилище экзамена
	/// </summary>
	public class ParticipantDataPackIs
	{
		public Guid GUID { get; set; }

		public DateTime ExportTime { get; set; }

		public List<ParticipantOfflineIs> Participants { get; set; } = new List<ParticipantOfflineIs>();

		/// <summary>
		/// Папка с файлами участников пакета
		/// </summary>
		[JsonIgnore]
		public string Folder { get; set; }
	}
}
