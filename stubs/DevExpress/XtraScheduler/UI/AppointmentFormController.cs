// Stand-in for the vendor's UI suite: only what FenveTor uses.
// The logic behind an appointment edit form: the form edits a free copy of the appointment
// (EditedAppointmentCopy); ApplyChanges writes the copy back into the source appointment and, for
// a new appointment, adds it to the storage (which raises AppointmentsChanged or AppointmentsInserted).
using System;
using System.Globalization;

namespace DevExpress.XtraScheduler.UI
{
    public class AppointmentFormControllerBase
    {
        private static readonly TimeSpan DefaultReminder = TimeSpan.FromMinutes(15);

        private readonly SchedulerControl control;
        private readonly Appointment source;
        private readonly Appointment copy;

        public AppointmentFormControllerBase(SchedulerControl control, Appointment apt)
        {
            this.control = control;
            source = apt;
            copy = apt.Copy();
        }

        public Appointment SourceAppointment
        {
            get { return source; }
        }

        public Appointment EditedAppointmentCopy
        {
            get { return copy; }
        }

        public string Subject
        {
            get { return copy.Subject; }
            set { copy.Subject = value; }
        }

        public string Description
        {
            get { return copy.Description; }
            set { copy.Description = value; }
        }

        public string Location
        {
            get { return copy.Location; }
            set { copy.Location = value; }
        }

        public object ResourceId
        {
            get { return copy.ResourceId; }
            set { copy.ResourceId = value; }
        }

        public int LabelId
        {
            get { return copy.LabelId; }
        }

        public int StatusId
        {
            get { return copy.StatusId; }
        }

        /// <summary>An all-day appointment covers whole days: its start goes to midnight, its end to the next midnight.</summary>
        public bool AllDay
        {
            get { return copy.AllDay; }
            set
            {
                if (copy.AllDay == value)
                    return;
                if (value)
                {
                    DateTime start = copy.Start.Date;
                    DateTime end = copy.End == copy.End.Date ? copy.End : copy.End.Date.AddDays(1);
                    if (end <= start)
                        end = start.AddDays(1);
                    copy.Start = start;
                    copy.End = end;
                }
                else if (copy.End > copy.Start.AddDays(1))
                    copy.End = copy.End.AddDays(-1);
                copy.AllDay = value;
            }
        }

        /// <summary>The start shown; setting it moves the end too, keeping the duration.</summary>
        public DateTime DisplayStart
        {
            get { return copy.Start; }
            set
            {
                TimeSpan duration = copy.Duration;
                copy.Start = value;
                copy.End = value + duration;
            }
        }

        /// <summary>The end shown: for an all-day appointment, the last day it covers.</summary>
        public DateTime DisplayEnd
        {
            get { return copy.AllDay && copy.End > copy.Start ? copy.End.AddDays(-1) : copy.End; }
            set
            {
                DateTime end = copy.AllDay ? value.Date.AddDays(1) : value;
                copy.End = end < copy.Start ? copy.Start : end;
            }
        }

        /// <summary>A reminder is kept in ReminderInfo as the time before the start ("00:15:00"); "" when none.</summary>
        public bool HasReminder
        {
            get { return copy.ReminderInfo.Length > 0; }
            set
            {
                if (value == HasReminder)
                    return;
                copy.ReminderInfo = value ? DefaultReminder.ToString("c", CultureInfo.InvariantCulture) : "";
            }
        }

        public TimeSpan ReminderTimeBeforeStart
        {
            get
            {
                TimeSpan span;
                if (TimeSpan.TryParse(copy.ReminderInfo, CultureInfo.InvariantCulture, out span))
                    return span;
                return DefaultReminder;
            }
            set
            {
                if (HasReminder)
                    copy.ReminderInfo = value.ToString("c", CultureInfo.InvariantCulture);
            }
        }

        public void SetLabel(AppointmentLabel label)
        {
            int index = Storage == null || label == null ? -1 : Storage.Appointments.Labels.IndexOf(label);
            if (index >= 0)
                copy.LabelId = index;
        }

        public void SetStatus(AppointmentStatus status)
        {
            int index = Storage == null || status == null ? -1 : Storage.Appointments.Statuses.IndexOf(status);
            if (index >= 0)
                copy.StatusId = index;
        }

        /// <summary>The status to show after the all-day state changed: no status is tied to it here, so it stays.</summary>
        public AppointmentStatus UpdateAppointmentStatus(AppointmentStatus currentStatus)
        {
            return currentStatus;
        }

        /// <summary>Whether the copy differs from the source appointment.</summary>
        public virtual bool IsAppointmentChanged()
        {
            return copy.ValuesDiffer(source);
        }

        /// <summary>Conflicting (overlapping) appointments are allowed, so every conflict counts as resolved.</summary>
        public bool IsConflictResolved()
        {
            return true;
        }

        /// <summary>
        /// Writes the copy into the source appointment (one AppointmentsChanged); a new appointment is
        /// then added to the storage (AppointmentsInserted).
        /// </summary>
        public void ApplyChanges()
        {
            bool isNew = source.Owner == null;
            if (!isNew && !IsAppointmentChanged())
                return;
            source.BeginUpdate();
            try
            {
                source.AssignValues(copy);
                ApplyCustomFieldsValues();
            }
            finally
            {
                source.EndUpdate();
            }
            if (isNew && Storage != null)
                Storage.Appointments.Add(source);
        }

        /// <summary>Copies the custom fields of the copy onto the source appointment.</summary>
        protected virtual void ApplyCustomFieldsValues()
        {
            source.CustomFields.Assign(copy.CustomFields);
        }

        private SchedulerStorage Storage
        {
            get { return control == null ? null : control.Storage; }
        }
    }

    public class AppointmentFormController : AppointmentFormControllerBase
    {
        public AppointmentFormController(SchedulerControl control, Appointment apt)
            : base(control, apt)
        {
        }
    }
}
