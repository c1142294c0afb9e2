/*
 * Sets a new password for the given user once the two entries match, storing its SHA-256 hash
 * rather than the text itself.
 */
using System;
using System.Windows.Forms;

using Cipher;
using DesktopAudioStation.DataBaseConnection;
using DesktopAudioStation.Models.Abstract;

namespace DesktopAudioStation.Forms
{
	/// <summary>
	/// Смена пароля вошедшего пользователя
	/// </summary>
	public partial class PasswordForm : Form
	{
		private readonly AisSQLiteConnection connection;
		private readonly IUser user;

		public PasswordForm(AisSQLiteConnection _connection, IUser _user)
		{
			InitializeComponent();
			connection = _connection;
			user = _user;
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			// The comparison is exact and ordinal, so case and spaces count. An empty password is
			// refused.
			if (textBoxPassword.Text.Length == 0 || textBoxPassword.Text != textBoxRepeat.Text)
			{
				MessageBox.Show("Пароль пуст или не совпадает с повтором.", "Смена пароля", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// Crypt.Cipher returns 64 uppercase hex characters. The hash is set on the user object
			// first and then written to the database.
			user.UserPassword = Crypt.Cipher(textBoxPassword.Text);
			connection.UpdateUserPassword(user, user.UserPassword);
			MessageBox.Show("Пароль изменён.", "Смена пароля", MessageBoxButtons.OK, MessageBoxIcon.Information);
			DialogResult = DialogResult.OK;
		}
	}
}
