/*
 * Lets the user play participants' audio answers for one exam. The participant list passes the
 * selected participant to the player. When the player reports an audio as read, the list marks it,
 * the database records the check and the summary label is refreshed. The player is released on
 * refresh and when the form closes.
 */
using System;
using System.Windows.Forms;

using PartSrvc.Models.Entities;
using Player.Controls;

using DesktopAudioStation.Controls;
using DesktopAudioStation.DataBaseConnection;
using DesktopAudioStation.Helper;
using DesktopAudioStation.Models.Abstract;

namespace DesktopAudioStation.Forms
{
	/// <summary>
	/// Прослушивание ответов участников экзамена
	/// </summary>
	public partial class ListeningForm : Form
	{
		private readonly AisSQLiteConnection connection;
		private readonly IExam exam;
		private readonly UParticipantLV participantLV;
		private readonly UPlayer player;

		public ListeningForm(AisSQLiteConnection _connection, IExam _exam)
		{
			InitializeComponent();
			connection = _connection;
			exam = _exam;
			Text = string.Format("Прослушивание: {0} ({1:dd.MM.yyyy})", exam.SubjectName, exam.ExamDate);

			player = new UPlayer(0);
			player.AudioRead += Player_AudioRead;
			player.ErrorE += Player_ErrorE;
			panelPlayer.Controls.Add(player);

			participantLV = new UParticipantLV(exam);
			participantLV.ParticipantSelect += ParticipantLV_ParticipantSelect;
			panelParticipants.Controls.Add(participantLV);

			UpdateInfo();
		}

		/// <summary>
		/// Сводка: участники, аудиофайлы, прослушано
		/// </summary>
		private void UpdateInfo()
		{
			var info = participantLV.GetInfoFromListView();
			labelInfo.Text = string.Format("Участников: {0}    Аудиофайлов: {1}    Прослушано: {2}",
				info.ParticipantsCount, info.AudiofilesCount, info.ListeningAudiofilesCount);
		}

		/// <summary>
		/// A participant without a file releases the player and stops here. Otherwise
		/// Initialization returns null on success or the exception, which is logged and shown while
		/// the form stays open.
		/// </summary>
		private void ParticipantLV_ParticipantSelect(ParticipantOfflineIs SelectedParticipant)
		{
			UpdateInfo();
			if (!SelectedParticipant.FileIsExist)
			{
				player.Deinitialization();
				return;
			}

			Exception error = player.Initialization(SelectedParticipant);
			if (error != null)
			{
				GlobalLog.WriteLog(error.ToString());
				MessageBox.Show(string.Format("Не удалось подготовить аудиофайл к воспроизведению.\r\n{0}", error.Message),
					"Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Events that carry any other type are ignored. The list is marked first because
		/// UpdateInfo counts from the list view, so the listened total then includes this audio.
		/// </summary>
		private void Player_AudioRead(ComModelToPlayer comModelToPlayer)
		{
			var part = comModelToPlayer as ParticipantOfflineIs;
			if (part == null) return;

			participantLV.ParticipantListened(part);
			connection.AddAudioCheck(exam, participantLV.GetFirstPackFromCollection(part), part);
			UpdateInfo();
		}

		/// <summary>
		/// Every error is logged, but only those flagged messageToUser are shown.
		/// </summary>
		private void Player_ErrorE(bool messageToUser, string error, Exception e)
		{
			GlobalLog.WriteLog(error);
			if (messageToUser)
				MessageBox.Show(error, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		private void textBoxFilter_TextChanged(object sender, EventArgs e)
		{
			// An empty filter is passed to the list as null.
			participantLV.Filtering(textBoxFilter.Text.Length > 0 ? textBoxFilter.Text : null);
		}

		private void buttonUpdate_Click(object sender, EventArgs e)
		{
			player.Deinitialization();
			participantLV.UpdateParticipants();
			// If the box held text, clearing it raises TextChanged, which resets the filter to
			// null on the reloaded list.
			textBoxFilter.Text = string.Empty;
			UpdateInfo();
		}

		private void ListeningForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			player.Deinitialization();
		}
	}
}
