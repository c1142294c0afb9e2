/*
 * Draws a Persian-calendar month as a 7-by-7 grid under a gray header of weekday letters, starting
 * from Saturday. ChangeMount computes index, the number of blank cells before day 1, from Year and
 * Mount. Drawing and hit testing both turn a 1-based cell number into a day as cell − index. The
 * selected day gets a pink fill and the hovered day red text. The mouse handlers redraw only the
 * two affected cells on a Graphics taken from the handle, while setting CurrentDay repaints
 * everything.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BrivaZa
{
    public partial class BrirariaDayPicker2 : UserControl
    {
        int _currentDay = 1;
        /// <summary>
        /// Ranges over 0..6, from the weekday of the month's first day.
        /// </summary>
        int index;
        /// <summary>
        /// (int)Mount + 1 is the month number given to PersianCalendar, so enum value 0 is month 1.
        /// </summary>
        SolarMount _mount;
        public SolarMount Mount
        {
            get
            {
                return _mount;
            }
            set
            {
                _mount = value;
                ChangeMount();
            }
        }
        int _year = 1390;
        public int Year
        {
            get
            {
                return _year;
            }
            // Only stores the year; index and the grid are recomputed when Mount is next set, so
            // set Year before Mount.
            set
            {
                _year = value;
            }
        }
        public int CurrentDay
        {
            get { return _currentDay; }
            set { _currentDay = value; ChangeDay(); }
        }
        void ChangeDay()
        {
            Refresh();
        }

        void DrawDayNumbers(Graphics g)
        {
            int w = (Width / col);
            if (g == null)
            {
                return;
            }
            using (GraphicsPath header = DrawRoundRect(0, 0, Width, DayTypeHeight, row))
            {
                g.FillPath(Brushes.Gray, header);
            }
            char[] DayNames = new char[] { 'ش', 'ی', 'د', 'س', 'چ', 'پ', 'ج' };
            for (int i = 0; i < col; i++)
            {
                g.DrawString(DayNames[i] + "", Font, Brushes.White, new Rectangle(i * w + w / 3 + 1, DayTypeHeight / 4, w - w / 3, DayTypeHeight - DayTypeHeight / 4));
            }
            for (int r = 0; r < row; r++)
            {
                for (int c = 0; c < col; c++)
                {
                    DrawDayNumber(g, c, r);
                }
            }

        }

        /// <summary>
        /// Starts at 10, so day 10 is drawn in red until the mouse first moves over the grid.
        /// </summary>
        int _hoverDay = 10;
        int DayTypeHeight = 25;
        /// <summary>
        /// The arguments are column i and row j. A cell is drawn only when its number n satisfies
        /// index &lt; n &lt; days + index, which covers days 1 through the month length. For
        /// example, with index 3 and a 31-day month, cells 4..34 show days 1..31 and the rest stay
        /// blank. Row height subtracts 1 to match the mouse hit tests.
        /// </summary>
        private void DrawDayNumber(Graphics g, int i, int j)
        {
            int w = (Width / col);
            int h = ((Height - DayTypeHeight) / row) - 1;
            if (g == null)
            {
                return;
            }
            int days = new PersianCalendar().GetDaysInMonth(_year, (int)Mount + 1) + 1;
            if ((j * col + (i + 1)) > index && (j * col + (i + 1)) < (days + index))
            {

                if ((_currentDay) == (j * col + i - index) + 1)
                {

                    g.FillRectangle(Brushes.LightPink, i * w, j * h + DayTypeHeight, w, h);
                }
                else
                {
                    // Filling with BackColor erases an earlier pink or red mark, which lets a
                    // single cell be redrawn on its own.
                    using (Brush back = new SolidBrush(BackColor))
                    {
                        g.FillRectangle(back, i * w, j * h + DayTypeHeight, w, h);
                    }
                }
                if (_hoverDay != (j * col + i - index) + 1)
                {
                    g.DrawString((j * col + (i + 1) - index).ToString("00"), Font, Brushes.Black, new Rectangle(i * w + w / 3, j * h + h / 4 + DayTypeHeight, w - w / 4, h - h / 4));
                }
                else
                {
                    g.DrawString((j * col + (i + 1) - index).ToString("00"), Font, Brushes.Red, new Rectangle(i * w + w / 3, j * h + h / 4 + DayTypeHeight, w - w / 4, h - h / 4));

                }
            }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawDayNumbers(e.Graphics);
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Y <= DayTypeHeight)
            {
                return;
            }
            // This is the zero-based cell of the previous selection, so % col and / col give its
            // column and row.
            int oldDay = (_currentDay) + index - 1;
            // For example, with a 216x229 control, rows are drawn (229-25)/7-1 = 28 px high. A
            // click at (40, 60) hits row 1, column 1, which is cell 8. With index 3 that is day 6.
            // A click on a blank cell before day 1 or after the last day selects nothing.
            int day = (e.Y - DayTypeHeight) / ((Height - DayTypeHeight) / row - 1) * col + e.X / (Width / col) - index + 1;
            if (day < 1 || day > new PersianCalendar().GetDaysInMonth(_year, (int)_mount + 1))
            {
                return;
            }
            // Sets the field directly, skipping CurrentDay's full Refresh, and repaints just the
            // old and new cells.
            _currentDay = day;
            using (Graphics g = System.Drawing.Graphics.FromHwnd(Handle))
            {
                DrawDayNumber(g, oldDay % col, oldDay / col);
                DrawDayNumber(g, e.X / (Width / col), (e.Y - DayTypeHeight) / ((Height - DayTypeHeight) / row - 1));
            }

        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Y <= DayTypeHeight)
            {
                Cursor = Cursors.Default;
                return;
            }
            Cursor = Cursors.Hand;
            // Uses the same cell formula as OnMouseDown but no range check, so a hover over a
            // blank cell stores a day that no cell draws.
            if (_hoverDay == ((e.Y - DayTypeHeight) / ((Height - DayTypeHeight) / row - 1) * col + (e.X / (Width / col) - index + 1)))
            {
                return;
            }
            using (Graphics g = System.Drawing.Graphics.FromHwnd(Handle))
            {
                int oldDay = _hoverDay + index - 1;
                _hoverDay = ((e.Y - DayTypeHeight) / ((Height - DayTypeHeight) / row - 1) * col + (e.X / (Width / col) - index + 1));
                DrawDayNumber(g, oldDay % col, oldDay / col);
                DrawDayNumber(g, (_hoverDay + index - 1) % col, (_hoverDay + index - 1) / col);
            }
        }
        /// <summary>
        /// Finds the first day of the month and shifts its weekday so that Saturday is 0 and Friday
        /// is 6; for example, a month starting on Monday gives index 2. An invalid year or month
        /// lands in the catch, leaving index as it was and skipping the repaint.
        /// </summary>
        private void ChangeMount()
        {
            try
            {
                PersianCalendar pc = new PersianCalendar();
                DateTime d = pc.ToDateTime(_year, (int)_mount + 1, 1, 0, 0, 0, 1);
                index = ((int)pc.GetDayOfWeek(d) + 1) % 7;
                Refresh();
            }
            catch
            {

            }
        }


        /// <summary>
        /// Adds four quarter arcs of diameter 2 × radius, clockwise from the top-right corner, and
        /// CloseFigure joins them with straight edges. The caller owns and disposes the path.
        /// </summary>
        public static GraphicsPath DrawRoundRect(float X, float Y, float width, float height, float radius)
        {
            GraphicsPath gp = new GraphicsPath();
            gp.AddArc(X + width - (radius * 2), Y, (radius * 2), (radius * 2), 270, 90);
            gp.AddArc(X + width - (radius * 2), Y + height - (radius * 2), (radius * 2), (radius * 2), 0, 90);
            gp.AddArc(X, Y + height - (radius * 2), (radius * 2), (radius * 2), 90, 90);
            gp.AddArc(X, Y, (radius * 2), (radius * 2), 180, 90);
            gp.CloseFigure();
            return gp;
        }

        [DllImport("Gdi32.dll")]
        static extern IntPtr CreateRoundRectRgn
        (
         int nLeftRect,     // x-coordinate of upper-left corner
         int nTopRect,      // y-coordinate of upper-left corner
         int nRightRect,    // x-coordinate of lower-right corner
         int nBottomRect,   // y-coordinate of lower-right corner
         int nWidthEllipse, // width of ellipse
         int nHeightEllipse // height of ellipse
        );


        [DllImport("Gdi32.dll", EntryPoint = "DeleteObject")]
        public static extern bool DeleteObject([In] IntPtr hObject);
        /// <summary>
        /// CreateRoundRectRgn reads its third and fourth arguments as right and bottom coordinates.
        /// The GDI handle is deleted once it has been wrapped in a Region.
        /// </summary>
        public static Region RoundRegion(int X, int Y, int width, int height, int radius)
        {
            IntPtr ptr = CreateRoundRectRgn(X, Y, width, height, radius, radius);
            Region r = Region.FromHrgn(ptr);
            DeleteObject(ptr);
            return r;
        }
        /// <summary>
        /// Also used as the header's corner radius in DrawDayNumbers.
        /// </summary>
        int row = 7;
        int col = 7;
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
        }
        public BrirariaDayPicker2()
        {
            InitializeComponent();

            // Computes index for the default year 1390 and month 1.
            ChangeMount();
        }

        /// <summary>
        /// Reads the sender's TabIndex as a zero-based day.
        /// </summary>
        private void label31_Click(object sender, EventArgs e)
        {
            _currentDay = (sender as Control).TabIndex + 1;
            Refresh();
        }

        private void label31_Paint(object sender, PaintEventArgs e)
        {
            if ((sender as Control).TabIndex == _currentDay - 1)
            {
                (sender as Control).BackColor = Color.FromArgb(220, 255, 220);

            }
            else
            {
                (sender as Control).BackColor = BackColor;
            }
        }

        private void label31_MouseHover(object sender, EventArgs e)
        {
            (sender as Control).ForeColor = Color.Red;
        }

        private void label31_MouseLeave(object sender, EventArgs e)
        {
            (sender as Control).ForeColor = ForeColor;
        }
    }
}
