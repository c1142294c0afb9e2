namespace BrivaZa
{
    partial class BrirariaDateTimePicker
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
            // components is never assigned in the InitializeComponent shown here, so this branch
            // only runs if the designer later adds components.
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
            this.yearTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.monthTextBox = new System.Windows.Forms.MaskedTextBox();
            this.dayTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.timePicker = new BrivaZa.BrirariaTimePicker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.showPopupButton = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // yearTextBox
            // 
            this.yearTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.yearTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.yearTextBox.Location = new System.Drawing.Point(4, 6);
            this.yearTextBox.Mask = "0000";
            this.yearTextBox.Name = "yearTextBox";
            this.yearTextBox.PromptChar = ' ';
            this.yearTextBox.Size = new System.Drawing.Size(32, 13);
            this.yearTextBox.TabIndex = 4;
            this.yearTextBox.ValidatingType = typeof(int);
            this.yearTextBox.TextChanged += new System.EventHandler(this.yearTextBox_TextChanged);
            this.yearTextBox.Enter += new System.EventHandler(this.dayTextBox_Enter);
            this.yearTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.yearTextBox_KeyPress);
            this.yearTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.dayTextBox_Validating);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(36, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(12, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "/";
            // 
            // monthTextBox
            // 
            this.monthTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.monthTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.monthTextBox.Location = new System.Drawing.Point(48, 6);
            this.monthTextBox.Mask = "##";
            this.monthTextBox.Name = "monthTextBox";
            this.monthTextBox.PromptChar = ' ';
            this.monthTextBox.Size = new System.Drawing.Size(18, 13);
            this.monthTextBox.TabIndex = 3;
            this.monthTextBox.ValidatingType = typeof(int);
            this.monthTextBox.TextChanged += new System.EventHandler(this.yearTextBox_TextChanged);
            this.monthTextBox.Enter += new System.EventHandler(this.dayTextBox_Enter);
            this.monthTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.yearTextBox_KeyPress);
            this.monthTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.dayTextBox_Validating);
            // 
            // dayTextBox
            // 
            this.dayTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dayTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dayTextBox.Location = new System.Drawing.Point(78, 6);
            this.dayTextBox.Mask = "##";
            this.dayTextBox.Name = "dayTextBox";
            this.dayTextBox.PromptChar = ' ';
            this.dayTextBox.Size = new System.Drawing.Size(18, 13);
            this.dayTextBox.TabIndex = 2;
            this.dayTextBox.ValidatingType = typeof(int);
            this.dayTextBox.TextChanged += new System.EventHandler(this.yearTextBox_TextChanged);
            this.dayTextBox.Enter += new System.EventHandler(this.dayTextBox_Enter);
            this.dayTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.yearTextBox_KeyPress);
            this.dayTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.dayTextBox_Validating);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(66, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(12, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "/";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.timePicker, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.showPopupButton, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.MaximumSize = new System.Drawing.Size(0, 24);
            this.tableLayoutPanel1.MinimumSize = new System.Drawing.Size(122, 24);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(221, 24);
            this.tableLayoutPanel1.TabIndex = 5;
            // 
            // timePicker
            // 
            this.timePicker.Dock = System.Windows.Forms.DockStyle.Left;
            this.timePicker.Location = new System.Drawing.Point(123, 0);
            this.timePicker.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.timePicker.MinimumSize = new System.Drawing.Size(50, 23);
            this.timePicker.Name = "timePicker";
            this.timePicker.PopupBackColor = System.Drawing.Color.Empty;
            this.timePicker.PopupButtonShown = true;
            this.timePicker.SecondShown = true;
            this.timePicker.Size = new System.Drawing.Size(95, 23);
            this.timePicker.TabIndex = 0;
            this.timePicker.Value = new System.Nullable<System.TimeSpan>(System.TimeSpan.Parse("09:46:41"));
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.dayTextBox);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.monthTextBox);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.yearTextBox);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(20, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(100, 24);
            this.panel1.TabIndex = 1;
            // 
            // showPopupButton
            // 
            this.showPopupButton.BackColor = System.Drawing.Color.White;
            this.showPopupButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.showPopupButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.showPopupButton.FlatAppearance.BorderSize = 0;
            this.showPopupButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.showPopupButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.showPopupButton.Image = global::BrivaZa.Properties.Resources.DatePopup;
            this.showPopupButton.Location = new System.Drawing.Point(0, 0);
            this.showPopupButton.Margin = new System.Windows.Forms.Padding(0);
            this.showPopupButton.Name = "showPopupButton";
            this.showPopupButton.Size = new System.Drawing.Size(20, 24);
            this.showPopupButton.TabIndex = 4;
            this.showPopupButton.TabStop = false;
            this.showPopupButton.Text = "10";
            this.showPopupButton.UseVisualStyleBackColor = false;
            this.showPopupButton.Click += new System.EventHandler(this.showPopupButton_Click);
            // 
            // BrirariaDateTimePicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "BrirariaDateTimePicker";
            this.Size = new System.Drawing.Size(220, 27);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// All three date fields share the same TextChanged, Enter, KeyPress and Validating
        /// handlers. The handlers tell them apart by sender or by Name, so renaming yearTextBox
        /// changes its auto-advance length.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox yearTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MaskedTextBox monthTextBox;
        private System.Windows.Forms.MaskedTextBox dayTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button showPopupButton;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private BrirariaTimePicker timePicker;
    }
}
