/*
 * Shows a password login when the form loads, then enables the buttons according to the user's
 * roles and fills the exam list from the local database. Each action button works on the exam
 * stored in the selected row's Tag, opens a dialog with the shared connection, and rebuilds the
 * list when that dialog returns OK. Closing the login dialog without OK closes the main window.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using Cipher;
using DesktopAudioStation.DataBaseConnection;
using DesktopAudioStation.Forms;
using DesktopAudioStation.Models.Abstract;

namespace DesktopAudioStation
{
	/// <summary>
	/// Главное окно: вход по паролю, перечень экзаменов и действия, открытые ролям пользователя
	/// </summary>
	public partial class Main : Form
	{
		/// <summary>Роль "Технический специалист": настройки экзаменов и техническая подготовка</summary>
		public const int RoleTechnician = 1;
		/// <summary>Роль "Эксперт-собеседник": прослушивание ответов</summary>
		public const int RoleExpert = 2;

		/// <summary>
		/// Created once in the constructor and handed to every dialog this form opens, so all of
		/// them read and write through the same connection object.
		/// </summary>
		private readonly AisSQLiteConnection connection;

		/// <summary>
		/// Пользователь, вошедший в программу
		/// </summary>
		private IUser CurrentUser;

		public Main()
		{
			InitializeComponent();
			connection = new AisSQLiteConnection();
		}

		/// <summary>
		/// Найти пользователя по введённому паролю; null - пароль не подошёл
		/// </summary>
		public static IUser FindUser(AisSQLiteConnection connection, string password)
		{
			// Stored passwords are compared in ciphered form, so the input goes through
			// Crypt.Cipher first. FirstOrDefault means that if two users share a password, the
			// first one returned by GetUsers wins.
			string cipher = Crypt.Cipher(password);
			return connection.GetUsers().FirstOrDefault(u => u.UserPassword == cipher);
		}

		/// <summary>
		/// Есть ли у пользователя указанная роль
		/// </summary>
		public static bool HasRole(IUser user, int roleID)
		{
			// A null user counts as having no roles, so the result of FindUser can be passed in
			// unchecked.
			return user != null && user.Roles.Any(r => r.RoleID == roleID);
		}

		private void Main_Load(object sender, EventArgs e)
		{
			using (var login = new LoginForm(connection))
			{
				if (login.ShowDialog(this) != DialogResult.OK)
				{
					// Close is deferred with BeginInvoke because the form is still inside its Load
					// handler. Returning here also skips the role setup below, which would fail on
					// a null CurrentUser.
					BeginInvoke(new Action(Close));
					return;
				}
				CurrentUser = login.User;
			}

			// Add, remove and technical readiness are all tied to the technician role, and
			// listening to the expert role. A user with both roles gets all four buttons, and the
			// password button is never disabled here.
			bool technician = HasRole(CurrentUser, RoleTechnician);
			buttonAddExam.Enabled = technician;
			buttonRemoveExam.Enabled = technician;
			buttonTechReadiness.Enabled = technician;
			buttonListening.Enabled = HasRole(CurrentUser, RoleExpert);
			labelUser.Text = "Пользователь: " + string.Join(", ", CurrentUser.Roles.Select(r => r.RoleName));

			UpdateExams();
		}

		/// <summary>
		/// Заполнить перечень экзаменов
		/// </summary>
		private void UpdateExams()
		{
			// BeginUpdate and EndUpdate hold back repainting while the whole list is cleared and
			// rebuilt.
			listViewExams.BeginUpdate();
			listViewExams.Items.Clear();
			foreach (IExam exam in connection.GetExams())
			{
				// The value order must match the column order set in the designer. An exam without
				// a technical readiness pack shows fixed text in the last column instead of a
				// date.
				ListViewItem item = new ListViewItem(new string[] {
					exam.TestTypeName,
					exam.RegionName,
					exam.GovermentCode.ToString(),
					exam.StationCode.ToString(),
					exam.SubjectCode.ToString(),
					exam.SubjectName,
					exam.ExamDate.ToString("dd.MM.yyyy"),
					exam.TechReadinessPack != null ? exam.TechReadinessPack.CreateDateTime : "Не пройдена" });
				// The exam object rides in Tag, so SelectedExam returns it without another
				// database lookup.
				item.Tag = exam;
				listViewExams.Items.Add(item);
			}
			listViewExams.EndUpdate();
		}

		/// <summary>
		/// Выбранный экзамен; null - ничего не выбрано (пользователю выводится сообщение)
		/// </summary>
		private IExam SelectedExam()
		{
			if (listViewExams.SelectedItems.Count == 0)
			{
				MessageBox.Show("Выберите экзамен в списке.", "Информация", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return null;
			}
			// MultiSelect is off in the designer, so index 0 is the only selected row.
			return listViewExams.SelectedItems[0].Tag as IExam;
		}

		private void buttonAddExam_Click(object sender, EventArgs e)
		{
			using (var form = new ExamForm(connection))
			{
				// The list is refreshed only on OK; a cancelled dialog leaves it as it was.
				if (form.ShowDialog(this) == DialogResult.OK) UpdateExams();
			}
		}

		private void buttonRemoveExam_Click(object sender, EventArgs e)
		{
			IExam exam = SelectedExam();
			if (exam == null) return;

			if (MessageBox.Show(string.Format("Удалить экзамен «{0}» от {1:dd.MM.yyyy}?", exam.SubjectName, exam.ExamDate),
				"Удаление экзамена", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				// The list is rebuilt from the database after removal, so the deleted row
				// disappears and nothing stale stays in Tag.
				connection.RemoveExam(exam);
				UpdateExams();
			}
		}

		private void buttonTechReadiness_Click(object sender, EventArgs e)
		{
			IExam exam = SelectedExam();
			if (exam == null) return;

			using (var form = new TechReadinessForm(connection, exam))
			{
				if (form.ShowDialog(this) == DialogResult.OK) UpdateExams();
			}
		}

		private void buttonListening_Click(object sender, EventArgs e)
		{
			IExam exam = SelectedExam();
			if (exam == null) return;

			// Прослушивание открывается только после технической подготовки экзамена
			if (exam.TechReadinessPack == null)
			{
				MessageBox.Show("Для экзамена не пройдена техническая подготовка. Пройдите её в настройках экзамена.",
					"Информация", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// Listening does not refresh the exam list when it closes.
			using (var form = new ListeningForm(connection, exam))
			{
				form.ShowDialog(this);
			}
		}

		private void buttonPassword_Click(object sender, EventArgs e)
		{
			using (var form = new PasswordForm(connection, CurrentUser))
			{
				form.ShowDialog(this);
			}
		}
	}
}
