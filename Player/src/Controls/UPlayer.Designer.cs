using System;
using System.ComponentModel;
using System.Windows.Forms;
using NAudio.Wave;

namespace Player.Controls
{
    public partial class UPlayer
    {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timerPosition = new System.Windows.Forms.Timer(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.trackBarPosition = new System.Windows.Forms.TrackBar();
            this.labelVolume = new System.Windows.Forms.Label();
            this.labelPosition = new System.Windows.Forms.Label();
            this.panelLine = new System.Windows.Forms.Panel();
            this.buttonPause = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.buttonPlay = new System.Windows.Forms.Button();
            this.waveformPainter = new NAudio.Gui.WaveformPainter();
            this.volumeSlider = new NAudio.Gui.VolumeSlider();
            this.volumeMeterRight = new NAudio.Gui.VolumeMeter();
            this.volumeMeterLeft = new NAudio.Gui.VolumeMeter();
            this.checkBoxBoost = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPosition)).BeginInit();
            this.SuspendLayout();
            // 
            // timerPosition
            // 
            this.timerPosition.Tick += new System.EventHandler(this.timerPosition_Tick);
            // 
            // toolTip
            // 
            this.toolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip.ToolTipTitle = "Проигрыватель";
            // 
            // trackBarPosition
            // 
            this.trackBarPosition.Cursor = System.Windows.Forms.Cursors.Default;
            this.trackBarPosition.Location = new System.Drawing.Point(4, 40);
            this.trackBarPosition.Maximum = 1000;
            this.trackBarPosition.Name = "trackBarPosition";
            this.trackBarPosition.Size = new System.Drawing.Size(315, 45);
            this.trackBarPosition.TabIndex = 28;
            this.trackBarPosition.TickFrequency = 10;
            this.trackBarPosition.Scroll += new System.EventHandler(this.trackBarPosition_Scroll);
            // 
            // labelVolume
            // 
            this.labelVolume.AutoSize = true;
            this.labelVolume.Location = new System.Drawing.Point(47, 5);
            this.labelVolume.Name = "labelVolume";
            this.labelVolume.Size = new System.Drawing.Size(62, 13);
            this.labelVolume.TabIndex = 36;
            this.labelVolume.Text = "Громкость";
            // 
            // labelPosition
            // 
            this.labelPosition.AutoSize = true;
            this.labelPosition.BackColor = System.Drawing.Color.Transparent;
            this.labelPosition.Location = new System.Drawing.Point(112, 69);
            this.labelPosition.Name = "labelPosition";
            this.labelPosition.Size = new System.Drawing.Size(96, 13);
            this.labelPosition.TabIndex = 31;
            this.labelPosition.Text = "00:00:00\\00:00:00";
            // 
            // panelLine
            // 
            this.panelLine.BackColor = System.Drawing.Color.Gray;
            this.panelLine.Location = new System.Drawing.Point(0, 131);
            this.panelLine.Name = "panelLine";
            this.panelLine.Size = new System.Drawing.Size(364, 1);
            this.panelLine.TabIndex = 37;
            // 
            // buttonPause
            // 
            this.buttonPause.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonPause.Image = global::Player.Properties.Resources.pause;
            this.buttonPause.Location = new System.Drawing.Point(240, 3);
            this.buttonPause.Name = "buttonPause";
            this.buttonPause.Size = new System.Drawing.Size(34, 36);
            this.buttonPause.TabIndex = 32;
            this.buttonPause.UseVisualStyleBackColor = true;
            this.buttonPause.Click += new System.EventHandler(this.buttonPause_Click);
            // 
            // buttonStop
            // 
            this.buttonStop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonStop.Image = global::Player.Properties.Resources.stop;
            this.buttonStop.Location = new System.Drawing.Point(285, 3);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(34, 36);
            this.buttonStop.TabIndex = 27;
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // buttonPlay
            // 
            this.buttonPlay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonPlay.Image = global::Player.Properties.Resources.play;
            this.buttonPlay.Location = new System.Drawing.Point(4, 3);
            this.buttonPlay.Name = "buttonPlay";
            this.buttonPlay.Size = new System.Drawing.Size(34, 36);
            this.buttonPlay.TabIndex = 26;
            this.buttonPlay.UseVisualStyleBackColor = true;
            this.buttonPlay.Click += new System.EventHandler(this.buttonPlay_Click);
            // 
            // waveformPainter
            // 
            this.waveformPainter.BackColor = System.Drawing.SystemColors.Control;
            this.waveformPainter.ForeColor = System.Drawing.Color.Maroon;
            this.waveformPainter.Location = new System.Drawing.Point(7, 89);
            this.waveformPainter.Name = "waveformPainter";
            this.waveformPainter.Size = new System.Drawing.Size(348, 34);
            this.waveformPainter.TabIndex = 22;
            this.waveformPainter.Text = "waveformPainter";
            // 
            // volumeSlider
            // 
            this.volumeSlider.Cursor = System.Windows.Forms.Cursors.Hand;
            this.volumeSlider.Location = new System.Drawing.Point(46, 22);
            this.volumeSlider.Name = "volumeSlider";
            this.volumeSlider.Size = new System.Drawing.Size(186, 16);
            this.volumeSlider.TabIndex = 35;
            this.volumeSlider.Volume = 0.56F;
            this.volumeSlider.VolumeChanged += new System.EventHandler(this.volumeSlider_VolumeChanged);
            // 
            // volumeMeterRight
            // 
            this.volumeMeterRight.Amplitude = 0F;
            this.volumeMeterRight.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.volumeMeterRight.Location = new System.Drawing.Point(341, 5);
            this.volumeMeterRight.MaxDb = 3F;
            this.volumeMeterRight.MinDb = -60F;
            this.volumeMeterRight.Name = "volumeMeterRight";
            this.volumeMeterRight.Size = new System.Drawing.Size(14, 80);
            this.volumeMeterRight.TabIndex = 33;
            this.volumeMeterRight.Text = "volumeMeterRight";
            // 
            // volumeMeterLeft
            // 
            this.volumeMeterLeft.Amplitude = 0F;
            this.volumeMeterLeft.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.volumeMeterLeft.Location = new System.Drawing.Point(323, 5);
            this.volumeMeterLeft.MaxDb = 3F;
            this.volumeMeterLeft.MinDb = -60F;
            this.volumeMeterLeft.Name = "volumeMeterLeft";
            this.volumeMeterLeft.Size = new System.Drawing.Size(14, 80);
            this.volumeMeterLeft.TabIndex = 34;
            this.volumeMeterLeft.Text = "volumeMeterLeft";
            // 
            // checkBoxBoost
            // 
            this.checkBoxBoost.AutoSize = true;
            this.checkBoxBoost.Location = new System.Drawing.Point(170, 4);
            this.checkBoxBoost.Name = "checkBoxBoost";
            this.checkBoxBoost.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.checkBoxBoost.Size = new System.Drawing.Size(66, 17);
            this.checkBoxBoost.TabIndex = 38;
            this.checkBoxBoost.Text = "усилить";
            this.checkBoxBoost.UseVisualStyleBackColor = true;
            this.checkBoxBoost.CheckedChanged += new System.EventHandler(this.checkBoxBoost_CheckedChanged);
            // 
            // UPlayer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkBoxBoost);
            this.Controls.Add(this.panelLine);
            this.Controls.Add(this.waveformPainter);
            this.Controls.Add(this.labelVolume);
            this.Controls.Add(this.volumeSlider);
            this.Controls.Add(this.labelPosition);
            this.Controls.Add(this.volumeMeterRight);
            this.Controls.Add(this.volumeMeterLeft);
            this.Controls.Add(this.buttonPause);
            this.Controls.Add(this.buttonStop);
            this.Controls.Add(this.buttonPlay);
            this.Controls.Add(this.trackBarPosition);
            this.Name = "UPlayer";
            this.Size = new System.Drawing.Size(364, 132);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPosition)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Timer timerPosition;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.TrackBar trackBarPosition;
        private System.Windows.Forms.Label labelVolume;
        private NAudio.Gui.VolumeSlider volumeSlider;
        private System.Windows.Forms.Label labelPosition;
        private NAudio.Gui.WaveformPainter waveformPainter;
        private NAudio.Gui.VolumeMeter volumeMeterRight;
        private NAudio.Gui.VolumeMeter volumeMeterLeft;
        private System.Windows.Forms.Button buttonPause;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.Button buttonPlay;
        private System.Windows.Forms.Panel panelLine;
        private System.Windows.Forms.CheckBox checkBoxBoost;
    }
}
