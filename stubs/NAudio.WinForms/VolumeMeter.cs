// Stand-in for NAudio.WinForms' VolumeMeter (the package is not served here), written from the
// player's calls: a vertical bar showing an amplitude on a decibel scale.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NAudio.Gui
{
    /// <summary>
    /// Fills the part of its height that Amplitude takes between MinDb and MaxDb, in ForeColor.
    /// </summary>
    public class VolumeMeter : Control
    {
        private float amplitude;

        public VolumeMeter()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            MinDb = -60;
            MaxDb = 18;
        }

        public float MinDb { get; set; }

        public float MaxDb { get; set; }

        /// <summary>
        /// Linear amplitude (1 = full scale).
        /// </summary>
        public float Amplitude
        {
            get => amplitude;
            set
            {
                amplitude = value;
                if (InvokeRequired) BeginInvoke(new Action(Invalidate));
                else Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.DrawRectangle(Pens.Black, 0, 0, Width - 1, Height - 1);
            double db = amplitude > 0 ? 20 * Math.Log10(amplitude) : MinDb;
            double part = Math.Max(0, Math.Min(1, (db - MinDb) / (MaxDb - MinDb)));
            int height = (int)((Height - 2) * part);
            using (var brush = new SolidBrush(ForeColor))
                e.Graphics.FillRectangle(brush, 1, Height - 1 - height, Width - 2, height);
        }
    }
}
