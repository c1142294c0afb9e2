/*
 * Edits a time of day in three two-digit masked boxes for hour, minute and second, with an
 * optional button that opens a popup. Value reads and writes the boxes directly, and Text formats
 * and parses through Value. The three boxes share their handlers: entering a box selects its
 * contents, two typed digits or the Enter key send Tab to move on, and validation clamps every box
 * at once. The constructor puts the current time into the boxes once the designer has built them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BrivaZa
{
    public partial class BrirariaTimePicker : UserControl
    {
        private Color _popupBackColor;
        public Color PopupBackColor
        {
            get { return _popupBackColor; }
            set { _popupBackColor = value; }
        }

        private bool _popupButtonShown = true;
        public TimeSpan? Value
        {
            get
            {
                // Null is returned only when all three boxes are blank; a single blank box reads
                // as 0 because TryParse leaves its output at 0, so hour "08", blank minute and
                // second "05" give 08:00:05.
                if (string.IsNullOrEmpty(hourTextBox.Text.Trim(' ')) && string.IsNullOrEmpty(minuteTextBox.Text.Trim(' ')) && string.IsNullOrEmpty(secondTextBox.Text.Trim(' ')))
                    return null;

                int hour;
                int minute;
                int second;

                int.TryParse(hourTextBox.Text.Trim(' '), out hour);
                int.TryParse(minuteTextBox.Text.Trim(' '), out minute);
                int.TryParse(secondTextBox.Text.Trim(' '), out second);

                return new TimeSpan(hour, minute, second);
            }
            set
            {
                // A null value writes 00:00:00 rather than blanking the boxes. Only the hour,
                // minute and second components are shown, so the whole days of a longer span are
                // dropped; 26 hours shows as 02:00:00.
                hourTextBox.Text = Math.Min(value.HasValue ? value.Value.Hours : 0, 23).ToString("00");
                minuteTextBox.Text = Math.Min(value.HasValue ? value.Value.Minutes : 0, 59).ToString("00");
                secondTextBox.Text = Math.Min(value.HasValue ? value.Value.Seconds : 0, 59).ToString("00");
            }
        }
        public bool PopupButtonShown
        {
            get
            {
                return _popupButtonShown;
            }
            // The new setting takes effect immediately through ChangePopupButtonShown.
            set { _popupButtonShown = value; ChangePopupButtonShown(); }
        }

        private bool _secondShown = true;
        public bool SecondShown
        {
            get { return _secondShown; }
            set { _secondShown = value; ChangeSecondShown(); }
        }
        public override string Text
        {
            get
            {
                // Null when Value is null; otherwise the format gives two-digit fields, such as
                // 09:05:00.
                return Value?.ToString("hh\\:mm\\:ss");
            }
            set
            {
                try
                {
                    // Text that TimeSpan.Parse rejects sets Value to null, which the Value setter
                    // shows as 00:00:00.
                    Value = TimeSpan.Parse(value);
                }
                catch
                {
                    Value = null;
                }
            }
        }
        private void ChangeSecondShown()
        {
            label2.Visible = secondTextBox.Visible = _secondShown;

            if (!_secondShown)
            {
                // The width is worked out from where the labels and boxes currently sit; with
                // seconds hidden, it ends at label2's left edge, plus the button width and 2
                // pixels.
                tableLayoutPanel1.Width = label2.Left + 1 + showPopupButton.Width + 1;
                panel1.Width = tableLayoutPanel1.Width;
            }
            else
            {
                tableLayoutPanel1.Width = secondTextBox.Right + showPopupButton.Width;
                panel1.Width = tableLayoutPanel1.Width;
            }
            // The control's own width follows the table, so hiding seconds also shrinks the
            // control.
            Width = tableLayoutPanel1.Width;
        }
        private void ChangePopupButtonShown()
        {
            showPopupButton.Visible = _popupButtonShown;
        }
        public BrirariaTimePicker()
        {
            InitializeComponent();
            // This must come after InitializeComponent, because the boxes must exist first, and it
            // replaces their designer text.
            Value = System.DateTime.Now.TimeOfDay;
        }
        private BrirariaTimePickerPopup CreatePopup()
        {
            // The popup copies the back color and seconds setting when it is created, and each
            // click creates a new popup.
            return new BrirariaTimePickerPopup()
            {
                BackColor = _popupBackColor,
                ShowSecond = _secondShown,
                ApearanceControl = this
            };
        }
        private void showPopupButton_Click(object sender, EventArgs e)
        {
            CreatePopup().Show();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            if (this.Focused)
            {
                secondTextBox.Focus();
            }
        }

        private void secondTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (sender == hourTextBox)
            {
                this.Validate();
            }
            // The Enter key is turned into a Tab, which moves focus on to the next control.
            if (e.KeyChar == '\r')
            {
                SendKeys.Send("{Tab}");
            }
        }

        private void hourTextBox_Enter(object sender, EventArgs e)
        {
            // Queued, so the select-all runs after a mouse click has placed the caret.
            this.BeginInvoke(
                new System.Windows.Forms.MethodInvoker(() =>
                {
                    (sender as MaskedTextBox).Focus();
                    (sender as MaskedTextBox).SelectAll();
                }
                ));
        }

        /// <summary>
        /// All three fields share this handler, so leaving any one of them clamps every field; for
        /// example, 75 minutes becomes 59. A blank field is left as it is, and the other fields
        /// are still checked.
        /// </summary>
        private void hourTextBox_Validating(object sender, CancelEventArgs e)
        {

            try
            {
                int value;
                if (int.TryParse(hourTextBox.Text, out value) && value > 23)
                {
                    hourTextBox.Text = "23";
                }

                if (int.TryParse(minuteTextBox.Text, out value) && value > 59)
                {
                    minuteTextBox.Text = "59";
                }

                if (int.TryParse(secondTextBox.Text, out value) && value > 59)
                {
                    secondTextBox.Text = "59";
                }
            }
            catch { }
        }

        private void secondTextBox_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void secondTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The Focused check stops text written by code, such as the Value setter, from
                // moving focus. Trimming the spaces leaves only typed digits, since the prompt
                // character is a space.
                if (((Control)sender).Text.Trim('_').Trim(' ').Length >= 2 && ((Control)sender).Focused)
                {
                    SendKeys.Send("{Tab}");
                }
            }
            catch { }

        }
    }
}
