// Stand-in for NAudio.WinForms' WaveformPainter (the package is not served here), written from
// the player's calls: it draws the latest peak values as a scrolling waveform.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace NAudio.Gui
{
    /// <summary>
    /// Draws one vertical line per added peak, newest on the right, in ForeColor.
    /// </summary>
    public class WaveformPainter : Control
    {
        private readonly List<float> peaks = new List<float>();

        public WaveformPainter()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        /// <summary>
        /// Adds a peak value (0..1) and redraws.
        /// </summary>
        public void AddMax(float maxSample)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<float>(AddMax), maxSample);
                return;
            }
            peaks.Add(maxSample);
            int keep = Math.Max(Width, 1);
            if (peaks.Count > keep) peaks.RemoveRange(0, peaks.Count - keep);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var pen = new Pen(ForeColor))
            {
                int x = Width - peaks.Count;
                foreach (float peak in peaks)
                {
                    float half = Math.Min(peak, 1f) * Height / 2f;
                    e.Graphics.DrawLine(pen, x, Height / 2f - half, x, Height / 2f + half);
                    x++;
                }
            }
        }
    }
}
