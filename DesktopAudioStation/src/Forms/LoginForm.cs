/*
 * Asks for a password and looks up the matching user through Main.FindUser. On a match, that user
 * is exposed through User and the dialog closes with OK.
 */
using System;
using System.Windows.Forms;

using DesktopAudioStation.DataBaseConnection;
using DesktopAudioStation.Models.Abstract;

namespace DesktopAudioStation.Forms
{
	/// <summary>
	/// Вход в программу по паролю
	/// </summary>
	public partial class LoginForm : Form
	{
		private readonly AisSQLiteConnection connection;

		/// <summary>
		/// Пользователь, чей пароль введён
		/// </summary>
		public IUser User { get; private set; }

		public LoginForm(AisSQLiteConnection _connection)
		{
			InitializeComponent();
			connection = _connection;
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			User = Main.FindUser(connection, textBoxPassword.Text);
			// A failed lookup leaves User null and the dialog open, with the text selected for
			// retyping.
			if (User == null)
			{
				MessageBox.Show("Неверный пароль.", "Вход", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				textBoxPassword.SelectAll();
				textBoxPassword.Focus();
				return;
			}
			DialogResult = DialogResult.OK;
		}
	}
}
