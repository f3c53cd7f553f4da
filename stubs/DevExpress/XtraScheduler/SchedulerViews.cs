// Stand-in for the vendor's UI suite: only what FenveTor uses.
// The views of the scheduler control: which days each one shows and how it moves back and forth.
// Day and work-week views show a time grid; week, month and timeline views show day boxes.
using System;
using System.Collections.Generic;
using System.Globalization;
using DevExpress.XtraScheduler.Drawing;

namespace DevExpress.XtraScheduler
{
    /// <summary>
    /// Each view maps a date to the days it shows and to the date one step away. The day view shows
    /// that one day and moves by a day. The week view shows seven days from the culture's first day
    /// of the week. The work-week view keeps those of the seven that are work days: Saturday and
    /// Sunday are left out when SchedulerControl.WorkDays is empty, and the date alone is shown
    /// when no day qualifies. The month view shows whole weeks covering the month and moves by a
    /// month, and the timeline shows seven days from the date itself. Week, work-week and timeline
    /// views move by seven days. Setting DayView properties notifies the control through OnChanged,
    /// and out-of-range TimeScale or TopRowTime values are ignored. The repository gives DayView
    /// for any type it does not match.
    /// </summary>
    public abstract class SchedulerViewBase
    {
        internal SchedulerViewBase(SchedulerControl control)
        {
            Control = control;
            ViewInfo = new SchedulerViewInfoBase(this);
        }

        internal SchedulerControl Control { get; private set; }

        public NavigationButtonVisibility NavigationButtonVisibility { get; set; }

        /// <summary>The layout last drawn, for hit tests.</summary>
        public SchedulerViewInfoBase ViewInfo { get; private set; }

        public abstract SchedulerViewType Type { get; }

        /// <summary>Whether the view shows hours (day, work week) rather than day boxes.</summary>
        internal virtual bool IsTimeGrid
        {
            get { return false; }
        }

        /// <summary>Days shown around the given date.</summary>
        internal abstract List<DateTime> GetVisibleDays(DateTime date);

        /// <summary>The date one step forward (direction 1) or back (-1).</summary>
        internal abstract DateTime Move(DateTime date, int direction);

        internal static DateTime WeekStart(DateTime date)
        {
            DayOfWeek first = CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;
            int offset = ((int)date.DayOfWeek - (int)first + 7) % 7;
            return date.Date.AddDays(-offset);
        }

        internal static List<DateTime> Days(DateTime first, int count)
        {
            List<DateTime> days = new List<DateTime>();
            for (int i = 0; i < count; i++)
                days.Add(first.AddDays(i));
            return days;
        }

        protected void OnChanged()
        {
            Control.OnViewPropertiesChanged(this);
        }
    }

    /// <summary>One day, hour by hour.</summary>
    public class DayView : SchedulerViewBase
    {
        private TimeSpan timeScale = TimeSpan.FromMinutes(30);
        private TimeSpan topRowTime = TimeSpan.FromHours(8);
        private TimeOfDayInterval workTime = new TimeOfDayInterval(TimeSpan.FromHours(8), TimeSpan.FromHours(18));

        internal DayView(SchedulerControl control)
            : base(control)
        {
            TimeRulers = new TimeRulerCollection();
        }

        public override SchedulerViewType Type
        {
            get { return SchedulerViewType.Day; }
        }

        /// <summary>The working hours: drawn lighter than the others.</summary>
        public TimeOfDayInterval WorkTime
        {
            get { return workTime; }
            set
            {
                workTime = value ?? new TimeOfDayInterval();
                OnChanged();
            }
        }

        /// <summary>Length of one row of the grid.</summary>
        public TimeSpan TimeScale
        {
            get { return timeScale; }
            set
            {
                if (value < TimeSpan.FromMinutes(1) || value > TimeSpan.FromHours(1))
                    return;
                timeScale = value;
                OnChanged();
            }
        }

        /// <summary>The time of the first row shown (the grid is scrolled to it).</summary>
        public TimeSpan TopRowTime
        {
            get { return topRowTime; }
            set
            {
                if (value < TimeSpan.Zero || value >= TimeSpan.FromDays(1))
                    return;
                topRowTime = value;
                OnChanged();
            }
        }

        public TimeRulerCollection TimeRulers { get; private set; }

        internal override bool IsTimeGrid
        {
            get { return true; }
        }

        internal override List<DateTime> GetVisibleDays(DateTime date)
        {
            return Days(date.Date, 1);
        }

        internal override DateTime Move(DateTime date, int direction)
        {
            return date.AddDays(direction);
        }

        /// <summary>Scrolls without passing through OnChanged (the scroll bar already shows it).</summary>
        internal void SetTopRowTime(TimeSpan value)
        {
            topRowTime = value;
        }
    }

    /// <summary>The work days (SchedulerControl.WorkDays) of one week, hour by hour.</summary>
    public class WorkWeekView : DayView
    {
        internal WorkWeekView(SchedulerControl control)
            : base(control)
        {
        }

        public override SchedulerViewType Type
        {
            get { return SchedulerViewType.WorkWeek; }
        }

        internal override List<DateTime> GetVisibleDays(DateTime date)
        {
            List<DateTime> days = new List<DateTime>();
            WorkDaysCollection workDays = Control.WorkDays;
            foreach (DateTime day in Days(WeekStart(date), 7))
            {
                bool work = workDays.IsEmpty
                    ? day.DayOfWeek != DayOfWeek.Saturday && day.DayOfWeek != DayOfWeek.Sunday
                    : workDays.IsWorkDay(day);
                if (work)
                    days.Add(day);
            }
            if (days.Count == 0)
                days.Add(date.Date);
            return days;
        }

        internal override DateTime Move(DateTime date, int direction)
        {
            return date.AddDays(7 * direction);
        }
    }

    /// <summary>The seven days of one week, one box per day.</summary>
    public class WeekView : SchedulerViewBase
    {
        internal WeekView(SchedulerControl control)
            : base(control)
        {
        }

        public override SchedulerViewType Type
        {
            get { return SchedulerViewType.Week; }
        }

        internal override List<DateTime> GetVisibleDays(DateTime date)
        {
            return Days(WeekStart(date), 7);
        }

        internal override DateTime Move(DateTime date, int direction)
        {
            return date.AddDays(7 * direction);
        }
    }

    /// <summary>The weeks of one month, one box per day.</summary>
    public class MonthView : SchedulerViewBase
    {
        internal MonthView(SchedulerControl control)
            : base(control)
        {
        }

        public override SchedulerViewType Type
        {
            get { return SchedulerViewType.Month; }
        }

        internal override List<DateTime> GetVisibleDays(DateTime date)
        {
            DateTime first = new DateTime(date.Year, date.Month, 1);
            DateTime start = WeekStart(first);
            DateTime end = WeekStart(first.AddMonths(1).AddDays(-1)).AddDays(7);
            return Days(start, (int)(end - start).TotalDays);
        }

        internal override DateTime Move(DateTime date, int direction)
        {
            return date.AddMonths(direction);
        }
    }

    /// <summary>Seven days from the start date, one row per resource.</summary>
    public class TimelineView : SchedulerViewBase
    {
        internal TimelineView(SchedulerControl control)
            : base(control)
        {
            WorkTime = new TimeOfDayInterval(TimeSpan.FromHours(8), TimeSpan.FromHours(18));
        }

        public override SchedulerViewType Type
        {
            get { return SchedulerViewType.Timeline; }
        }

        public TimeOfDayInterval WorkTime { get; set; }
        public bool TimelineScrollBarVisible { get; set; }

        internal override List<DateTime> GetVisibleDays(DateTime date)
        {
            return Days(date.Date, 7);
        }

        internal override DateTime Move(DateTime date, int direction)
        {
            return date.AddDays(7 * direction);
        }
    }

    public class SchedulerViewRepository
    {
        internal SchedulerViewRepository(SchedulerControl control)
        {
            DayView = new DayView(control);
            WorkWeekView = new WorkWeekView(control);
            WeekView = new WeekView(control);
            MonthView = new MonthView(control);
            TimelineView = new TimelineView(control);
        }

        public DayView DayView { get; private set; }
        public WorkWeekView WorkWeekView { get; private set; }
        public WeekView WeekView { get; private set; }
        public MonthView MonthView { get; private set; }
        public TimelineView TimelineView { get; private set; }

        internal SchedulerViewBase this[SchedulerViewType type]
        {
            get
            {
                switch (type)
                {
                    case SchedulerViewType.WorkWeek:
                        return WorkWeekView;
                    case SchedulerViewType.Week:
                        return WeekView;
                    case SchedulerViewType.Month:
                        return MonthView;
                    case SchedulerViewType.Timeline:
                        return TimelineView;
                    default:
                        return DayView;
                }
            }
        }
    }
}
