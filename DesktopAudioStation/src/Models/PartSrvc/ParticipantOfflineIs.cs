using System;

namespace PartSrvc.Models.Entities
{
	/// <summary>
	/// Участник из пакета хранилища; его собственный файл несёт те же GUID и ExportTime и аудиоданные
	/// </summary>
	public class ParticipantOfflineIs : ComModelToPlayer
	{
		public string Surname { get; set; }

		public string Name { get; set; }

		public string Secondname { get; set; }

		public string DocumentSeries { get; set; }

		public string DocumentNumber { get; set; }

		public string Class { get; set; }

		/// <summary>Признак ОВЗ</summary>
		public string Reserve { get; set; }

		public string AuditoryCode { get; set; }

		public Guid GUID { get; set; }

		public DateTime ExportTime { get; set; }

		public TimeSpan AudioDataLength { get; set; }

		public bool FileIsExist { get; set; }

		public bool FileIsListened { get; set; }
	}
}
