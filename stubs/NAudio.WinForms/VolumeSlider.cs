// Stand-in for NAudio.WinForms' VolumeSlider (the package is not served here), written from the
// player's calls: a horizontal slider for a volume from 0 to 1.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NAudio.Gui
{
    /// <summary>
    /// A click or drag sets Volume to the pointer's share of the width and raises VolumeChanged.
    /// </summary>
    public class VolumeSlider : Control
    {
        private float volume = 1f;

        public VolumeSlider()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        public event EventHandler VolumeChanged;

        public float Volume
        {
            get => volume;
            set
            {
                value = Math.Max(0f, Math.Min(1f, value));
                if (value == volume) return;
                volume = value;
                Invalidate();
                VolumeChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Volume = (float)e.X / Math.Max(Width - 1, 1);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left) Volume = (float)e.X / Math.Max(Width - 1, 1);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.DrawRectangle(Pens.Black, 0, 0, Width - 1, Height - 1);
            e.Graphics.FillRectangle(Brushes.LightGreen, 1, 1, (int)((Width - 2) * volume), Height - 2);
            TextRenderer.DrawText(e.Graphics, string.Format("{0:0}%", volume * 100), Font, ClientRectangle, ForeColor);
        }
    }
}
