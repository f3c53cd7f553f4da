// Stand-in for the vendor's UI suite: only what FenveTor uses.
// The layout of the active view: its cells (time slots or day boxes) and the appointments placed
// on them. It is computed before each paint, drawn plainly, and answers hit tests (CalcHitInfo).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;

namespace DevExpress.XtraScheduler.Drawing
{
    public enum SchedulerHitTest { None, Cell, AllDayArea, AppointmentContent, DayHeader, ResourceHeader, TimeRuler }

    public class AppointmentImageInfo
    {
        public Image Image { get; set; }
    }

    public class AppointmentImageInfoCollection : Collection<AppointmentImageInfo>
    {
    }

    /// <summary>A selectable part of the view: a time slot or a day box (of a resource, when grouped).</summary>
    public class SelectableIntervalViewInfo
    {
        internal SelectableIntervalViewInfo(TimeInterval interval, Resource resource, Rectangle bounds)
        {
            Interval = interval;
            Resource = resource;
            Bounds = bounds;
        }

        public TimeInterval Interval { get; private set; }
        public Resource Resource { get; private set; }
        public Rectangle Bounds { get; internal set; }

        internal bool IsAllDayArea { get; set; }
        internal bool IsWorkTime { get; set; }
        internal bool IsOtherMonth { get; set; }
    }

    /// <summary>An appointment as drawn: where, with which text and images.</summary>
    public class AppointmentViewInfo : SelectableIntervalViewInfo
    {
        internal AppointmentViewInfo(Appointment appointment, Resource resource, Rectangle bounds)
            : base(new TimeInterval(appointment.Start, appointment.End), resource, bounds)
        {
            Appointment = appointment;
        }

        public Appointment Appointment { get; private set; }

        internal string Text { get; set; }
        internal string Description { get; set; }
        internal List<Image> Images { get; set; }
        internal bool ShowStartTime { get; set; }
    }

    public class SchedulerHitInfo
    {
        internal SchedulerHitInfo(SchedulerHitTest hitTest, SelectableIntervalViewInfo viewInfo)
        {
            HitTest = hitTest;
            ViewInfo = viewInfo;
        }

        public SchedulerHitTest HitTest { get; private set; }

        /// <summary>The cell or appointment under the point (null when none).</summary>
        public SelectableIntervalViewInfo ViewInfo { get; private set; }

        /// <summary>The point is on the lower edge of an appointment of the time grid (it can be resized there).</summary>
        internal bool OnBottomEdge { get; set; }
    }

    public class SchedulerViewInfoBase
    {
        internal const int RowHeight = 20;
        internal const int LineHeight = 18;
        private const int RulerWidth = 52;
        private const int HeaderHeight = 20;
        private const int TimelineCaptionWidth = 110;

        private static readonly Color GridLineColor = Color.FromArgb(215, 215, 215);
        private static readonly Color HeaderColor = Color.FromArgb(230, 232, 238);
        private static readonly Color TodayHeaderColor = Color.FromArgb(250, 222, 150);
        private static readonly Color SelectionColor = Color.FromArgb(190, 215, 245);
        private static readonly Color OffTimeColor = Color.FromArgb(243, 243, 237);
        private static readonly Color OtherMonthColor = Color.FromArgb(236, 236, 236);

        // The plain colours of each skin the program offers: headers, work time, off time.
        private static readonly Dictionary<string, Color[]> SkinColors = new Dictionary<string, Color[]>
        {
            { "Black", new[] { Color.FromArgb(150, 150, 150), Color.FromArgb(232, 232, 232), Color.FromArgb(200, 200, 200) } },
            { "Blue", new[] { Color.FromArgb(185, 208, 242), Color.White, Color.FromArgb(222, 233, 250) } },
            { "Lilian", new[] { Color.FromArgb(214, 198, 236), Color.FromArgb(252, 250, 255), Color.FromArgb(238, 230, 248) } },
            { "Caramel", new[] { Color.FromArgb(226, 200, 158), Color.FromArgb(255, 251, 242), Color.FromArgb(243, 229, 204) } }
        };

        private readonly SchedulerViewBase view;
        private readonly List<SelectableIntervalViewInfo> cells = new List<SelectableIntervalViewInfo>();
        private readonly List<AppointmentViewInfo> appointments = new List<AppointmentViewInfo>();
        private readonly List<KeyValuePair<Rectangle, string>> headers = new List<KeyValuePair<Rectangle, string>>();
        private readonly List<KeyValuePair<Rectangle, string>> rulerMarks = new List<KeyValuePair<Rectangle, string>>();
        private readonly List<Rectangle> todayHeaders = new List<Rectangle>();
        private readonly List<Rectangle> overflows = new List<Rectangle>();
        private readonly Dictionary<Appointment, AppointmentViewInfo> looks = new Dictionary<Appointment, AppointmentViewInfo>();
        private Rectangle bodyBounds;

        internal SchedulerViewInfoBase(SchedulerViewBase view)
        {
            this.view = view;
        }

        /// <summary>Number of time rows of a day, rows shown and first row shown (time grid).</summary>
        internal int RowCount { get; private set; }
        internal int VisibleRowCount { get; private set; }
        internal int FirstRow { get; private set; }

        internal IList<SelectableIntervalViewInfo> Cells
        {
            get { return cells; }
        }

        internal IList<AppointmentViewInfo> AppointmentInfos
        {
            get { return appointments; }
        }

        public SchedulerHitInfo CalcHitInfo(Point pt, bool layoutOnly)
        {
            for (int i = appointments.Count - 1; i >= 0; i--)
            {
                AppointmentViewInfo info = appointments[i];
                if (info.Bounds.Contains(pt))
                {
                    SchedulerHitInfo hit = new SchedulerHitInfo(SchedulerHitTest.AppointmentContent, info);
                    hit.OnBottomEdge = view.IsTimeGrid && !info.IsAllDayArea && pt.Y >= info.Bounds.Bottom - 5;
                    return hit;
                }
            }
            foreach (SelectableIntervalViewInfo cell in cells)
            {
                if (cell.Bounds.Contains(pt))
                    return new SchedulerHitInfo(cell.IsAllDayArea ? SchedulerHitTest.AllDayArea : SchedulerHitTest.Cell, cell);
            }
            // The timeline adds its resource captions to headers as well, so a point on one of
            // them reports DayHeader here, where the library reports ResourceHeader for a resource
            // header.
            foreach (KeyValuePair<Rectangle, string> header in headers)
            {
                if (header.Key.Contains(pt))
                    return new SchedulerHitInfo(SchedulerHitTest.DayHeader, null);
            }
            if (view.IsTimeGrid && pt.X < bodyBounds.Left && pt.Y >= bodyBounds.Top)
                return new SchedulerHitInfo(SchedulerHitTest.TimeRuler, null);
            return new SchedulerHitInfo(SchedulerHitTest.None, null);
        }

        /// <summary>The cell at a point (appointments ignored), or null.</summary>
        internal SelectableIntervalViewInfo CellAt(Point pt)
        {
            foreach (SelectableIntervalViewInfo cell in cells)
            {
                if (cell.Bounds.Contains(pt))
                    return cell;
            }
            return null;
        }

        #region Layout

        internal void Calculate(Rectangle bounds)
        {
            cells.Clear();
            appointments.Clear();
            headers.Clear();
            rulerMarks.Clear();
            todayHeaders.Clear();
            overflows.Clear();
            looks.Clear();
            SchedulerControl control = view.Control;
            List<DateTime> days = view.GetVisibleDays(control.AnchorDate);
            List<Appointment> shown = control.GetShownAppointments(days[0], days[days.Count - 1].AddDays(1));
            if (view.IsTimeGrid)
                CalculateTimeGrid(bounds, days, shown);
            else if (view.Type == SchedulerViewType.Timeline)
                CalculateTimeline(bounds, days, shown);
            else
                CalculateBoxes(bounds, days, shown, view.Type == SchedulerViewType.Month ? 7 : days.Count);
        }

        private void CalculateTimeGrid(Rectangle bounds, List<DateTime> days, List<Appointment> shown)
        {
            SchedulerControl control = view.Control;
            DayView dayView = (DayView)view;
            TimeSpan scale = dayView.TimeScale;
            List<KeyValuePair<DateTime, Resource>> columns = control.GetColumns(days);
            int headerHeight = columns.Exists(c => c.Value != null) ? HeaderHeight * 2 : HeaderHeight;

            int allDayLines = 1;
            foreach (KeyValuePair<DateTime, Resource> column in columns)
            {
                int count = 0;
                foreach (Appointment appointment in shown)
                {
                    if (IsAllDayLike(appointment) && Intersects(appointment, column.Key, column.Key.AddDays(1)) && control.IsInColumn(appointment, column.Value))
                        count++;
                }
                allDayLines = Math.Max(allDayLines, count);
            }
            int allDayHeight = Math.Min(allDayLines, 4) * LineHeight + 4;

            RowCount = (int)(TimeSpan.FromDays(1).Ticks / scale.Ticks);
            int bodyTop = bounds.Top + headerHeight + allDayHeight;
            VisibleRowCount = Math.Max(1, (bounds.Bottom - bodyTop) / RowHeight);
            FirstRow = Math.Max(0, Math.Min((int)(dayView.TopRowTime.Ticks / scale.Ticks), RowCount - VisibleRowCount));
            int rowsShown = Math.Min(VisibleRowCount, RowCount - FirstRow);
            bodyBounds = new Rectangle(bounds.Left + RulerWidth, bodyTop, Math.Max(1, bounds.Width - RulerWidth), rowsShown * RowHeight);
            int columnWidth = Math.Max(1, bodyBounds.Width / Math.Max(1, columns.Count));

            for (int r = 0; r < rowsShown; r++)
            {
                TimeSpan time = TimeSpan.FromTicks(scale.Ticks * (FirstRow + r));
                Rectangle mark = new Rectangle(bounds.Left, bodyTop + r * RowHeight, RulerWidth, RowHeight);
                string text = time.Minutes == 0 ? time.ToString(@"hh\:mm") : time.ToString(@"\:mm");
                rulerMarks.Add(new KeyValuePair<Rectangle, string>(mark, text));
            }

            TimeOfDayInterval workTime = dayView.WorkTime;
            for (int c = 0; c < columns.Count; c++)
            {
                DateTime day = columns[c].Key;
                Resource resource = columns[c].Value;
                int left = bodyBounds.Left + c * columnWidth;
                int width = c == columns.Count - 1 ? bodyBounds.Right - left : columnWidth;
                string caption = day.ToString("ddd dd/MM", CultureInfo.CurrentCulture);
                if (resource != null)
                    caption += "\n" + resource.Caption;
                Rectangle header = new Rectangle(left, bounds.Top, width, headerHeight);
                headers.Add(new KeyValuePair<Rectangle, string>(header, caption));
                if (day == DateTime.Today)
                    todayHeaders.Add(header);

                SelectableIntervalViewInfo allDayCell = new SelectableIntervalViewInfo(new TimeInterval(day, day.AddDays(1)), resource,
                    new Rectangle(left, bounds.Top + headerHeight, width, allDayHeight));
                allDayCell.IsAllDayArea = true;
                cells.Add(allDayCell);

                bool workDay = control.IsWorkDay(day);
                for (int r = 0; r < rowsShown; r++)
                {
                    DateTime start = day.AddTicks(scale.Ticks * (FirstRow + r));
                    SelectableIntervalViewInfo cell = new SelectableIntervalViewInfo(new TimeInterval(start, start + scale), resource,
                        new Rectangle(left, bodyTop + r * RowHeight, width, RowHeight));
                    TimeSpan time = start - day;
                    cell.IsWorkTime = workDay && time >= workTime.Start && time < workTime.End;
                    cells.Add(cell);
                }

                int line = 0;
                List<Appointment> timed = new List<Appointment>();
                foreach (Appointment appointment in shown)
                {
                    if (!Intersects(appointment, day, day.AddDays(1)) || !control.IsInColumn(appointment, resource))
                        continue;
                    if (IsAllDayLike(appointment))
                    {
                        Rectangle rect = new Rectangle(left + 2, allDayCell.Bounds.Top + 2 + line * LineHeight, width - 4, LineHeight - 2);
                        if (rect.Bottom <= allDayCell.Bounds.Bottom)
                            AddAppointment(appointment, resource, rect, false).IsAllDayArea = true;
                        else
                            overflows.Add(allDayCell.Bounds);
                        line++;
                    }
                    else
                        timed.Add(appointment);
                }
                PlaceTimed(timed, day, resource, left, width, scale);
            }
        }

        /// <summary>Places the timed appointments of one column side by side where they overlap.</summary>
        private void PlaceTimed(List<Appointment> timed, DateTime day, Resource resource, int left, int width, TimeSpan scale)
        {
            timed.Sort((a, b) => a.Start != b.Start ? a.Start.CompareTo(b.Start) : b.End.CompareTo(a.End));
            int index = 0;
            while (index < timed.Count)
            {
                List<Appointment> cluster = new List<Appointment>();
                List<int> lanes = new List<int>();
                List<DateTime> laneEnds = new List<DateTime>();
                DateTime clusterEnd = timed[index].End;
                while (index < timed.Count && (cluster.Count == 0 || timed[index].Start < clusterEnd))
                {
                    Appointment appointment = timed[index];
                    int lane = laneEnds.FindIndex(end => end <= appointment.Start);
                    if (lane < 0)
                    {
                        lane = laneEnds.Count;
                        laneEnds.Add(appointment.End);
                    }
                    else
                        laneEnds[lane] = appointment.End;
                    cluster.Add(appointment);
                    lanes.Add(lane);
                    if (appointment.End > clusterEnd)
                        clusterEnd = appointment.End;
                    index++;
                }
                int laneWidth = Math.Max(4, (width - 6) / laneEnds.Count);
                for (int i = 0; i < cluster.Count; i++)
                {
                    Appointment appointment = cluster[i];
                    int top = YOf(appointment.Start < day ? day : appointment.Start, day, scale);
                    int bottom = YOf(appointment.End > day.AddDays(1) ? day.AddDays(1) : appointment.End, day, scale);
                    if (bottom - top < 8)
                        bottom = top + 8;
                    if (bottom <= bodyBounds.Top || top >= bodyBounds.Bottom)
                        continue;
                    top = Math.Max(top, bodyBounds.Top);
                    bottom = Math.Min(bottom, bodyBounds.Bottom);
                    Rectangle rect = new Rectangle(left + 2 + lanes[i] * laneWidth, top + 1, laneWidth - 2, bottom - top - 2);
                    AddAppointment(appointment, resource, rect, false);
                }
            }
        }

        private int YOf(DateTime time, DateTime day, TimeSpan scale)
        {
            double rows = (time - day).Ticks / (double)scale.Ticks - FirstRow;
            return bodyBounds.Top + (int)Math.Round(rows * RowHeight);
        }

        /// <summary>Week (one row of seven days) and month (one row per week).</summary>
        private void CalculateBoxes(Rectangle bounds, List<DateTime> days, List<Appointment> shown, int columns)
        {
            SchedulerControl control = view.Control;
            bool month = view.Type == SchedulerViewType.Month;
            int top = bounds.Top;
            int columnWidth = Math.Max(1, bounds.Width / columns);
            if (month)
            {
                for (int c = 0; c < columns; c++)
                {
                    Rectangle header = new Rectangle(bounds.Left + c * columnWidth, top, c == columns - 1 ? bounds.Right - bounds.Left - c * columnWidth : columnWidth, HeaderHeight);
                    headers.Add(new KeyValuePair<Rectangle, string>(header, days[c].ToString("dddd", CultureInfo.CurrentCulture)));
                }
                top += HeaderHeight;
            }
            int rows = Math.Max(1, (days.Count + columns - 1) / columns);
            int rowHeight = Math.Max(LineHeight * 2, (bounds.Bottom - top) / rows);
            bodyBounds = new Rectangle(bounds.Left, top, bounds.Width, rows * rowHeight);
            for (int i = 0; i < days.Count; i++)
            {
                int r = i / columns;
                int c = i % columns;
                int left = bounds.Left + c * columnWidth;
                int width = c == columns - 1 ? bounds.Right - left : columnWidth;
                Rectangle box = new Rectangle(left, top + r * rowHeight, width, rowHeight);
                string caption = month
                    ? (days[i].Day == 1 || i == 0 ? days[i].ToString("d MMM", CultureInfo.CurrentCulture) : days[i].Day.ToString())
                    : days[i].ToString("dddd d MMMM", CultureInfo.CurrentCulture);
                AddDayBox(days[i], null, box, caption, shown, month && days[i].Month != control.AnchorDate.Month);
            }
        }

        /// <summary>Seven days across, one row per shown resource.</summary>
        private void CalculateTimeline(Rectangle bounds, List<DateTime> days, List<Appointment> shown)
        {
            SchedulerControl control = view.Control;
            List<Resource> resources = control.GetShownResources();
            if (resources.Count == 0)
                resources.Add(null);
            int captionWidth = resources[0] == null ? 0 : TimelineCaptionWidth;
            int columnWidth = Math.Max(1, (bounds.Width - captionWidth) / days.Count);
            for (int c = 0; c < days.Count; c++)
            {
                int left = bounds.Left + captionWidth + c * columnWidth;
                Rectangle header = new Rectangle(left, bounds.Top, c == days.Count - 1 ? bounds.Right - left : columnWidth, HeaderHeight);
                headers.Add(new KeyValuePair<Rectangle, string>(header, days[c].ToString("ddd dd/MM", CultureInfo.CurrentCulture)));
                if (days[c] == DateTime.Today)
                    todayHeaders.Add(header);
            }
            int top = bounds.Top + HeaderHeight;
            int rowHeight = Math.Max(LineHeight * 2, (bounds.Bottom - top) / resources.Count);
            bodyBounds = new Rectangle(bounds.Left + captionWidth, top, bounds.Width - captionWidth, rowHeight * resources.Count);
            for (int r = 0; r < resources.Count; r++)
            {
                if (resources[r] != null)
                    headers.Add(new KeyValuePair<Rectangle, string>(new Rectangle(bounds.Left, top + r * rowHeight, captionWidth, rowHeight), resources[r].Caption));
                for (int c = 0; c < days.Count; c++)
                {
                    int left = bounds.Left + captionWidth + c * columnWidth;
                    Rectangle box = new Rectangle(left, top + r * rowHeight, c == days.Count - 1 ? bounds.Right - left : columnWidth, rowHeight);
                    AddDayBox(days[c], resources[r], box, null, shown, false);
                }
            }
        }

        private void AddDayBox(DateTime day, Resource resource, Rectangle box, string caption, List<Appointment> shown, bool otherMonth)
        {
            SchedulerControl control = view.Control;
            SelectableIntervalViewInfo cell = new SelectableIntervalViewInfo(new TimeInterval(day, day.AddDays(1)), resource, box);
            cell.IsWorkTime = control.IsWorkDay(day);
            cell.IsOtherMonth = otherMonth;
            cells.Add(cell);
            int y = box.Top + 2;
            if (caption != null)
            {
                Rectangle header = new Rectangle(box.Left + 1, box.Top + 1, box.Width - 2, LineHeight);
                headers.Add(new KeyValuePair<Rectangle, string>(header, caption));
                if (day == DateTime.Today)
                    todayHeaders.Add(header);
                y = header.Bottom + 2;
            }
            List<Appointment> inDay = shown.FindAll(a => Intersects(a, day, day.AddDays(1)) && control.IsInColumn(a, resource));
            inDay.Sort((a, b) => a.AllDay != b.AllDay ? b.AllDay.CompareTo(a.AllDay) : a.Start.CompareTo(b.Start));
            foreach (Appointment appointment in inDay)
            {
                Rectangle rect = new Rectangle(box.Left + 2, y, box.Width - 4, LineHeight - 2);
                if (rect.Bottom > box.Bottom - 1)
                {
                    overflows.Add(box);
                    break;
                }
                AddAppointment(appointment, resource, rect, !appointment.AllDay);
                y += LineHeight;
            }
        }

        private AppointmentViewInfo AddAppointment(Appointment appointment, Resource resource, Rectangle rect, bool showStartTime)
        {
            AppointmentViewInfo info = new AppointmentViewInfo(appointment, resource, rect);
            AppointmentViewInfo look;
            if (!looks.TryGetValue(appointment, out look))
            {
                look = info;
                string text;
                string description;
                view.Control.GetDisplayText(appointment, out text, out description);
                look.Text = text;
                look.Description = description;
                look.Images = view.Control.GetImages(appointment);
                looks[appointment] = look;
            }
            info.Text = look.Text;
            info.Description = look.Description;
            info.Images = look.Images;
            info.ShowStartTime = showStartTime;
            appointments.Add(info);
            return info;
        }

        private static bool IsAllDayLike(Appointment appointment)
        {
            return appointment.AllDay || appointment.Duration >= TimeSpan.FromDays(1);
        }

        private static bool Intersects(Appointment appointment, DateTime start, DateTime end)
        {
            if (appointment.Start == appointment.End)
                return appointment.Start >= start && appointment.Start < end;
            return appointment.Start < end && appointment.End > start;
        }

        /// <summary>Where an interval would be drawn (for the drag feedback).</summary>
        internal Rectangle GetIntervalBounds(DateTime start, DateTime end, Resource resource)
        {
            Rectangle result = Rectangle.Empty;
            foreach (SelectableIntervalViewInfo cell in cells)
            {
                if (cell.IsAllDayArea || !SameResource(cell.Resource, resource) || cell.Interval.Start.Date != start.Date)
                    continue;
                if (!cell.Interval.IntersectsWith(start, end))
                    continue;
                result = result.IsEmpty ? cell.Bounds : Rectangle.Union(result, cell.Bounds);
            }
            return result;
        }

        internal static bool SameResource(Resource a, Resource b)
        {
            if (a == null || b == null)
                return a == b;
            return a == b || (a.Id != null && b.Id != null && a.Id.ToString() == b.Id.ToString());
        }

        #endregion

        #region Drawing

        internal void Draw(Graphics g, Font font, Rectangle dragFeedback)
        {
            SchedulerControl control = view.Control;
            TimeInterval selection = control.SelectedIntervalCore;
            Resource selectedResource = control.SelectedResource;
            Color[] skin;
            // Only the skin name is read, to pick three plain colours (headers, work time, off
            // time) from SkinColors; a name that is unset or not in the table falls back to the
            // fixed default colours. The library instead paints the view with the skin's own
            // elements.
            if (control.LookAndFeel.SkinName == null || !SkinColors.TryGetValue(control.LookAndFeel.SkinName, out skin))
                skin = new[] { HeaderColor, Color.White, OffTimeColor };
            using (Pen gridPen = new Pen(GridLineColor))
            using (Font small = new Font(font.FontFamily, Math.Max(6f, font.Size - 1.5f)))
            using (StringFormat center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter })
            using (StringFormat near = new StringFormat { LineAlignment = StringAlignment.Near, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap })
            {
                foreach (SelectableIntervalViewInfo cell in cells)
                {
                    Color back = cell.IsAllDayArea ? Color.FromArgb(238, 238, 242)
                        : cell.IsOtherMonth ? OtherMonthColor
                        : cell.IsWorkTime ? skin[1] : skin[2];
                    if (SameResource(cell.Resource, selectedResource) && !cell.IsAllDayArea
                        && selection.IntersectsWith(cell.Interval.Start, cell.Interval.End))
                        back = SelectionColor;
                    using (SolidBrush brush = new SolidBrush(back))
                        g.FillRectangle(brush, cell.Bounds);
                    g.DrawRectangle(gridPen, cell.Bounds.X, cell.Bounds.Y, cell.Bounds.Width - 1, cell.Bounds.Height - 1);
                }
                foreach (KeyValuePair<Rectangle, string> mark in rulerMarks)
                {
                    g.FillRectangle(Brushes.WhiteSmoke, mark.Key);
                    bool hour = !mark.Value.StartsWith(":");
                    g.DrawString(mark.Value, hour ? font : small, hour ? Brushes.Black : Brushes.Gray, mark.Key, center);
                    g.DrawLine(gridPen, mark.Key.Left, mark.Key.Top, mark.Key.Right, mark.Key.Top);
                }
                foreach (KeyValuePair<Rectangle, string> header in headers)
                {
                    Color back = todayHeaders.Contains(header.Key) ? TodayHeaderColor : skin[0];
                    using (SolidBrush brush = new SolidBrush(back))
                        g.FillRectangle(brush, header.Key);
                    g.DrawRectangle(Pens.Silver, header.Key.X, header.Key.Y, header.Key.Width - 1, header.Key.Height - 1);
                    g.DrawString(header.Value, font, Brushes.Black, header.Key, center);
                }
                foreach (AppointmentViewInfo info in appointments)
                    DrawAppointment(g, font, small, near, info, control.IsSelected(info.Appointment));
                foreach (Rectangle box in overflows)
                    g.DrawString("…", font, Brushes.DimGray, box.Right - 16, box.Bottom - LineHeight);
                if (!dragFeedback.IsEmpty)
                {
                    using (Pen pen = new Pen(Color.Black, 2) { DashStyle = DashStyle.Dash })
                        g.DrawRectangle(pen, dragFeedback.X + 1, dragFeedback.Y + 1, dragFeedback.Width - 3, dragFeedback.Height - 3);
                }
            }
        }

        private void DrawAppointment(Graphics g, Font font, Font small, StringFormat near, AppointmentViewInfo info, bool selected)
        {
            SchedulerControl control = view.Control;
            Rectangle r = info.Bounds;
            if (r.Width < 2 || r.Height < 2)
                return;
            using (SolidBrush back = new SolidBrush(control.GetLabelColor(info.Appointment)))
                g.FillRectangle(back, r);
            using (SolidBrush status = new SolidBrush(control.GetStatusColor(info.Appointment)))
                g.FillRectangle(status, r.Left, r.Top, Math.Min(5, r.Width), r.Height);
            int x = r.Left + 7;
            foreach (Image image in info.Images)
            {
                if (x + 16 > r.Right)
                    break;
                g.DrawImage(image, new Rectangle(x, r.Top + 1, 16, Math.Min(16, r.Height - 2)));
                x += 17;
            }
            string text = info.Text ?? "";
            if (info.ShowStartTime)
                text = info.Appointment.Start.ToString("HH:mm") + " " + text;
            Rectangle textBounds = new Rectangle(x, r.Top + 1, Math.Max(0, r.Right - x - 2), Math.Min(r.Height - 2, LineHeight));
            g.DrawString(text, font, Brushes.Black, textBounds, near);
            if (!string.IsNullOrEmpty(info.Description) && r.Height > LineHeight * 2)
            {
                Rectangle description = new Rectangle(r.Left + 7, r.Top + LineHeight, r.Width - 9, r.Height - LineHeight - 1);
                g.DrawString(info.Description, small, Brushes.DimGray, description);
            }
            using (Pen border = new Pen(selected ? Color.Black : Color.Gray, selected ? 2 : 1))
                g.DrawRectangle(border, r.X, r.Y, r.Width - 1, r.Height - 1);
        }

        #endregion
    }
}
