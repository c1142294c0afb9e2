namespace DesktopAudioStation.Forms
{
	partial class ListeningForm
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
			this.panelTop = new System.Windows.Forms.Panel();
			this.labelFilter = new System.Windows.Forms.Label();
			this.textBoxFilter = new System.Windows.Forms.TextBox();
			this.buttonUpdate = new System.Windows.Forms.Button();
			this.labelInfo = new System.Windows.Forms.Label();
			this.panelParticipants = new System.Windows.Forms.Panel();
			this.panelPlayer = new System.Windows.Forms.Panel();
			this.panelTop.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelTop
			// 
			this.panelTop.Controls.Add(this.labelFilter);
			this.panelTop.Controls.Add(this.textBoxFilter);
			this.panelTop.Controls.Add(this.buttonUpdate);
			this.panelTop.Controls.Add(this.labelInfo);
			this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelTop.Name = "panelTop";
			this.panelTop.Size = new System.Drawing.Size(984, 40);
			this.panelTop.TabIndex = 0;
			// 
			// labelFilter
			// 
			this.labelFilter.AutoSize = true;
			this.labelFilter.Location = new System.Drawing.Point(8, 13);
			this.labelFilter.Name = "labelFilter";
			this.labelFilter.Text = "Поиск:";
			// 
			// textBoxFilter
			// 
			this.textBoxFilter.Location = new System.Drawing.Point(60, 10);
			this.textBoxFilter.Name = "textBoxFilter";
			this.textBoxFilter.Size = new System.Drawing.Size(250, 20);
			this.textBoxFilter.TabIndex = 0;
			this.textBoxFilter.TextChanged += new System.EventHandler(this.textBoxFilter_TextChanged);
			// 
			// buttonUpdate
			// 
			this.buttonUpdate.Location = new System.Drawing.Point(320, 7);
			this.buttonUpdate.Name = "buttonUpdate";
			this.buttonUpdate.Size = new System.Drawing.Size(100, 26);
			this.buttonUpdate.TabIndex = 1;
			this.buttonUpdate.Text = "Обновить";
			this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
			// 
			// labelInfo
			// 
			this.labelInfo.AutoSize = true;
			this.labelInfo.Location = new System.Drawing.Point(440, 13);
			this.labelInfo.Name = "labelInfo";
			// 
			// panelParticipants
			// 
			this.panelParticipants.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelParticipants.Name = "panelParticipants";
			this.panelParticipants.TabIndex = 1;
			// 
			// panelPlayer
			// 
			this.panelPlayer.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelPlayer.Name = "panelPlayer";
			this.panelPlayer.Size = new System.Drawing.Size(984, 134);
			this.panelPlayer.TabIndex = 2;
			// 
			// ListeningForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1210, 600);
			this.Controls.Add(this.panelParticipants);
			this.Controls.Add(this.panelPlayer);
			this.Controls.Add(this.panelTop);
			this.Name = "ListeningForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ListeningForm_FormClosing);
			this.panelTop.ResumeLayout(false);
			this.panelTop.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel panelTop;
		private System.Windows.Forms.Label labelFilter;
		private System.Windows.Forms.TextBox textBoxFilter;
		private System.Windows.Forms.Button buttonUpdate;
		private System.Windows.Forms.Label labelInfo;
		private System.Windows.Forms.Panel panelParticipants;
		private System.Windows.Forms.Panel panelPlayer;
	}
}
