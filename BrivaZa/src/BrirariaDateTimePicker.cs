/*
 * Lets the user enter a Persian-calendar date and time in one control, built from three masked
 * boxes for year, month and day, a popup button and a BrirariaTimePicker. Text is the shared form
 * of the value: its getter joins the boxes and the time picker as "yyyy/MM/dd time", and its
 * setter splits such a string back into them. MiladiDate converts between that text and a DateTime
 * through PersianCalendar. The visibility flags resize the layout through ChangeDatePickerShown.
 * The popup form is built either by a background task at construction or by the first button
 * click, and whichever finishes first is kept.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace BrivaZa
{
    public partial class BrirariaDateTimePicker : UserControl
    {

        /// <summary>
        /// Defaults to false, so the constructor's layout pass hides the time picker until this is
        /// set.
        /// </summary>
        private bool _timeShown = false;
        public bool TimeShown
        {
            get { return _timeShown; }
            set
            {
                _timeShown = value;
                timePicker.Visible = value;
                TimeShownChange();
            }
        }
        /// <summary>
        /// Only forwarded to timePicker.SecondShown and never read back from it.
        /// </summary>
        private bool _timeSecondShown = false;
        public bool TimeSecondShown
        {
            get { return _timeSecondShown; }
            set { _timeSecondShown = value; TimeSecondShownChange(); }
        }

        private bool _datePickerShown = true;
        public bool DatePickerShown
        {
            get { return _datePickerShown; }
            set { _datePickerShown = value; ChangeDatePickerShown(); }
        }
        /// <summary>
        /// Resizes the control to fit whichever parts are visible. With the designer sizes and the
        /// time shown, the table is 100 + 20 + 95 = 215 wide and the control is 216. With the date
        /// hidden, the control takes the time picker's width.
        /// </summary>
        private void ChangeDatePickerShown()
        {
            
            // When both parts would be hidden it returns early, so the previous layout and
            // visibility stay as they were.
            if (!TimeShown&!DatePickerShown)
            {
                return;
            }
            panel1.Visible = showPopupButton.Visible = _datePickerShown;
            timePicker.Visible = TimeShown;
            if (_datePickerShown)
            {
                tableLayoutPanel1.Width = panel1.Width + showPopupButton.Width + (TimeShown? timePicker.Width:0);
                tableLayoutPanel1.Left = 0;
                this.Width = tableLayoutPanel1.Width+1;
            }
            else
            {
                this.Width = timePicker.Width;
            }
        }

        private void TimeShownChange()
        {
            ChangeDatePickerShown();
        }

        /// <summary>
        /// Also pushed to the popup when it already exists; a popup created later gets
        /// _popupBackColor from CreatePopup.
        /// </summary>
        private Color _popupBackColor = Color.White;
        public Color PopupBackColor
        {
            get
            {
                return _popupBackColor;
            }
            set
            {
                _popupBackColor = value;
                timePicker.PopupBackColor = value;
                if (frm != null)
                {
                    frm.BackColor = value;
                }
            }
        }
        /// <summary>
        /// Applied to the time picker at once, and to the popup only when the button shows it.
        /// </summary>
        private Font _popupFont = new Font("Tahoma", 8);
        public Font PopupFont
        {
            get
            {
                return _popupFont;
            }
            set
            {
                _popupFont = value;
                timePicker.Font = value;
            }
        }
        private void TimeSecondShownChange()
        {
            timePicker.SecondShown = _timeSecondShown;
        }
        /// <summary>
        /// Takes the text before the first space, splits it on '/', and reads year, month and day
        /// as Persian-calendar values, returning that day at midnight. Empty text, fewer than three
        /// parts, non-numeric parts or out-of-range values all land in the catch and give null.
        /// </summary>
        public static Nullable<DateTime> ToMiladiDate(string date)
        {
            try
            {
                PersianCalendar pc = new PersianCalendar();
                string[] ymd = date.Split(' ')[0].Split('/');
                return pc.ToDateTime(Convert.ToInt32(ymd[0]), Convert.ToInt32(ymd[1]), Convert.ToInt32(ymd[2]),
                    0, 0, 0, 0,0);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// The getter drops the time of day, because ToMiladiDate reads only the date part of Text.
        /// </summary>
        public Nullable<DateTime> MiladiDate
        {
            get
            {
                return ToMiladiDate(Text);
            }
            set
            {
                ChangeMiladiDate(value);
            }
        }
        public Nullable<TimeSpan> TimeValue
        {
            get
            {
                return timePicker.Value;
            }
            set
            {
                timePicker.Value = value;
            }
        }

        /// <summary>
        /// A null value writes an all-zero string, which the Text setter turns into "0000", "00"
        /// and "00", so Text then reads back as "". Any conversion error is swallowed and Text is
        /// left unchanged.
        /// </summary>
        void ChangeMiladiDate(Nullable<DateTime> miladiDate)
        {
            if (!miladiDate.HasValue)
            {
                Text = "0000/00/00 00:00:00";
                return;
            }
            try
            {
                DateTime dt = miladiDate.Value;
                this.Text = Pc.GetYear(dt).ToString("0000") + "/"
                    + Pc.GetMonth(dt).ToString("00") + "/" + Pc.GetDayOfMonth(dt).ToString("00")+" "+dt.TimeOfDay.ToString("hh\\:mm\\:ss");
            }
            catch { }
        }
        /// <summary>
        /// Shared by ChangeMiladiDate and the leap-year check in validation.
        /// </summary>
        PersianCalendar Pc = new PersianCalendar();
        public BrirariaDateTimePicker()
        {

            InitializeComponent();
            // Runs after InitializeComponent so the starting width matches the default flags.
            ChangeDatePickerShown();
            Task.Factory.StartNew(() =>
            {
                // Kept only if the popup button has not created one first.
                System.Threading.Interlocked.CompareExchange(ref frm, CreatePopup(), null);
            });
        }
        /// <summary>
        /// Returns "" when any box is empty or all three are zero. Otherwise it writes corrections
        /// back into the boxes, so reading Text can change what is shown. For example, boxes
        /// holding 1250, 00 and 05 become 1300, 01 and 05, and the result is "1300/01/05 " followed
        /// by the time picker's text.
        /// </summary>
        public override string Text
        {
            get
            {
                if (string.IsNullOrEmpty(yearTextBox.Text) || string.IsNullOrEmpty(dayTextBox.Text) || string.IsNullOrEmpty(monthTextBox.Text))
                {
                    return "";
                }
                if (int.Parse(yearTextBox.Text) == 0 && int.Parse(dayTextBox.Text) == 0 && int.Parse(monthTextBox.Text) == 0)
                {
                    return "";
                }
                if (int.Parse(yearTextBox.Text) < 1300)
                {
                    yearTextBox.Text = "1300";
                }
                if (int.Parse(dayTextBox.Text) == 0)
                {
                    dayTextBox.Text = "01";
                }
                if (int.Parse(monthTextBox.Text) == 0)
                {
                    monthTextBox.Text = "01";
                }

                return yearTextBox.Text + "/" + monthTextBox.Text + "/" + dayTextBox.Text+" "+timePicker.Text;
            }
            // A first piece with exactly three '/' parts fills the date boxes at fixed widths. A
            // second piece, or a lone piece containing ':', goes to the time picker. A parse error
            // in the date skips the time as well, and a null value changes nothing.
            set
            {
                
               
                try
                {
                    // Returns before parsing while the child boxes have not been created yet.
                    if (monthTextBox == null)
                    {
                        return;
                    }
                    
                    var s = value.Split(' ').ToList();
                    if (s.Count > 0)
                    {
                        int Year = 0, Month = 0, Day = 0;
                        string[] c = s[0].Split('/');
                        if (c.Count() == 3)
                        {
                            Year = int.Parse(c[0]);
                            Month = int.Parse(c[1]);
                            Day = int.Parse(c[2]);
                            yearTextBox.Text = Year.ToString("0000");
                            monthTextBox.Text = Month.ToString("00");
                            dayTextBox.Text = Day.ToString("00");
                        }
                        if (s.Count > 1)
                        {
                            timePicker.Text = s[1].Trim(' ');
                        }
                        else if (s[0].Contains(':'))
                        {
                            timePicker.Text = s[0].Trim(' ');
                        }
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Shared by the background task and the click handler, and stored only through
        /// CompareExchange, so at most one instance is kept.
        /// </summary>
        BrivaZaPopup frm;
        private BrivaZaPopup CreatePopup()
        {
            return new BrivaZaPopup
            {
                BackColor = _popupBackColor,

            };
        }

        /// <summary>
        /// Exceptions while building or showing the popup are swallowed, so the click then does
        /// nothing.
        /// </summary>
        private void showPopupButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The background creation may not have finished yet, so the popup is created here
                // if needed, unless the task stores one first. The font is reapplied on every show.
                if (frm == null)
                {
                    System.Threading.Interlocked.CompareExchange(ref frm, CreatePopup(), null);
                }
                frm.Font =  PopupFont;
                frm.Show();
                frm.ApearanceControl = this;
            }
            catch { }
               
        }

        /// <summary>
        /// Shared by all three boxes. Each key typed in the day box triggers validation, and Enter
        /// becomes a Tab so focus moves to the next box.
        /// </summary>
        private void yearTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (sender == dayTextBox)
            {
                this.Validate();
            }
            if (e.KeyChar == '\r')
            {
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Selecting everything on entry lets a typed value replace the old one instead of being
        /// inserted into it.
        /// </summary>
        private void dayTextBox_Enter(object sender, EventArgs e)
        {
            (sender as MaskedTextBox).Focus();
            (sender as MaskedTextBox).SelectAll();
        }

        private void dayTextBox_Validating(object sender, CancelEventArgs e)
        {
            try
            {

                // Keeps the year within 1300..1470, with 0 left alone so an empty date stays
                // empty. Months 1–6 allow 31 days and months 7–12 allow 30, month 12 only 29
                // outside a leap year. The day is checked before the month is capped, so month 15
                // with day 31 ends as 12/30 in a leap year. Any empty field makes int.Parse throw,
                // and the remaining clamps are skipped.
                if (int.Parse(yearTextBox.Text) <= 1300 && int.Parse(yearTextBox.Text) != 0)
                {
                    yearTextBox.Text = "1300";
                }
                else if (int.Parse(yearTextBox.Text) > 1470)
                {
                    yearTextBox.Text = "1470";
                }

                if (int.Parse(monthTextBox.Text) <= 6 && int.Parse(dayTextBox.Text) > 31)
                {
                    dayTextBox.Text = "31";
                }
                if (int.Parse(monthTextBox.Text) > 6 && int.Parse(dayTextBox.Text) > 30)
                {
                    dayTextBox.Text = "30";
                }
                if (int.Parse(monthTextBox.Text) > 12)
                {
                    monthTextBox.Text = "12";
                }
                if (int.Parse(monthTextBox.Text) == 0)
                {
                    monthTextBox.Text = "01";
                }
                if (int.Parse(dayTextBox.Text) == 0)
                {
                    dayTextBox.Text = "01";
                }
                // The leap-year check reads the year after the clamps above have rewritten it.
                if (int.Parse(monthTextBox.Text) == 12 && int.Parse(dayTextBox.Text) > 29 && !Pc.IsLeapYear(int.Parse(yearTextBox.Text)))
                {
                    dayTextBox.Text = "29";
                }
            }
            catch { }
        }

        private void timePicker_SizeChanged(object sender, EventArgs e)
        {
        }

        private void timePicker_VisibleChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shared by all three boxes. Once the year holds 4 characters, or the month or day holds
        /// 2, it tabs onward. With tab indices 2, 3 and 4, typing moves from day to month to year.
        /// The Focused check keeps writes from the Text setter from moving focus.
        /// </summary>
        private void yearTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if ((sender as Control).Text.Trim('_').Trim(' ').Length >= ((sender as Control).Name == "yearTextBox" ? 4 : 2))
                {
                    if ((sender as Control).Focused)
                    {
                        SendKeys.Send("{Tab}");
                    }
                }
            }
            catch { }
        }
    }
}
