// Stand-in for the vendor's UI suite: only what FenveTor uses.
// The editors of an appointment form: lists of the storage's labels, statuses and resources, and
// a reminder duration, all shown as combo boxes.
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler.Native;

namespace DevExpress.XtraScheduler.UI
{
    /// <summary>Chooses one of the storage's labels (Label); Text is the label's name.</summary>
    public class AppointmentLabelEdit : ComboBoxEdit
    {
        private SchedulerStorage storage;
        private AppointmentLabel label;

        public SchedulerStorage Storage
        {
            get { return storage; }
            set
            {
                storage = value;
                Properties.Items.Clear();
                if (storage != null)
                {
                    // This stub puts only each label's DisplayName into the list, with no colour;
                    // the DevExpress label editor also shows each label's colour beside its name.
                    foreach (AppointmentLabel item in storage.Appointments.Labels)
                        Properties.Items.Add(item.DisplayName);
                }
                Label = label;
            }
        }

        public AppointmentLabel Label
        {
            get
            {
                int index = SelectedIndex;
                if (storage != null && index >= 0 && index < storage.Appointments.Labels.Count)
                    return storage.Appointments.Labels[index];
                return label;
            }
            set
            {
                label = value;
                if (storage != null && label != null && storage.Appointments.Labels.Contains(label))
                    SelectedIndex = storage.Appointments.Labels.IndexOf(label);
                else
                    EditValue = label == null ? null : label.DisplayName;
            }
        }
    }

    /// <summary>Chooses one of the storage's statuses (Status).</summary>
    public class AppointmentStatusEdit : ComboBoxEdit
    {
        private SchedulerStorage storage;
        private AppointmentStatus status;

        public SchedulerStorage Storage
        {
            get { return storage; }
            set
            {
                storage = value;
                Properties.Items.Clear();
                if (storage != null)
                {
                    foreach (AppointmentStatus item in storage.Appointments.Statuses)
                        Properties.Items.Add(item.DisplayName);
                }
                Status = status;
            }
        }

        public AppointmentStatus Status
        {
            get
            {
                int index = SelectedIndex;
                if (storage != null && index >= 0 && index < storage.Appointments.Statuses.Count)
                    return storage.Appointments.Statuses[index];
                return status;
            }
            set
            {
                status = value;
                if (storage != null && status != null && storage.Appointments.Statuses.Contains(status))
                    SelectedIndex = storage.Appointments.Statuses.IndexOf(status);
                else
                    EditValue = status == null ? null : status.DisplayName;
            }
        }
    }

    /// <summary>Chooses one of the storage's resources; ResourceId is its id (null when none is chosen).</summary>
    public class AppointmentResourceEdit : ComboBoxEdit
    {
        private SchedulerStorage storage;
        private object resourceId;

        public SchedulerStorage Storage
        {
            get { return storage; }
            set
            {
                storage = value;
                Properties.Items.Clear();
                if (storage != null)
                {
                    foreach (Resource item in storage.Resources.Items)
                        Properties.Items.Add(item.Caption);
                }
                ResourceId = resourceId;
            }
        }

        public object ResourceId
        {
            get
            {
                int index = SelectedIndex;
                if (storage != null && index >= 0 && index < storage.Resources.Count)
                    return storage.Resources[index].Id;
                return resourceId;
            }
            set
            {
                resourceId = value;
                Resource resource = storage == null ? null : storage.Resources.FindById(value);
                SelectedIndex = resource == null ? -1 : storage.Resources.Items.IndexOf(resource);
            }
        }
    }

    /// <summary>A duration chosen in a list or typed ("15 minutes", "1 heure"...).</summary>
    public class DurationEdit : ComboBoxEdit
    {
        private static readonly TimeSpan[] Choices =
        {
            TimeSpan.Zero, TimeSpan.FromMinutes(5), TimeSpan.FromMinutes(10), TimeSpan.FromMinutes(15),
            TimeSpan.FromMinutes(30), TimeSpan.FromHours(1), TimeSpan.FromHours(2), TimeSpan.FromHours(4),
            TimeSpan.FromHours(12), TimeSpan.FromDays(1), TimeSpan.FromDays(2), TimeSpan.FromDays(7)
        };

        private TimeSpan duration;

        public DurationEdit()
        {
            foreach (TimeSpan choice in Choices)
                Properties.Items.Add(HumanReadableTimeSpanHelper.ToString(choice));
        }

        /// <summary>The duration shown; a text that cannot be read keeps the last one.</summary>
        public TimeSpan Duration
        {
            get
            {
                TimeSpan parsed;
                if (HumanReadableTimeSpanHelper.TryParse(Text, out parsed))
                    duration = parsed;
                return duration;
            }
            set
            {
                duration = value;
                EditValue = HumanReadableTimeSpanHelper.ToString(value);
            }
        }
    }
}
