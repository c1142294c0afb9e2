namespace DesktopAudioStation.Models.Entities
{
	/// <summary>
	/// Сводка по перечню участников экзамена
	/// </summary>
	public class VoiceInfo
	{
		public int ParticipantsCount { get; set; }

		public int AudiofilesCount { get; set; }

		public int ListeningAudiofilesCount { get; set; }
	}
}
