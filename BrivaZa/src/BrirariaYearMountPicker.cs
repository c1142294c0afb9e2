/*
 * A month-and-year stepper: the month lives in currentMount and the year exists only as the text
 * of yearButton. The previous and next buttons move the month one step and roll the year at either
 * end, which raises YearChange before MountChange. Clicking the year shows a hidden NumericUpDown
 * over it; pressing Enter or validating parses its text back into CurrentYear, and leaving it
 * hides it again. Clicks on the month and year labels are passed out as MountClick and YearClick.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace BrivaZa
{
    public partial class BrirariaYearMountPicker : UserControl
    {
        public BrirariaYearMountPicker()
        {
            InitializeComponent();
        }
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Runs on every resize, passing a height 10 larger than the control to RoundRegion.
            Region = BrirariaDayPicker.RoundRegion(0, 0, Width, Height + 10, 10);
        }
        public SolarMount currentMount;
        /// <summary>
        /// The setter clamps to 0..11 before raising MountChange, so 14 becomes 11 and -3 becomes
        /// 0.
        /// </summary>
        public SolarMount CurrentMount
        {
            get
            {
                return currentMount;
            }
            set
            {
                currentMount = (SolarMount)Math.Min(Math.Max((Int32)value, 0), 11);
                ChangeMount();
            }
        }
        /// <summary>
        /// Parsed from yearButton's text on each read, so a non-numeric caption makes the getter
        /// throw.
        /// </summary>
        public Int32 CurrentYear
        {
            get
            {
                return Int32.Parse(yearButton.Text);
            }
            set
            {
                yearButton.Text = value.ToString();
                ChangeYear();
            }
        }
        /// <summary>
        /// Handlers are attached straight to the inner button, so their sender is that button
        /// rather than this control.
        /// </summary>
        public event EventHandler MountClick
        {
            add
            {
                mountButton.Click += value;
            }
            remove
            {
                mountButton.Click -= value;
            }
        }
        public event EventHandler YearClick
        {
            add
            {
                yearButton.Click += value;
            }
            remove
            {
                yearButton.Click -= value;
            }
        }
        EventHandler _mountChange;
        public event EventHandler MountChange
        {
            add
            {
                _mountChange += value;
            }
            remove
            {
                _mountChange -= value;
            }
        }
        EventHandler _yearChange;
        public event EventHandler YearChange
        {
            add
            {
                _yearChange += value;
            }
            remove
            {
                _yearChange -= value;
            }
        }
        /// <summary>
        /// Refreshes the month caption, then raises MountChange with this control as sender.
        /// </summary>
        void ChangeMount()
        {
            mountButton.Text = currentMount.ToString();
            if (_mountChange != null)
            {
                _mountChange.Invoke(this, new EventArgs());
            }
        }
        /// <summary>
        /// Refreshes only the month caption; the year caption was already set by the CurrentYear
        /// setter.
        /// </summary>
        void ChangeYear()
        {
            mountButton.Text = currentMount.ToString();
            if (_yearChange != null)
            {
                _yearChange.Invoke(this, new EventArgs());
            }
        }
        private void prevButton_Click(object sender, EventArgs e)
        {
            var current = (Int32)currentMount;
            if (current > 0)
            {
                currentMount = (SolarMount)(current - 1);
            }
            else
            {
                // Going through CurrentYear fires YearChange while currentMount still holds the
                // old month; MountChange follows after the month is set.
                CurrentYear--;
                currentMount = SolarMount.اسفند;
            }
            ChangeMount();
        }

        private void nextButton_Click(object sender, EventArgs e)
        {
            var current = (Int32)currentMount;
            if (current < 11)
            {
                currentMount = (SolarMount)(current + 1);
            }
            else
            {
                CurrentYear++;
                currentMount = SolarMount.فروردین;
            }
            ChangeMount();
        }
        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            // Only the family is replaced; each child keeps its own size and style, and panels are
            // descended at most two levels deep.
            foreach (Control c in Controls)
            {
                c.Font = new Font(Font.FontFamily, c.Font.Size, c.Font.Style);
                if (c is Panel)
                {
                    foreach (Control c1 in c.Controls)
                    {
                        c1.Font = new Font(Font.FontFamily, c1.Font.Size, c1.Font.Style);
                        if (c1 is Panel)
                        {
                            foreach (Control c2 in c1.Controls)
                            {
                                c2.Font = new Font(Font.FontFamily, c2.Font.Size, c2.Font.Style);
                            }
                        }
                    }
                }
            }
            Refresh();
        }
        private void yearUpDown_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter commits the typed year the same way Validated does.
            if (e.KeyChar == '\r')
            {
                CurrentYear = Int32.Parse(yearUpDown.Text);
                yearUpDown.Hide();
            }
        }

        private void yearButton_Click(object sender, EventArgs e)
        {
            // Clamped to the up-down's range (1370 to 1500), because setting Value outside
            // Minimum..Maximum throws.
            yearUpDown.Value = Math.Min(Math.Max(CurrentYear, yearUpDown.Minimum), yearUpDown.Maximum);
            yearUpDown.Show();
            yearUpDown.BringToFront();
            yearUpDown.Focus();
        }

        private void yearUpDown_Validated(object sender, EventArgs e)
        {
            CurrentYear = Int32.Parse(yearUpDown.Text);
            yearUpDown.Hide();
        }

        private void yearUpDown_Leave(object sender, EventArgs e)
        {
            yearUpDown.Hide();
        }
    }
}
