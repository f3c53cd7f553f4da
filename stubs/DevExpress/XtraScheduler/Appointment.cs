// Stand-in for the vendor's UI suite: only what FenveTor uses.
// An appointment keeps its values; when it belongs to a storage bound to a DataTable it also has a
// row there, and every change is written into that row (through the storage's mappings) and
// reported by the storage's AppointmentsChanged.
using System;
using System.Collections.Generic;
using System.Data;

namespace DevExpress.XtraScheduler
{
    public class Appointment
    {
        private DateTime start;
        private DateTime end;
        private string subject = "";
        private string description = "";
        private string location = "";
        private string reminderInfo = "";
        private bool allDay;
        private int labelId;
        private int statusId;
        private object resourceId;
        private readonly CustomFieldCollection customFields;
        private int updateCount;
        private bool changedInUpdate;

        internal Appointment()
        {
            customFields = new CustomFieldCollection(this);
            start = DateTime.Today;
            end = start.AddMinutes(30);
        }

        /// <summary>The storage holding the appointment (null for a new one or a copy).</summary>
        internal AppointmentStorage Owner { get; set; }

        /// <summary>The appointment's row in the storage's DataSource, if bound.</summary>
        internal DataRow Row { get; set; }

        /// <summary>While set, changes are not reported (the storage is reading the row).</summary>
        internal bool Loading { get; set; }

        public DateTime Start
        {
            get { return start; }
            set
            {
                if (start == value)
                    return;
                start = value;
                OnChanged();
            }
        }

        public DateTime End
        {
            get { return end; }
            set
            {
                if (end == value)
                    return;
                end = value;
                OnChanged();
            }
        }

        public TimeSpan Duration
        {
            get { return end - start; }
        }

        public string Subject
        {
            get { return subject; }
            set { SetText(ref subject, value); }
        }

        public string Description
        {
            get { return description; }
            set { SetText(ref description, value); }
        }

        public string Location
        {
            get { return location; }
            set { SetText(ref location, value); }
        }

        public bool AllDay
        {
            get { return allDay; }
            set
            {
                if (allDay == value)
                    return;
                allDay = value;
                OnChanged();
            }
        }

        /// <summary>Index in AppointmentStorage.Labels.</summary>
        public int LabelId
        {
            get { return labelId; }
            set
            {
                if (labelId == value)
                    return;
                labelId = value;
                OnChanged();
            }
        }

        /// <summary>Index in AppointmentStorage.Statuses.</summary>
        public int StatusId
        {
            get { return statusId; }
            set
            {
                if (statusId == value)
                    return;
                statusId = value;
                OnChanged();
            }
        }

        /// <summary>Id of the resource (Resources.Mappings.Id), or null.</summary>
        public object ResourceId
        {
            get { return resourceId; }
            set
            {
                if (value == DBNull.Value)
                    value = null;
                if (Equals(resourceId, value))
                    return;
                resourceId = value;
                OnChanged();
            }
        }

        /// <summary>The reminder, as the text kept in the ReminderInfo column ("" when none).</summary>
        internal string ReminderInfo
        {
            get { return reminderInfo; }
            set { SetText(ref reminderInfo, value); }
        }

        /// <summary>Values of the storage's CustomFieldMappings, by mapping name.</summary>
        public CustomFieldCollection CustomFields
        {
            get { return customFields; }
        }

        /// <summary>
        /// The value of a column of the appointment's row; for an appointment without a row, the value
        /// of the property or custom field mapped to that column (null when none is).
        /// </summary>
        public object GetValue(SchedulerStorage storage, string columnName)
        {
            if (HasLiveRow && Row.Table.Columns.Contains(columnName))
                return Row[columnName];
            object value;
            if (storage != null && storage.Appointments.TryGetMappedValue(this, columnName, out value))
                return value;
            return null;
        }

        /// <summary>Writes a column of the appointment's row (or the property mapped to it when there is no row).</summary>
        public void SetValue(SchedulerStorage storage, string columnName, object value)
        {
            if (HasLiveRow && Row.Table.Columns.Contains(columnName))
            {
                Owner.WriteCell(Row, Row.Table.Columns[columnName], value);
                Owner.ReadRow(this);
            }
            else if (storage != null)
                storage.Appointments.TrySetMappedValue(this, columnName, value);
        }

        /// <summary>The row of the DataSource behind the appointment, as a DataRowView (null when unbound).</summary>
        public object GetSourceObject(SchedulerStorage storage)
        {
            if (!HasLiveRow)
                return null;
            return Owner.GetRowView(Row);
        }

        internal bool HasLiveRow
        {
            get { return Owner != null && Row != null && Row.RowState != DataRowState.Deleted && Row.RowState != DataRowState.Detached; }
        }

        /// <summary>Holds the change notices back until EndUpdate, which sends one.</summary>
        internal void BeginUpdate()
        {
            updateCount++;
        }

        internal void EndUpdate()
        {
            if (updateCount > 0)
                updateCount--;
            if (updateCount == 0 && changedInUpdate)
            {
                changedInUpdate = false;
                OnChanged();
            }
        }

        /// <summary>A free copy (no storage, no row) with the same values and custom fields.</summary>
        internal Appointment Copy()
        {
            Appointment copy = new Appointment();
            copy.AssignValues(this);
            copy.customFields.Assign(customFields);
            return copy;
        }

        /// <summary>Takes the standard values (not the custom fields) of another appointment.</summary>
        internal void AssignValues(Appointment other)
        {
            BeginUpdate();
            try
            {
                Start = other.start;
                End = other.end;
                Subject = other.subject;
                Description = other.description;
                Location = other.location;
                AllDay = other.allDay;
                LabelId = other.labelId;
                StatusId = other.statusId;
                ResourceId = other.resourceId;
                ReminderInfo = other.reminderInfo;
            }
            finally
            {
                EndUpdate();
            }
        }

        /// <summary>Whether the standard values differ from another appointment's.</summary>
        internal bool ValuesDiffer(Appointment other)
        {
            return start != other.start || end != other.end || subject != other.subject
                || description != other.description || location != other.location || allDay != other.allDay
                || labelId != other.labelId || statusId != other.statusId || !Equals(resourceId, other.resourceId)
                || reminderInfo != other.reminderInfo;
        }

        internal void OnChanged()
        {
            if (Loading)
                return;
            if (updateCount > 0)
            {
                changedInUpdate = true;
                return;
            }
            if (Owner != null)
                Owner.OnAppointmentChanged(this);
        }

        private void SetText(ref string field, string value)
        {
            value = value ?? "";
            if (field == value)
                return;
            field = value;
            OnChanged();
        }
    }

    /// <summary>The custom field values of an appointment; a missing field reads as null.</summary>
    public class CustomFieldCollection
    {
        private readonly Appointment owner;
        private readonly Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        internal CustomFieldCollection(Appointment owner)
        {
            this.owner = owner;
        }

        public object this[string name]
        {
            get
            {
                object value;
                return values.TryGetValue(name, out value) ? value : null;
            }
            set
            {
                if (value == DBNull.Value)
                    value = null;
                object old;
                if (values.TryGetValue(name, out old) && Equals(old, value))
                    return;
                values[name] = value;
                owner.OnChanged();
            }
        }

        internal IEnumerable<string> Names
        {
            get { return values.Keys; }
        }

        internal void Assign(CustomFieldCollection other)
        {
            foreach (KeyValuePair<string, object> pair in other.values)
                this[pair.Key] = pair.Value;
        }
    }
}
