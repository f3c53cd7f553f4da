// Stand-in for the vendor's UI suite: only what FenveTor uses.
// Small shared types of the scheduler: enums, time intervals, labels and statuses, work days.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;

namespace DevExpress.XtraScheduler
{
    public enum SchedulerViewType { Day, Week, Month, Timeline, WorkWeek }

    public enum SchedulerGroupType { None, Date, Resource }

    public enum NavigationButtonVisibility { Auto, Always, Never }

    public enum ToolTipVisibility { Never, Standard, Always }

    /// <summary>Which appointments an operation (create, edit, drag...) is allowed on.</summary>
    public enum UsedAppointmentType { None, Recurring, NonRecurring, All, Custom }

    [Flags]
    public enum WeekDays
    {
        Sunday = 1,
        Monday = 2,
        Tuesday = 4,
        Wednesday = 8,
        Thursday = 16,
        Friday = 32,
        Saturday = 64,
        WorkDays = Monday | Tuesday | Wednesday | Thursday | Friday
    }

    /// <summary>A span of time from Start to End (End not included).</summary>
    public class TimeInterval
    {
        public TimeInterval()
        {
        }

        public TimeInterval(DateTime start, DateTime end)
        {
            Start = start;
            End = end < start ? start : end;
        }

        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public TimeSpan Duration { get { return End - Start; } }

        /// <summary>Whether the two intervals share some time (an empty interval meets one that holds its instant).</summary>
        public bool IntersectsWith(DateTime start, DateTime end)
        {
            if (start == end)
                return start >= Start && start < End;
            if (Start == End)
                return Start >= start && Start < end;
            return start < End && end > Start;
        }
    }

    /// <summary>A span of the day, from Start to End (times of day).</summary>
    public class TimeOfDayInterval
    {
        public TimeOfDayInterval()
        {
            End = TimeSpan.FromDays(1);
        }

        public TimeOfDayInterval(TimeSpan start, TimeSpan end)
        {
            Start = start;
            End = end;
        }

        public TimeSpan Start { get; set; }
        public TimeSpan End { get; set; }
    }

    /// <summary>The hour column at the left of a day view (looks only).</summary>
    public class TimeRuler
    {
        public bool ShowMinutes { get; set; }
    }

    public class TimeRulerCollection : Collection<TimeRuler>
    {
    }

    /// <summary>A named, coloured item shown to the user (a label or a status).</summary>
    public class UserInterfaceObject
    {
        public UserInterfaceObject(string displayName)
        {
            DisplayName = displayName ?? "";
        }

        public string DisplayName { get; set; }

        public override string ToString()
        {
            return DisplayName;
        }
    }

    /// <summary>An appointment label: LabelId is its index in AppointmentStorage.Labels.</summary>
    public class AppointmentLabel : UserInterfaceObject
    {
        public AppointmentLabel(Color color, string displayName)
            : base(displayName)
        {
            Color = color;
        }

        public Color Color { get; set; }
    }

    /// <summary>An appointment status: StatusId is its index in AppointmentStorage.Statuses.</summary>
    public class AppointmentStatus : UserInterfaceObject
    {
        public AppointmentStatus(Color color, string displayName)
            : base(displayName)
        {
            Color = color;
        }

        public Color Color { get; set; }
    }

    public class AppointmentLabelCollection : Collection<AppointmentLabel>
    {
        public AppointmentLabel Add(Color color, string displayName)
        {
            AppointmentLabel label = new AppointmentLabel(color, displayName);
            Add(label);
            return label;
        }
    }

    public class AppointmentStatusCollection : Collection<AppointmentStatus>
    {
        public AppointmentStatus Add(Color color, string displayName)
        {
            AppointmentStatus status = new AppointmentStatus(color, displayName);
            Add(status);
            return status;
        }
    }

    /// <summary>The days the work-week view shows.</summary>
    public class WorkDaysCollection
    {
        private WeekDays days = WeekDays.WorkDays;

        internal event EventHandler Changed;

        /// <summary>
        /// The calendar's code calls BeginUpdate without a matching EndUpdate, so changes are never
        /// held back: each one is passed on at once.
        /// </summary>
        public void BeginUpdate()
        {
        }

        public void Clear()
        {
            days = 0;
            OnChanged();
        }

        public void Add(WeekDays day)
        {
            days |= day;
            OnChanged();
        }

        public bool IsWorkDay(DateTime date)
        {
            return (days & ToWeekDays(date.DayOfWeek)) != 0;
        }

        internal bool IsEmpty { get { return days == 0; } }

        internal static WeekDays ToWeekDays(DayOfWeek day)
        {
            return (WeekDays)(1 << (int)day);
        }

        private void OnChanged()
        {
            EventHandler handler = Changed;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }
}
