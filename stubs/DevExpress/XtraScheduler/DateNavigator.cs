// Stand-in for the vendor's UI suite: only what FenveTor uses.
// A month calendar drawn plainly. A click on a day selects it (and moves the linked scheduler to
// it); the arrows of the header change the month. Linked to a scheduler, the selection is the dates
// the scheduler shows; not linked, a drag from one day to another selects the days between. Each
// day cell goes through CustomDrawDayNumberCell first.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Calendar;

namespace DevExpress.XtraScheduler
{
    /// <summary>
    /// This stub always draws a single month, whatever the control's size, while the library's
    /// DateNavigator shows as many months as its size allows.
    /// </summary>
    public class DateNavigator : Control, ISupportInitialize
    {
        private const int HeaderHeight = 22;
        private const int ArrowWidth = 22;

        private SchedulerControl schedulerControl;
        private DateTime date = DateTime.Today;
        private DateTime selectionEnd = DateTime.Today;
        private DateTime month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);

        public DateNavigator()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
            AppearanceCalendar = new AppearanceObject();
            AppearanceHeader = new AppearanceObject();
            LookAndFeel = new UserLookAndFeel();
        }

        public event CustomDrawDayNumberCellEventHandler CustomDrawDayNumberCell;

        public AppearanceObject AppearanceCalendar { get; private set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        /// <summary>
        /// LookAndFeel is created here but never read by OnPaint, which draws with fixed colours
        /// and the appearance objects; the library paints the calendar with the skin chosen in its
        /// look and feel.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; private set; }
        public DateTime? HotDate { get; set; }
        /// <summary>
        /// Multiselect is only stored: whether a drag selects a range of days depends only on
        /// whether a scheduler is linked (see OnMouseMove), while in the library this property
        /// decides whether more than one date can be selected.
        /// </summary>
        public bool Multiselect { get; set; }

        /// <summary>The scheduler whose dates the calendar shows and moves.</summary>
        public SchedulerControl SchedulerControl
        {
            get { return schedulerControl; }
            set
            {
                if (schedulerControl != null)
                    schedulerControl.VisibleDatesChanged -= OnSchedulerDatesChanged;
                schedulerControl = value;
                if (schedulerControl != null)
                {
                    schedulerControl.VisibleDatesChanged += OnSchedulerDatesChanged;
                    OnSchedulerDatesChanged(schedulerControl, EventArgs.Empty);
                }
            }
        }

        /// <summary>The date selected; setting it shows its month (and moves the linked scheduler).</summary>
        public DateTime DateTime
        {
            get { return date; }
            set
            {
                date = value.Date;
                selectionEnd = date;
                month = new DateTime(date.Year, date.Month, 1);
                if (schedulerControl != null)
                    schedulerControl.Start = date;
                Invalidate();
            }
        }

        public DateTime SelectionStart
        {
            get
            {
                if (schedulerControl != null)
                    return schedulerControl.GetVisibleDays()[0];
                return date < selectionEnd ? date : selectionEnd;
            }
        }

        public DateTime SelectionEnd
        {
            get
            {
                if (schedulerControl != null)
                {
                    List<DateTime> days = schedulerControl.GetVisibleDays();
                    return days[days.Count - 1];
                }
                return date > selectionEnd ? date : selectionEnd;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private void OnSchedulerDatesChanged(object sender, EventArgs e)
        {
            DateTime anchor = schedulerControl.AnchorDate;
            date = anchor;
            month = new DateTime(anchor.Year, anchor.Month, 1);
            Invalidate();
        }

        private DateTime FirstCellDate
        {
            get { return SchedulerViewBase.WeekStart(month); }
        }

        private Rectangle GetCellBounds(int index)
        {
            int width = ClientSize.Width / 7;
            int height = Math.Max(1, (ClientSize.Height - HeaderHeight * 2) / 6);
            int left = (ClientSize.Width - width * 7) / 2;
            return new Rectangle(left + (index % 7) * width, HeaderHeight * 2 + (index / 7) * height, width, height);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Font font = AppearanceCalendar.Options.UseFont && AppearanceCalendar.Font != null ? AppearanceCalendar.Font : Font;
            Color foreColor = AppearanceCalendar.Options.UseForeColor ? AppearanceCalendar.ForeColor : ForeColor;
            Color headerColor = AppearanceHeader.Options.UseBackColor ? AppearanceHeader.BackColor : Color.FromArgb(230, 232, 238);
            using (StringFormat center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            using (SolidBrush fore = new SolidBrush(foreColor))
            {
                Rectangle header = new Rectangle(0, 0, ClientSize.Width, HeaderHeight);
                using (SolidBrush brush = new SolidBrush(headerColor))
                    g.FillRectangle(brush, header);
                g.DrawString("◄", font, fore, new Rectangle(0, 0, ArrowWidth, HeaderHeight), center);
                g.DrawString("►", font, fore, new Rectangle(ClientSize.Width - ArrowWidth, 0, ArrowWidth, HeaderHeight), center);
                g.DrawString(month.ToString("MMMM yyyy", CultureInfo.CurrentCulture), font, fore, header, center);
                DateTime first = FirstCellDate;
                for (int c = 0; c < 7; c++)
                {
                    Rectangle cell = GetCellBounds(c);
                    string name = first.AddDays(c).ToString("ddd", CultureInfo.CurrentCulture);
                    g.DrawString(name.Substring(0, Math.Min(2, name.Length)), font, Brushes.Gray, new Rectangle(cell.Left, HeaderHeight, cell.Width, HeaderHeight), center);
                }
                g.DrawLine(Pens.Silver, 0, HeaderHeight * 2 - 1, ClientSize.Width, HeaderHeight * 2 - 1);
                DateTime selectionStart = SelectionStart;
                DateTime selectionEnd = SelectionEnd;
                AppearanceObject style = new AppearanceObject();
                style.Font = font;
                style.ForeColor = foreColor;
                for (int i = 0; i < 42; i++)
                {
                    DateTime day = first.AddDays(i);
                    Rectangle cell = GetCellBounds(i);
                    bool inSelection = day >= selectionStart && day <= selectionEnd;
                    if (inSelection)
                        g.FillRectangle(Brushes.LightSteelBlue, cell);
                    CustomDrawDayNumberCellEventHandler handler = CustomDrawDayNumberCell;
                    if (handler != null)
                    {
                        CustomDrawDayNumberCellEventArgs args = new CustomDrawDayNumberCellEventArgs(g, cell, day, style);
                        args.Selected = inSelection;
                        handler(this, args);
                        if (args.Handled)
                            continue;
                    }
                    Brush brush = day.Month != month.Month ? Brushes.Silver : fore;
                    g.DrawString(day.Day.ToString(), font, brush, cell, center);
                    if (day == DateTime.Today)
                        g.DrawRectangle(Pens.Red, cell.X + 1, cell.Y + 1, cell.Width - 3, cell.Height - 3);
                }
            }
            base.OnPaint(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (e.Y < HeaderHeight)
                {
                    if (e.X < ArrowWidth)
                        month = month.AddMonths(-1);
                    else if (e.X > ClientSize.Width - ArrowWidth)
                        month = month.AddMonths(1);
                    Invalidate();
                }
                else
                {
                    for (int i = 0; i < 42; i++)
                    {
                        if (GetCellBounds(i).Contains(e.Location))
                        {
                            DateTime = FirstCellDate.AddDays(i);
                            break;
                        }
                    }
                }
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && schedulerControl == null && e.Y >= HeaderHeight * 2)
            {
                for (int i = 0; i < 42; i++)
                {
                    if (GetCellBounds(i).Contains(e.Location) && selectionEnd != FirstCellDate.AddDays(i))
                    {
                        selectionEnd = FirstCellDate.AddDays(i);
                        Invalidate();
                        break;
                    }
                }
            }
            base.OnMouseMove(e);
        }
    }
}
