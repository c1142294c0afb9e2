/*
 * Collects the fields of a new exam in a modal dialog and stores it through the shared connection.
 * Test types and regions are loaded from the database when the form opens, and the dialog closes
 * with OK only after AddExam accepts the record.
 */
using System;
using System.Windows.Forms;

using DesktopAudioStation.DataBaseConnection;
using DesktopAudioStation.Models.Abstract;
using DesktopAudioStation.Models.Entities;

namespace DesktopAudioStation.Forms
{
	/// <summary>
	/// Добавление экзамена
	/// </summary>
	public partial class ExamForm : Form
	{
		private readonly AisSQLiteConnection connection;

		public ExamForm(AisSQLiteConnection _connection)
		{
			InitializeComponent();
			connection = _connection;

			foreach (ITestType testType in connection.GetTestTypes()) comboBoxTestType.Items.Add(testType);
			foreach (IRegion region in connection.GetRegions()) comboBoxRegion.Items.Add(region);
			// If any test types are loaded, the last one is preselected, along with the first
			// region. An empty list leaves nothing selected, which the OK check then rejects.
			if (comboBoxTestType.Items.Count > 0) comboBoxTestType.SelectedIndex = comboBoxTestType.Items.Count - 1;
			if (comboBoxRegion.Items.Count > 0) comboBoxRegion.SelectedIndex = 0;
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			var testType = comboBoxTestType.SelectedItem as ITestType;
			var region = comboBoxRegion.SelectedItem as IRegion;
			if (testType == null || region == null || textBoxSubjectName.Text.Trim().Length == 0)
			{
				MessageBox.Show("Заполните тип испытания, регион и наименование предмета.", "Добавление экзамена", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// Each attempt gets a fresh PackageID, and only the date part of the picker is kept.
			// The numeric boxes allow values up to 999999, so the casts to int always fit.
			IExam exam = new Exam
			{
				PackageID = Guid.NewGuid(),
				TestTypeCode = testType.TestTypeCode,
				RegionCode = region.RegionCode,
				GovermentCode = (int)numericGoverment.Value,
				StationCode = (int)numericStation.Value,
				SubjectCode = (int)numericSubjectCode.Value,
				SubjectName = textBoxSubjectName.Text.Trim(),
				ExamDate = dateTimePickerExamDate.Value.Date
			};

			// When AddExam returns false, the dialog stays open with the entered values kept.
			if (!connection.AddExam(exam))
			{
				MessageBox.Show("Такой экзамен уже существует.", "Добавление экзамена", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			DialogResult = DialogResult.OK;
		}
	}
}
