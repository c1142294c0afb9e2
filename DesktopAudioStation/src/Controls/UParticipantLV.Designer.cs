namespace DesktopAudioStation.Controls
{
	partial class UParticipantLV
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

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.listViewParticipant = new System.Windows.Forms.ListView();
			this.columnNumber = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.columnFullName = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.columnReserve = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.columnDocumentSeries = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.columnDocumentNumber = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.columnClass = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.columnAuditory = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.columnDuration = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.columnFileIsExist = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.columnListened = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.SuspendLayout();
			// 
			// listViewParticipant
			// 
			this.listViewParticipant.AllowColumnReorder = true;
			this.listViewParticipant.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnNumber,
            this.columnFullName,
            this.columnDocumentSeries,
            this.columnDocumentNumber,
            this.columnClass,
            this.columnReserve,
            this.columnAuditory,
            this.columnDuration,
            this.columnFileIsExist,
            this.columnListened});
			this.listViewParticipant.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listViewParticipant.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.listViewParticipant.FullRowSelect = true;
			this.listViewParticipant.GridLines = true;
			this.listViewParticipant.HideSelection = false;
			this.listViewParticipant.Location = new System.Drawing.Point(0, 0);
			this.listViewParticipant.MultiSelect = false;
			this.listViewParticipant.Name = "listViewParticipant";
			this.listViewParticipant.Size = new System.Drawing.Size(939, 390);
			this.listViewParticipant.TabIndex = 4;
			this.listViewParticipant.UseCompatibleStateImageBehavior = false;
			this.listViewParticipant.View = System.Windows.Forms.View.Details;
			this.listViewParticipant.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewParticipant_ColumnClick);
			this.listViewParticipant.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listViewParticipant_ItemSelectionChanged);
			// 
			// columnNumber
			// 
			this.columnNumber.Text = "№";
			this.columnNumber.Width = 40;
			// 
			// columnFullName
			// 
			this.columnFullName.Text = "ФИО участника";
			this.columnFullName.Width = 240;
			// 
			// columnReserve
			// 
			this.columnReserve.DisplayIndex = 6;
			this.columnReserve.Text = "ОВЗ";
			this.columnReserve.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// columnDocumentSeries
			// 
			this.columnDocumentSeries.Text = "Документ серия";
			this.columnDocumentSeries.Width = 150;
			// 
			// columnDocumentNumber
			// 
			this.columnDocumentNumber.Text = "Документ номер";
			this.columnDocumentNumber.Width = 150;
			// 
			// columnClass
			// 
			this.columnClass.Text = "Класс";
			this.columnClass.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnClass.Width = 75;
			// 
			// columnAuditory
			// 
			this.columnAuditory.DisplayIndex = 5;
			this.columnAuditory.Text = "Аудитория";
			this.columnAuditory.Width = 92;
			// 
			// columnDuration
			// 
			this.columnDuration.Text = "Длительность";
			this.columnDuration.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnDuration.Width = 106;
			// 
			// columnFileIsExist
			// 
			this.columnFileIsExist.Text = "Доступность аудиофайла";
			this.columnFileIsExist.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnFileIsExist.Width = 190;
			// 
			// columnListened
			// 
			this.columnListened.Text = "Прослушан?";
			this.columnListened.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnListened.Width = 80;
			// 
			// UParticipantLV
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.listViewParticipant);
			this.Name = "UParticipantLV";
			this.Size = new System.Drawing.Size(939, 390);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.ListView listViewParticipant;
		private System.Windows.Forms.ColumnHeader columnNumber;
		private System.Windows.Forms.ColumnHeader columnFullName;
		private System.Windows.Forms.ColumnHeader columnDocumentSeries;
		private System.Windows.Forms.ColumnHeader columnDocumentNumber;
		private System.Windows.Forms.ColumnHeader columnClass;
		private System.Windows.Forms.ColumnHeader columnDuration;
		private System.Windows.Forms.ColumnHeader columnFileIsExist;
		private System.Windows.Forms.ColumnHeader columnListened;
		private System.Windows.Forms.ColumnHeader columnAuditory;
		private System.Windows.Forms.ColumnHeader columnReserve;
	}
}
