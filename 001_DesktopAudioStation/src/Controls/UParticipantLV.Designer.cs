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
			this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.columnHeader10 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.columnHeader6 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.columnHeader9 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.columnHeader5 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.columnHeader7 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.columnHeader8 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.SuspendLayout();
			// 
			// listViewParticipant
			// 
			this.listViewParticipant.AllowColumnReorder = true;
			this.listViewParticipant.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader6,
            this.columnHeader10,
            this.columnHeader9,
            this.columnHeader5,
            this.columnHeader7,
            this.columnHeader8});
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
			// columnHeader1
			// 
			this.columnHeader1.Text = "№";
			this.columnHeader1.Width = 40;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "ФИО участника";
			this.columnHeader2.Width = 240;
			// 
			// columnHeader10
			// 
			this.columnHeader10.DisplayIndex = 6;
			this.columnHeader10.Text = "ОВЗ";
			this.columnHeader10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Документ серия";
			this.columnHeader3.Width = 150;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Документ номер";
			this.columnHeader4.Width = 150;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Класс";
			this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader6.Width = 75;
			// 
			// columnHeader9
			// 
			this.columnHeader9.DisplayIndex = 5;
			this.columnHeader9.Text = "Аудитория";
			this.columnHeader9.Width = 92;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "Длительность";
			this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader5.Width = 106;
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "Доступность аудиофайла";
			this.columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader7.Width = 190;
			// 
			// columnHeader8
			// 
			this.columnHeader8.Text = "Прослушан?";
			this.columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader8.Width = 80;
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
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private System.Windows.Forms.ColumnHeader columnHeader8;
		private System.Windows.Forms.ColumnHeader columnHeader9;
		private System.Windows.Forms.ColumnHeader columnHeader10;
	}
}
