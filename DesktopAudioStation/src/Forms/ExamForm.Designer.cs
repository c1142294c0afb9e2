namespace DesktopAudioStation.Forms
{
	partial class ExamForm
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
			this.labelTestType = new System.Windows.Forms.Label();
			this.comboBoxTestType = new System.Windows.Forms.ComboBox();
			this.labelRegion = new System.Windows.Forms.Label();
			this.comboBoxRegion = new System.Windows.Forms.ComboBox();
			this.labelGoverment = new System.Windows.Forms.Label();
			this.numericGoverment = new System.Windows.Forms.NumericUpDown();
			this.labelStation = new System.Windows.Forms.Label();
			this.numericStation = new System.Windows.Forms.NumericUpDown();
			this.labelSubjectCode = new System.Windows.Forms.Label();
			this.numericSubjectCode = new System.Windows.Forms.NumericUpDown();
			this.labelSubjectName = new System.Windows.Forms.Label();
			this.textBoxSubjectName = new System.Windows.Forms.TextBox();
			this.labelExamDate = new System.Windows.Forms.Label();
			this.dateTimePickerExamDate = new System.Windows.Forms.DateTimePicker();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelTestType
			// 
			this.labelTestType.AutoSize = true;
			this.labelTestType.Location = new System.Drawing.Point(12, 15);
			this.labelTestType.Name = "labelTestType";
			this.labelTestType.Text = "Тип испытания:";
			// 
			// comboBoxTestType
			// 
			this.comboBoxTestType.Location = new System.Drawing.Point(120, 12);
			this.comboBoxTestType.Name = "comboBoxTestType";
			this.comboBoxTestType.Size = new System.Drawing.Size(400, 20);
			this.comboBoxTestType.TabIndex = 0;
			this.comboBoxTestType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// labelRegion
			// 
			this.labelRegion.AutoSize = true;
			this.labelRegion.Location = new System.Drawing.Point(12, 43);
			this.labelRegion.Name = "labelRegion";
			this.labelRegion.Text = "Регион:";
			// 
			// comboBoxRegion
			// 
			this.comboBoxRegion.Location = new System.Drawing.Point(120, 40);
			this.comboBoxRegion.Name = "comboBoxRegion";
			this.comboBoxRegion.Size = new System.Drawing.Size(400, 20);
			this.comboBoxRegion.TabIndex = 1;
			this.comboBoxRegion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// labelGoverment
			// 
			this.labelGoverment.AutoSize = true;
			this.labelGoverment.Location = new System.Drawing.Point(12, 71);
			this.labelGoverment.Name = "labelGoverment";
			this.labelGoverment.Text = "Код ОИВ:";
			// 
			// numericGoverment
			// 
			this.numericGoverment.Location = new System.Drawing.Point(120, 68);
			this.numericGoverment.Name = "numericGoverment";
			this.numericGoverment.Size = new System.Drawing.Size(120, 20);
			this.numericGoverment.TabIndex = 2;
			this.numericGoverment.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
			// 
			// labelStation
			// 
			this.labelStation.AutoSize = true;
			this.labelStation.Location = new System.Drawing.Point(12, 99);
			this.labelStation.Name = "labelStation";
			this.labelStation.Text = "Код ППЭ:";
			// 
			// numericStation
			// 
			this.numericStation.Location = new System.Drawing.Point(120, 96);
			this.numericStation.Name = "numericStation";
			this.numericStation.Size = new System.Drawing.Size(120, 20);
			this.numericStation.TabIndex = 3;
			this.numericStation.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
			// 
			// labelSubjectCode
			// 
			this.labelSubjectCode.AutoSize = true;
			this.labelSubjectCode.Location = new System.Drawing.Point(12, 127);
			this.labelSubjectCode.Name = "labelSubjectCode";
			this.labelSubjectCode.Text = "Код предмета:";
			// 
			// numericSubjectCode
			// 
			this.numericSubjectCode.Location = new System.Drawing.Point(120, 124);
			this.numericSubjectCode.Name = "numericSubjectCode";
			this.numericSubjectCode.Size = new System.Drawing.Size(120, 20);
			this.numericSubjectCode.TabIndex = 4;
			this.numericSubjectCode.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
			// 
			// labelSubjectName
			// 
			this.labelSubjectName.AutoSize = true;
			this.labelSubjectName.Location = new System.Drawing.Point(12, 155);
			this.labelSubjectName.Name = "labelSubjectName";
			this.labelSubjectName.Text = "Предмет:";
			// 
			// textBoxSubjectName
			// 
			this.textBoxSubjectName.Location = new System.Drawing.Point(120, 152);
			this.textBoxSubjectName.Name = "textBoxSubjectName";
			this.textBoxSubjectName.Size = new System.Drawing.Size(400, 20);
			this.textBoxSubjectName.TabIndex = 5;
			// 
			// labelExamDate
			// 
			this.labelExamDate.AutoSize = true;
			this.labelExamDate.Location = new System.Drawing.Point(12, 183);
			this.labelExamDate.Name = "labelExamDate";
			this.labelExamDate.Text = "Дата экзамена:";
			// 
			// dateTimePickerExamDate
			// 
			this.dateTimePickerExamDate.Location = new System.Drawing.Point(120, 180);
			this.dateTimePickerExamDate.Name = "dateTimePickerExamDate";
			this.dateTimePickerExamDate.Size = new System.Drawing.Size(120, 20);
			this.dateTimePickerExamDate.TabIndex = 6;
			this.dateTimePickerExamDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(364, 214);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 25);
			this.buttonOK.TabIndex = 7;
			this.buttonOK.Text = "Добавить";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(445, 214);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 25);
			this.buttonCancel.TabIndex = 8;
			this.buttonCancel.Text = "Отмена";
			// 
			// ExamForm
			// 
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(534, 251);
			this.Controls.Add(this.labelTestType);
			this.Controls.Add(this.comboBoxTestType);
			this.Controls.Add(this.labelRegion);
			this.Controls.Add(this.comboBoxRegion);
			this.Controls.Add(this.labelGoverment);
			this.Controls.Add(this.numericGoverment);
			this.Controls.Add(this.labelStation);
			this.Controls.Add(this.numericStation);
			this.Controls.Add(this.labelSubjectCode);
			this.Controls.Add(this.numericSubjectCode);
			this.Controls.Add(this.labelSubjectName);
			this.Controls.Add(this.textBoxSubjectName);
			this.Controls.Add(this.labelExamDate);
			this.Controls.Add(this.dateTimePickerExamDate);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ExamForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Добавление экзамена";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label labelTestType;
		private System.Windows.Forms.ComboBox comboBoxTestType;
		private System.Windows.Forms.Label labelRegion;
		private System.Windows.Forms.ComboBox comboBoxRegion;
		private System.Windows.Forms.Label labelGoverment;
		private System.Windows.Forms.NumericUpDown numericGoverment;
		private System.Windows.Forms.Label labelStation;
		private System.Windows.Forms.NumericUpDown numericStation;
		private System.Windows.Forms.Label labelSubjectCode;
		private System.Windows.Forms.NumericUpDown numericSubjectCode;
		private System.Windows.Forms.Label labelSubjectName;
		private System.Windows.Forms.TextBox textBoxSubjectName;
		private System.Windows.Forms.Label labelExamDate;
		private System.Windows.Forms.DateTimePicker dateTimePickerExamDate;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
	}
}
