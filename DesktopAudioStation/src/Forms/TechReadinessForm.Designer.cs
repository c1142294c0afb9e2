namespace DesktopAudioStation.Forms
{
	partial class TechReadinessForm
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
			this.labelDevice = new System.Windows.Forms.Label();
			this.comboBoxDevice = new System.Windows.Forms.ComboBox();
			this.labelRepository = new System.Windows.Forms.Label();
			this.textBoxRepository = new System.Windows.Forms.TextBox();
			this.buttonBrowse = new System.Windows.Forms.Button();
			this.labelSystemDateTime = new System.Windows.Forms.Label();
			this.labelSystemDateTimeValue = new System.Windows.Forms.Label();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelDevice
			// 
			this.labelDevice.AutoSize = true;
			this.labelDevice.Location = new System.Drawing.Point(12, 15);
			this.labelDevice.Name = "labelDevice";
			this.labelDevice.Text = "Устройство воспроизведения:";
			// 
			// comboBoxDevice
			// 
			this.comboBoxDevice.DisplayMember = "FriendlyName";
			this.comboBoxDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxDevice.Location = new System.Drawing.Point(190, 12);
			this.comboBoxDevice.Name = "comboBoxDevice";
			this.comboBoxDevice.Size = new System.Drawing.Size(380, 21);
			this.comboBoxDevice.TabIndex = 0;
			// 
			// labelRepository
			// 
			this.labelRepository.AutoSize = true;
			this.labelRepository.Location = new System.Drawing.Point(12, 45);
			this.labelRepository.Name = "labelRepository";
			this.labelRepository.Text = "Хранилище аудиофайлов:";
			// 
			// textBoxRepository
			// 
			this.textBoxRepository.Location = new System.Drawing.Point(190, 42);
			this.textBoxRepository.Name = "textBoxRepository";
			this.textBoxRepository.Size = new System.Drawing.Size(300, 20);
			this.textBoxRepository.TabIndex = 1;
			// 
			// buttonBrowse
			// 
			this.buttonBrowse.Location = new System.Drawing.Point(495, 40);
			this.buttonBrowse.Name = "buttonBrowse";
			this.buttonBrowse.Size = new System.Drawing.Size(75, 24);
			this.buttonBrowse.TabIndex = 2;
			this.buttonBrowse.Text = "Обзор...";
			this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
			// 
			// labelSystemDateTime
			// 
			this.labelSystemDateTime.AutoSize = true;
			this.labelSystemDateTime.Location = new System.Drawing.Point(12, 75);
			this.labelSystemDateTime.Name = "labelSystemDateTime";
			this.labelSystemDateTime.Text = "Системные дата и время:";
			// 
			// labelSystemDateTimeValue
			// 
			this.labelSystemDateTimeValue.AutoSize = true;
			this.labelSystemDateTimeValue.Location = new System.Drawing.Point(190, 75);
			this.labelSystemDateTimeValue.Name = "labelSystemDateTimeValue";
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(414, 105);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 25);
			this.buttonOK.TabIndex = 3;
			this.buttonOK.Text = "Сохранить";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(495, 105);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 25);
			this.buttonCancel.TabIndex = 4;
			this.buttonCancel.Text = "Отмена";
			// 
			// TechReadinessForm
			// 
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(584, 142);
			this.Controls.Add(this.labelDevice);
			this.Controls.Add(this.comboBoxDevice);
			this.Controls.Add(this.labelRepository);
			this.Controls.Add(this.textBoxRepository);
			this.Controls.Add(this.buttonBrowse);
			this.Controls.Add(this.labelSystemDateTime);
			this.Controls.Add(this.labelSystemDateTimeValue);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TechReadinessForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label labelDevice;
		private System.Windows.Forms.ComboBox comboBoxDevice;
		private System.Windows.Forms.Label labelRepository;
		private System.Windows.Forms.TextBox textBoxRepository;
		private System.Windows.Forms.Button buttonBrowse;
		private System.Windows.Forms.Label labelSystemDateTime;
		private System.Windows.Forms.Label labelSystemDateTimeValue;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
	}
}
