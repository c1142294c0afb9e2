namespace DesktopAudioStation
{
	partial class Main
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panelButtons = new System.Windows.Forms.FlowLayoutPanel();
			this.buttonAddExam = new System.Windows.Forms.Button();
			this.buttonRemoveExam = new System.Windows.Forms.Button();
			this.buttonTechReadiness = new System.Windows.Forms.Button();
			this.buttonListening = new System.Windows.Forms.Button();
			this.buttonPassword = new System.Windows.Forms.Button();
			this.listViewExams = new System.Windows.Forms.ListView();
			this.columnTestType = new System.Windows.Forms.ColumnHeader();
			this.columnRegion = new System.Windows.Forms.ColumnHeader();
			this.columnGoverment = new System.Windows.Forms.ColumnHeader();
			this.columnStation = new System.Windows.Forms.ColumnHeader();
			this.columnSubjectCode = new System.Windows.Forms.ColumnHeader();
			this.columnSubjectName = new System.Windows.Forms.ColumnHeader();
			this.columnExamDate = new System.Windows.Forms.ColumnHeader();
			this.columnTechReadiness = new System.Windows.Forms.ColumnHeader();
			this.labelUser = new System.Windows.Forms.Label();
			this.panelButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelButtons
			// 
			this.panelButtons.Controls.Add(this.buttonAddExam);
			this.panelButtons.Controls.Add(this.buttonRemoveExam);
			this.panelButtons.Controls.Add(this.buttonTechReadiness);
			this.panelButtons.Controls.Add(this.buttonListening);
			this.panelButtons.Controls.Add(this.buttonPassword);
			this.panelButtons.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelButtons.Name = "panelButtons";
			this.panelButtons.Size = new System.Drawing.Size(984, 40);
			this.panelButtons.TabIndex = 0;
			// 
			// buttonAddExam
			// 
			this.buttonAddExam.Name = "buttonAddExam";
			this.buttonAddExam.Size = new System.Drawing.Size(150, 30);
			this.buttonAddExam.TabIndex = 0;
			this.buttonAddExam.Text = "Добавить экзамен";
			this.buttonAddExam.Click += new System.EventHandler(this.buttonAddExam_Click);
			// 
			// buttonRemoveExam
			// 
			this.buttonRemoveExam.Name = "buttonRemoveExam";
			this.buttonRemoveExam.Size = new System.Drawing.Size(150, 30);
			this.buttonRemoveExam.TabIndex = 1;
			this.buttonRemoveExam.Text = "Удалить экзамен";
			this.buttonRemoveExam.Click += new System.EventHandler(this.buttonRemoveExam_Click);
			// 
			// buttonTechReadiness
			// 
			this.buttonTechReadiness.Name = "buttonTechReadiness";
			this.buttonTechReadiness.Size = new System.Drawing.Size(190, 30);
			this.buttonTechReadiness.TabIndex = 2;
			this.buttonTechReadiness.Text = "Техническая подготовка";
			this.buttonTechReadiness.Click += new System.EventHandler(this.buttonTechReadiness_Click);
			// 
			// buttonListening
			// 
			this.buttonListening.Name = "buttonListening";
			this.buttonListening.Size = new System.Drawing.Size(150, 30);
			this.buttonListening.TabIndex = 3;
			this.buttonListening.Text = "Прослушивание";
			this.buttonListening.Click += new System.EventHandler(this.buttonListening_Click);
			// 
			// buttonPassword
			// 
			this.buttonPassword.Name = "buttonPassword";
			this.buttonPassword.Size = new System.Drawing.Size(150, 30);
			this.buttonPassword.TabIndex = 4;
			this.buttonPassword.Text = "Сменить пароль";
			this.buttonPassword.Click += new System.EventHandler(this.buttonPassword_Click);
			// 
			// listViewExams
			// 
			this.listViewExams.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnTestType,
			this.columnRegion,
			this.columnGoverment,
			this.columnStation,
			this.columnSubjectCode,
			this.columnSubjectName,
			this.columnExamDate,
			this.columnTechReadiness});
			this.listViewExams.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listViewExams.FullRowSelect = true;
			this.listViewExams.GridLines = true;
			this.listViewExams.HideSelection = false;
			this.listViewExams.MultiSelect = false;
			this.listViewExams.Name = "listViewExams";
			this.listViewExams.TabIndex = 1;
			this.listViewExams.View = System.Windows.Forms.View.Details;
			// 
			// columns
			// 
			this.columnTestType.Text = "Тип испытания";
			this.columnTestType.Width = 200;
			this.columnRegion.Text = "Регион";
			this.columnRegion.Width = 150;
			this.columnGoverment.Text = "Код ОИВ";
			this.columnGoverment.Width = 70;
			this.columnStation.Text = "Код ППЭ";
			this.columnStation.Width = 70;
			this.columnSubjectCode.Text = "Код предмета";
			this.columnSubjectCode.Width = 90;
			this.columnSubjectName.Text = "Предмет";
			this.columnSubjectName.Width = 160;
			this.columnExamDate.Text = "Дата экзамена";
			this.columnExamDate.Width = 100;
			this.columnTechReadiness.Text = "Техническая подготовка";
			this.columnTechReadiness.Width = 140;
			// 
			// labelUser
			// 
			this.labelUser.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.labelUser.Name = "labelUser";
			this.labelUser.Size = new System.Drawing.Size(984, 22);
			this.labelUser.TabIndex = 2;
			this.labelUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Main
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1000, 500);
			this.Controls.Add(this.listViewExams);
			this.Controls.Add(this.labelUser);
			this.Controls.Add(this.panelButtons);
			this.Name = "Main";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Станция прослушивания ответов итогового собеседования";
			this.Load += new System.EventHandler(this.Main_Load);
			this.panelButtons.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.FlowLayoutPanel panelButtons;
		private System.Windows.Forms.Button buttonAddExam;
		private System.Windows.Forms.Button buttonRemoveExam;
		private System.Windows.Forms.Button buttonTechReadiness;
		private System.Windows.Forms.Button buttonListening;
		private System.Windows.Forms.Button buttonPassword;
		private System.Windows.Forms.ListView listViewExams;
		private System.Windows.Forms.ColumnHeader columnTestType;
		private System.Windows.Forms.ColumnHeader columnRegion;
		private System.Windows.Forms.ColumnHeader columnGoverment;
		private System.Windows.Forms.ColumnHeader columnStation;
		private System.Windows.Forms.ColumnHeader columnSubjectCode;
		private System.Windows.Forms.ColumnHeader columnSubjectName;
		private System.Windows.Forms.ColumnHeader columnExamDate;
		private System.Windows.Forms.ColumnHeader columnTechReadiness;
		private System.Windows.Forms.Label labelUser;
	}
}
