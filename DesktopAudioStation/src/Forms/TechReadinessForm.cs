/*
 * Records the technical setup of one exam: the playback device, the folder that holds the audio
 * files and the system time. Devices are listed from the audio render collection with the default
 * device preselected. The folder is prefilled from any earlier setup, and saving stores a new
 * TechReadiness on the exam before passing the exam to AddTechReadiness.
 */
using System;
using System.IO;
using System.Windows.Forms;
using NAudio.CoreAudioApi;

using Player.Audio;

using DesktopAudioStation.DataBaseConnection;
using DesktopAudioStation.Helper;
using DesktopAudioStation.Models.Abstract;
using DesktopAudioStation.Models.Entities;

namespace DesktopAudioStation.Forms
{
	/// <summary>
	/// Техническая подготовка экзамена: устройство воспроизведения, хранилище аудиофайлов, системное время
	/// </summary>
	public partial class TechReadinessForm : Form
	{
		private readonly AisSQLiteConnection connection;
		private readonly IExam exam;

		public TechReadinessForm(AisSQLiteConnection _connection, IExam _exam)
		{
			InitializeComponent();
			connection = _connection;
			exam = _exam;
			Text = string.Format("Техническая подготовка: {0} ({1:dd.MM.yyyy})", exam.SubjectName, exam.ExamDate);

			try
			{
				string error = string.Empty;
				Exception exception = null;
				// A failure while listing devices is caught below, logged and shown, and the form
				// still opens with an empty or partial list. A null default only leaves nothing
				// preselected.
				MMDevice defaultDevice = MMDeviceResolve.GetAudioRenderDefault(ref error, ref exception);
				foreach (MMDevice device in MMDeviceResolve.GetAudioRenderCollection())
				{
					comboBoxDevice.Items.Add(device);
					if (defaultDevice != null && device.ID == defaultDevice.ID) comboBoxDevice.SelectedItem = device;
				}
			}
			catch (Exception ex)
			{
				GlobalLog.WriteLog(ex.ToString());
				MessageBox.Show(string.Format("Не удалось получить список устройств воспроизведения.\r\n{0}", ex.Message),
					"Техническая подготовка", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}

			if (exam.TechReadinessPack != null) textBoxRepository.Text = exam.TechReadinessPack.Repository;
			// The label shows the time when the form opened; the stored value is read again when
			// the user saves.
			labelSystemDateTimeValue.Text = DateTimeConvert.ForSQLite;
		}

		private void buttonBrowse_Click(object sender, EventArgs e)
		{
			using (var dialog = new FolderBrowserDialog { SelectedPath = textBoxRepository.Text })
			{
				if (dialog.ShowDialog(this) == DialogResult.OK) textBoxRepository.Text = dialog.SelectedPath;
			}
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			var device = comboBoxDevice.SelectedItem as MMDevice;
			// Saving needs a selected device and an existing folder, so an empty device list
			// blocks saving.
			if (device == null || !Directory.Exists(textBoxRepository.Text))
			{
				MessageBox.Show("Выберите устройство воспроизведения и существующую папку хранилища аудиофайлов.",
					"Техническая подготовка", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// The new pack replaces any earlier one on the exam before AddTechReadiness receives
			// the exam.
			exam.TechReadinessPack = new TechReadiness
			{
				DeviceID = device.ID,
				DeviceName = device.FriendlyName,
				Repository = textBoxRepository.Text,
				SystemDateTime = DateTimeConvert.ForSQLite
			};
			connection.AddTechReadiness(exam);
			DialogResult = DialogResult.OK;
		}
	}
}
