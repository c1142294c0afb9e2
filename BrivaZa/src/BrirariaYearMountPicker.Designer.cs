namespace BrivaZa
{
    partial class BrirariaYearMountPicker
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BrirariaYearMountPicker));
            this.panel1 = new System.Windows.Forms.Panel();
            this.yearButton = new System.Windows.Forms.Button();
            this.mountButton = new System.Windows.Forms.Button();
            this.prevButton = new System.Windows.Forms.Button();
            this.nextButton = new System.Windows.Forms.Button();
            this.yearUpDown = new System.Windows.Forms.NumericUpDown();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.yearUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.yearUpDown);
            this.panel1.Controls.Add(this.yearButton);
            this.panel1.Controls.Add(this.mountButton);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(71, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(92, 43);
            this.panel1.TabIndex = 7;
            // 
            // yearButton
            // 
            this.yearButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.yearButton.FlatAppearance.BorderSize = 0;
            this.yearButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.yearButton.ForeColor = System.Drawing.Color.Green;
            this.yearButton.Location = new System.Drawing.Point(0, 23);
            this.yearButton.Margin = new System.Windows.Forms.Padding(0);
            this.yearButton.Name = "yearButton";
            this.yearButton.Size = new System.Drawing.Size(92, 20);
            this.yearButton.TabIndex = 6;
            this.yearButton.Text = "1398";
            this.yearButton.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.yearButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.yearButton.UseVisualStyleBackColor = true;
            this.yearButton.Click += new System.EventHandler(this.yearButton_Click);
            // 
            // mountButton
            // 
            this.mountButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.mountButton.FlatAppearance.BorderSize = 0;
            this.mountButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mountButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.mountButton.ForeColor = System.Drawing.Color.Green;
            this.mountButton.Image = ((System.Drawing.Image)(resources.GetObject("mountButton.Image")));
            this.mountButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mountButton.Location = new System.Drawing.Point(0, 0);
            this.mountButton.Name = "mountButton";
            this.mountButton.Size = new System.Drawing.Size(92, 23);
            this.mountButton.TabIndex = 5;
            this.mountButton.Text = "فروردین";
            this.mountButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.mountButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.mountButton.UseVisualStyleBackColor = true;
            // 
            // prevButton
            // 
            this.prevButton.AutoSize = true;
            this.prevButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.prevButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.prevButton.FlatAppearance.BorderSize = 0;
            this.prevButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(210)))));
            this.prevButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.prevButton.Image = global::BrivaZa.Properties.Resources.ArrowRight21;
            this.prevButton.Location = new System.Drawing.Point(163, 0);
            this.prevButton.Name = "prevButton";
            this.prevButton.Size = new System.Drawing.Size(73, 43);
            this.prevButton.TabIndex = 6;
            this.prevButton.Text = "ماه قبل";
            this.prevButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.prevButton.UseVisualStyleBackColor = true;
            this.prevButton.Click += new System.EventHandler(this.prevButton_Click);
            // 
            // nextButton
            // 
            this.nextButton.AutoSize = true;
            this.nextButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.nextButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.nextButton.FlatAppearance.BorderSize = 0;
            this.nextButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(210)))));
            this.nextButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.nextButton.Image = global::BrivaZa.Properties.Resources.ArrowLeft21;
            this.nextButton.Location = new System.Drawing.Point(0, 0);
            this.nextButton.Name = "nextButton";
            this.nextButton.Size = new System.Drawing.Size(71, 43);
            this.nextButton.TabIndex = 5;
            this.nextButton.Text = "ماه بعد";
            this.nextButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.nextButton.UseVisualStyleBackColor = true;
            this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
            // 
            // yearUpDown
            // 
            this.yearUpDown.Location = new System.Drawing.Point(0, 23);
            this.yearUpDown.Maximum = new decimal(new int[] {
            1500,
            0,
            0,
            0});
            this.yearUpDown.Minimum = new decimal(new int[] {
            1370,
            0,
            0,
            0});
            this.yearUpDown.Name = "yearUpDown";
            this.yearUpDown.Size = new System.Drawing.Size(92, 20);
            this.yearUpDown.TabIndex = 8;
            this.yearUpDown.Value = new decimal(new int[] {
            1398,
            0,
            0,
            0});
            this.yearUpDown.Visible = false;
            this.yearUpDown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.yearUpDown_KeyPress);
            this.yearUpDown.Leave += new System.EventHandler(this.yearUpDown_Leave);
            this.yearUpDown.Validated += new System.EventHandler(this.yearUpDown_Validated);
            // 
            // BrirariaYearMountPicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.prevButton);
            this.Controls.Add(this.nextButton);
            this.Name = "BrirariaYearMountPicker";
            this.Size = new System.Drawing.Size(236, 43);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.yearUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button yearButton;
        private System.Windows.Forms.Button mountButton;
        private System.Windows.Forms.Button prevButton;
        private System.Windows.Forms.Button nextButton;
        private System.Windows.Forms.NumericUpDown yearUpDown;
    }
}
