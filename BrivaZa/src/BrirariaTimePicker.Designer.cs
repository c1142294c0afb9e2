namespace BrivaZa
{
    partial class BrirariaTimePicker
    {
        /// <summary> 
        /// Variabel desainer yang diperlukan.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.MaskedTextBox secondTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MaskedTextBox minuteTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox hourTextBox;
        private System.Windows.Forms.Button showPopupButton;

        /// <summary> 
        /// Membersihkan sumber daya yang sedang digunakan.
        /// </summary>
        /// <param name="disposing">true jika sumber daya terkelola harus dibuang; false jika tidak.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kode yang dihasilkan oleh Desainer Komponen

        /// <summary> 
        /// Metode yang diperlukan untuk mendukung Desainer - jangan dimodifikasi 
        /// isi metode ini dengan editor kode.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.secondTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.minuteTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.hourTextBox = new System.Windows.Forms.MaskedTextBox();
            this.showPopupButton = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.showPopupButton, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.MaximumSize = new System.Drawing.Size(0, 24);
            this.tableLayoutPanel1.MinimumSize = new System.Drawing.Size(68, 23);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(68, 23);
            this.tableLayoutPanel1.TabIndex = 6;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.secondTextBox);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.minuteTextBox);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.hourTextBox);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(20, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.MaximumSize = new System.Drawing.Size(0, 24);
            this.panel1.MinimumSize = new System.Drawing.Size(47, 23);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(3, 5, 0, 0);
            this.panel1.Size = new System.Drawing.Size(47, 23);
            this.panel1.TabIndex = 6;
            // 
            // secondTextBox
            // 
            this.secondTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.secondTextBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.secondTextBox.Location = new System.Drawing.Point(57, 5);
            this.secondTextBox.Mask = "00";
            this.secondTextBox.Name = "secondTextBox";
            this.secondTextBox.PromptChar = ' ';
            this.secondTextBox.Size = new System.Drawing.Size(18, 13);
            this.secondTextBox.TabIndex = 0;
            this.secondTextBox.Text = "44";
            this.secondTextBox.ValidatingType = typeof(int);
            this.secondTextBox.TextChanged += new System.EventHandler(this.secondTextBox_TextChanged);
            this.secondTextBox.Enter += new System.EventHandler(this.hourTextBox_Enter);
            this.secondTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.secondTextBox_KeyPress);
            this.secondTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.secondTextBox_KeyUp);
            this.secondTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.hourTextBox_Validating);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.Location = new System.Drawing.Point(47, 5);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(10, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = ":";
            // 
            // minuteTextBox
            // 
            this.minuteTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.minuteTextBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.minuteTextBox.Location = new System.Drawing.Point(29, 5);
            this.minuteTextBox.Margin = new System.Windows.Forms.Padding(0);
            this.minuteTextBox.Mask = "00";
            this.minuteTextBox.Name = "minuteTextBox";
            this.minuteTextBox.PromptChar = ' ';
            this.minuteTextBox.Size = new System.Drawing.Size(18, 13);
            this.minuteTextBox.TabIndex = 1;
            this.minuteTextBox.Text = "44";
            this.minuteTextBox.ValidatingType = typeof(int);
            this.minuteTextBox.TextChanged += new System.EventHandler(this.secondTextBox_TextChanged);
            this.minuteTextBox.Enter += new System.EventHandler(this.hourTextBox_Enter);
            this.minuteTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.secondTextBox_KeyPress);
            this.minuteTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.secondTextBox_KeyUp);
            this.minuteTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.hourTextBox_Validating);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Location = new System.Drawing.Point(19, 5);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(10, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = ":";
            // 
            // hourTextBox
            // 
            this.hourTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.hourTextBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.hourTextBox.Location = new System.Drawing.Point(3, 5);
            this.hourTextBox.Margin = new System.Windows.Forms.Padding(0);
            this.hourTextBox.Mask = "00";
            this.hourTextBox.Name = "hourTextBox";
            this.hourTextBox.PromptChar = ' ';
            this.hourTextBox.Size = new System.Drawing.Size(16, 13);
            this.hourTextBox.TabIndex = 2;
            this.hourTextBox.Text = "44";
            this.hourTextBox.ValidatingType = typeof(int);
            this.hourTextBox.TextChanged += new System.EventHandler(this.secondTextBox_TextChanged);
            this.hourTextBox.Enter += new System.EventHandler(this.hourTextBox_Enter);
            this.hourTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.secondTextBox_KeyPress);
            this.hourTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.secondTextBox_KeyUp);
            this.hourTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.hourTextBox_Validating);
            // 
            // showPopupButton
            // 
            this.showPopupButton.BackColor = System.Drawing.Color.White;
            this.showPopupButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.showPopupButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.showPopupButton.FlatAppearance.BorderSize = 0;
            this.showPopupButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.showPopupButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.showPopupButton.Image = global::BrivaZa.Properties.Resources.TimePicker;
            this.showPopupButton.Location = new System.Drawing.Point(0, 0);
            this.showPopupButton.Margin = new System.Windows.Forms.Padding(0);
            this.showPopupButton.Name = "showPopupButton";
            this.showPopupButton.Size = new System.Drawing.Size(20, 23);
            this.showPopupButton.TabIndex = 4;
            this.showPopupButton.TabStop = false;
            this.showPopupButton.UseVisualStyleBackColor = false;
            this.showPopupButton.Click += new System.EventHandler(this.showPopupButton_Click);
            // 
            // BrirariaTimePicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.MinimumSize = new System.Drawing.Size(50, 23);
            this.Name = "BrirariaTimePicker";
            this.Size = new System.Drawing.Size(98, 23);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
