namespace DesktopAudioStation.Forms
{
	partial class PasswordForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.labelPassword = new System.Windows.Forms.Label();
			this.textBoxPassword = new System.Windows.Forms.TextBox();
			this.labelRepeat = new System.Windows.Forms.Label();
			this.textBoxRepeat = new System.Windows.Forms.TextBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelPassword
			// 
			this.labelPassword.AutoSize = true;
			this.labelPassword.Location = new System.Drawing.Point(12, 15);
			this.labelPassword.Name = "labelPassword";
			this.labelPassword.Text = "Новый пароль:";
			// 
			// textBoxPassword
			// 
			this.textBoxPassword.Location = new System.Drawing.Point(120, 12);
			this.textBoxPassword.Name = "textBoxPassword";
			this.textBoxPassword.Size = new System.Drawing.Size(200, 20);
			this.textBoxPassword.TabIndex = 0;
			this.textBoxPassword.UseSystemPasswordChar = true;
			// 
			// labelRepeat
			// 
			this.labelRepeat.AutoSize = true;
			this.labelRepeat.Location = new System.Drawing.Point(12, 41);
			this.labelRepeat.Name = "labelRepeat";
			this.labelRepeat.Text = "Повтор пароля:";
			// 
			// textBoxRepeat
			// 
			this.textBoxRepeat.Location = new System.Drawing.Point(120, 38);
			this.textBoxRepeat.Name = "textBoxRepeat";
			this.textBoxRepeat.Size = new System.Drawing.Size(200, 20);
			this.textBoxRepeat.TabIndex = 1;
			this.textBoxRepeat.UseSystemPasswordChar = true;
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(164, 70);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 25);
			this.buttonOK.TabIndex = 2;
			this.buttonOK.Text = "Сохранить";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(245, 70);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 25);
			this.buttonCancel.TabIndex = 3;
			this.buttonCancel.Text = "Отмена";
			// 
			// PasswordForm
			// 
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(334, 107);
			this.Controls.Add(this.labelPassword);
			this.Controls.Add(this.textBoxPassword);
			this.Controls.Add(this.labelRepeat);
			this.Controls.Add(this.textBoxRepeat);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PasswordForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Смена пароля";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label labelPassword;
		private System.Windows.Forms.TextBox textBoxPassword;
		private System.Windows.Forms.Label labelRepeat;
		private System.Windows.Forms.TextBox textBoxRepeat;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
	}
}
