// Stand-in for the vendor's UI suite: only what FenveTor uses.
// The appointments of a SchedulerStorage. Bound to a DataTable (DataSource), it makes one
// appointment per row through Mappings and CustomFieldMappings, re-reading the rows whenever the
// table changes; added, changed and removed appointments are written back into the table, and the
// storage raises AppointmentsInserted / AppointmentsChanged / AppointmentDeleting / AppointmentsDeleted.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Globalization;

namespace DevExpress.XtraScheduler
{
    /// <summary>The data columns that the appointment properties are read from and written to.</summary>
    public class AppointmentMappingInfo
    {
        private readonly AppointmentStorage owner;
        private string start, end, subject, description, location, allDay, label, status, resourceId, reminderInfo;

        internal AppointmentMappingInfo(AppointmentStorage owner)
        {
            this.owner = owner;
        }

        public string Start { get { return start; } set { start = value; owner.MarkDirty(); } }
        public string End { get { return end; } set { end = value; owner.MarkDirty(); } }
        public string Subject { get { return subject; } set { subject = value; owner.MarkDirty(); } }
        public string Description { get { return description; } set { description = value; owner.MarkDirty(); } }
        public string Location { get { return location; } set { location = value; owner.MarkDirty(); } }
        public string AllDay { get { return allDay; } set { allDay = value; owner.MarkDirty(); } }
        public string Label { get { return label; } set { label = value; owner.MarkDirty(); } }
        public string Status { get { return status; } set { status = value; owner.MarkDirty(); } }
        public string ResourceId { get { return resourceId; } set { resourceId = value; owner.MarkDirty(); } }
        public string ReminderInfo { get { return reminderInfo; } set { reminderInfo = value; owner.MarkDirty(); } }
    }

    /// <summary>A data column kept in Appointment.CustomFields[Name].</summary>
    public class AppointmentCustomFieldMapping
    {
        public AppointmentCustomFieldMapping(string name, string member)
        {
            Name = name;
            Member = member;
        }

        public string Name { get; set; }
        public string Member { get; set; }
    }

    public class AppointmentCustomFieldMappingCollection : Collection<AppointmentCustomFieldMapping>
    {
        private readonly AppointmentStorage owner;

        internal AppointmentCustomFieldMappingCollection(AppointmentStorage owner)
        {
            this.owner = owner;
        }

        /// <summary>A mapping with the name of one already there replaces it.</summary>
        protected override void InsertItem(int index, AppointmentCustomFieldMapping item)
        {
            for (int i = Count - 1; i >= 0; i--)
            {
                if (string.Equals(this[i].Name, item.Name, StringComparison.OrdinalIgnoreCase))
                {
                    RemoveAt(i);
                    if (i < index)
                        index--;
                }
            }
            base.InsertItem(index, item);
            owner.MarkDirty();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            owner.MarkDirty();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            owner.MarkDirty();
        }
    }

    public class AppointmentCollection : Collection<Appointment>
    {
        internal AppointmentCollection(IList<Appointment> list)
            : base(list)
        {
        }
    }

    public class AppointmentStorage
    {
        private readonly SchedulerStorage storage;
        private readonly List<Appointment> items = new List<Appointment>();
        private object dataSource;
        private DataTable table;
        private DataView view;
        private bool dirty;
        private bool loading;
        private bool writing;

        internal AppointmentStorage(SchedulerStorage storage)
        {
            this.storage = storage;
            Mappings = new AppointmentMappingInfo(this);
            CustomFieldMappings = new AppointmentCustomFieldMappingCollection(this);
            Labels = new AppointmentLabelCollection();
            Statuses = new AppointmentStatusCollection();
        }

        public AppointmentMappingInfo Mappings { get; private set; }
        public AppointmentCustomFieldMappingCollection CustomFieldMappings { get; private set; }
        public AppointmentLabelCollection Labels { get; private set; }
        public AppointmentStatusCollection Statuses { get; private set; }

        /// <summary>Whether one appointment may belong to several resources (kept; one resource each here).</summary>
        public bool ResourceSharing { get; set; }

        /// <summary>A DataTable (or DataView) with one row per appointment.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                Unhook();
                dataSource = value;
                // Only a DataTable or a DataView is read; any other source leaves the storage with
                // no table and so with no rows, whereas DevExpress also binds lists and binding
                // sources.
                table = value as DataTable;
                if (table == null && value is DataView)
                    table = ((DataView)value).Table;
                if (view != null)
                    view.Dispose();
                view = table == null ? null : new DataView(table);
                Hook();
                MarkDirty();
            }
        }

        public int Count
        {
            get { return Items.Count; }
        }

        public Appointment this[int index]
        {
            get { return Items[index]; }
        }

        public AppointmentCollection Items
        {
            get
            {
                EnsureLoaded();
                // Each read wraps a fresh copy of the list in a fixed-size array, so changes to
                // the returned collection never reach the storage, unlike DevExpress, where Items
                // is the storage's own live collection.
                return new AppointmentCollection(items.ToArray());
            }
        }

        /// <summary>Adds an appointment (a row in the DataSource) and raises AppointmentsInserted.</summary>
        public void Add(Appointment appointment)
        {
            if (appointment == null || appointment.Owner == this)
                return;
            EnsureLoaded();
            appointment.Owner = this;
            if (table != null)
            {
                DataRow row = table.NewRow();
                writing = true;
                try
                {
                    WriteRow(appointment, row);
                    table.Rows.Add(row);
                }
                finally
                {
                    writing = false;
                }
                appointment.Row = row;
            }
            items.Add(appointment);
            // No cancellable inserting event is raised before the row is added in this stub,
            // unlike DevExpress, whose storage raises AppointmentInserting first.
            storage.RaiseAppointmentsInserted(appointment);
        }

        /// <summary>
        /// Raises AppointmentDeleting; unless cancelled, removes the appointment (and deletes its row)
        /// and raises AppointmentsDeleted. Returns whether it was removed.
        /// </summary>
        public bool Remove(Appointment appointment)
        {
            if (appointment == null || appointment.Owner != this)
                return false;
            if (storage.RaiseAppointmentDeleting(appointment))
                return false;
            items.Remove(appointment);
            if (appointment.HasLiveRow)
            {
                writing = true;
                try
                {
                    appointment.Row.Delete();
                }
                finally
                {
                    writing = false;
                }
            }
            appointment.Owner = null;
            appointment.Row = null;
            storage.RaiseAppointmentsDeleted(appointment);
            return true;
        }

        internal void MarkDirty()
        {
            dirty = true;
            storage.OnDataChanged();
        }

        /// <summary>Builds the appointments from the rows when the table or the mappings changed.</summary>
        internal void EnsureLoaded()
        {
            if (!dirty || loading)
                return;
            loading = true;
            try
            {
                dirty = false;
                Dictionary<DataRow, Appointment> known = new Dictionary<DataRow, Appointment>();
                List<Appointment> kept = new List<Appointment>();
                foreach (Appointment appointment in items)
                {
                    if (appointment.Row != null)
                        known[appointment.Row] = appointment;
                    else if (table == null)
                        kept.Add(appointment);
                }
                if (table != null)
                {
                    foreach (DataRow row in table.Rows)
                    {
                        if (row.RowState == DataRowState.Deleted || row.RowState == DataRowState.Detached)
                            continue;
                        Appointment appointment;
                        if (known.TryGetValue(row, out appointment))
                            known.Remove(row);
                        else
                        {
                            appointment = new Appointment();
                            appointment.Owner = this;
                            appointment.Row = row;
                        }
                        ReadRow(appointment);
                        kept.Add(appointment);
                    }
                }
                foreach (Appointment gone in known.Values)
                {
                    gone.Owner = null;
                    gone.Row = null;
                }
                items.Clear();
                items.AddRange(kept);
            }
            finally
            {
                loading = false;
            }
        }

        /// <summary>Takes the mapped values of the appointment's row.</summary>
        internal void ReadRow(Appointment appointment)
        {
            DataRow row = appointment.Row;
            if (row == null || row.RowState == DataRowState.Deleted || row.RowState == DataRowState.Detached)
                return;
            appointment.Loading = true;
            try
            {
                object value;
                if (TryRead(row, Mappings.Start, out value))
                    appointment.Start = Convert.ToDateTime(value, CultureInfo.CurrentCulture);
                if (TryRead(row, Mappings.End, out value))
                    appointment.End = Convert.ToDateTime(value, CultureInfo.CurrentCulture);
                if (appointment.End < appointment.Start)
                    appointment.End = appointment.Start;
                appointment.Subject = ReadText(row, Mappings.Subject);
                appointment.Description = ReadText(row, Mappings.Description);
                appointment.Location = ReadText(row, Mappings.Location);
                appointment.ReminderInfo = ReadText(row, Mappings.ReminderInfo);
                appointment.AllDay = TryRead(row, Mappings.AllDay, out value) && ToBoolean(value);
                appointment.LabelId = TryRead(row, Mappings.Label, out value) ? ToInt32(value) : 0;
                appointment.StatusId = TryRead(row, Mappings.Status, out value) ? ToInt32(value) : 0;
                appointment.ResourceId = TryRead(row, Mappings.ResourceId, out value) ? value : null;
                foreach (AppointmentCustomFieldMapping mapping in CustomFieldMappings)
                {
                    if (HasColumn(row.Table, mapping.Member))
                        appointment.CustomFields[mapping.Name] = row[mapping.Member];
                }
            }
            finally
            {
                appointment.Loading = false;
            }
        }

        /// <summary>Writes the appointment's values into a row through the mappings.</summary>
        private void WriteRow(Appointment appointment, DataRow row)
        {
            WriteMapped(row, Mappings.Start, appointment.Start);
            WriteMapped(row, Mappings.End, appointment.End);
            WriteMapped(row, Mappings.Subject, appointment.Subject);
            WriteMapped(row, Mappings.Description, appointment.Description);
            WriteMapped(row, Mappings.Location, appointment.Location);
            WriteMapped(row, Mappings.AllDay, appointment.AllDay);
            WriteMapped(row, Mappings.Label, appointment.LabelId);
            WriteMapped(row, Mappings.Status, appointment.StatusId);
            WriteMapped(row, Mappings.ResourceId, appointment.ResourceId);
            WriteMapped(row, Mappings.ReminderInfo, appointment.ReminderInfo);
            foreach (AppointmentCustomFieldMapping mapping in CustomFieldMappings)
                WriteMapped(row, mapping.Member, appointment.CustomFields[mapping.Name]);
        }

        /// <summary>An appointment of this storage changed: its row takes the new values, then AppointmentsChanged.</summary>
        internal void OnAppointmentChanged(Appointment appointment)
        {
            if (appointment.HasLiveRow)
            {
                writing = true;
                try
                {
                    WriteRow(appointment, appointment.Row);
                }
                finally
                {
                    writing = false;
                }
            }
            // A change is only reported after it has been made and written; DevExpress also raises
            // a cancellable AppointmentChanging before it, which this stub never does.
            storage.RaiseAppointmentsChanged(appointment);
        }

        internal void WriteCell(DataRow row, DataColumn column, object value)
        {
            writing = true;
            try
            {
                row[column] = ToColumnValue(value, column);
            }
            finally
            {
                writing = false;
            }
        }

        internal DataRowView GetRowView(DataRow row)
        {
            if (view == null || row.Table != table)
                return null;
            foreach (DataRowView rowView in view)
            {
                if (rowView.Row == row)
                    return rowView;
            }
            return null;
        }

        /// <summary>The value of the property or custom field mapped to a column, for an appointment without a row.</summary>
        internal bool TryGetMappedValue(Appointment appointment, string column, out object value)
        {
            value = null;
            if (Is(column, Mappings.Start)) value = appointment.Start;
            else if (Is(column, Mappings.End)) value = appointment.End;
            else if (Is(column, Mappings.Subject)) value = appointment.Subject;
            else if (Is(column, Mappings.Description)) value = appointment.Description;
            else if (Is(column, Mappings.Location)) value = appointment.Location;
            else if (Is(column, Mappings.AllDay)) value = appointment.AllDay;
            else if (Is(column, Mappings.Label)) value = appointment.LabelId;
            else if (Is(column, Mappings.Status)) value = appointment.StatusId;
            else if (Is(column, Mappings.ResourceId)) value = appointment.ResourceId;
            else if (Is(column, Mappings.ReminderInfo)) value = appointment.ReminderInfo;
            else
            {
                foreach (AppointmentCustomFieldMapping mapping in CustomFieldMappings)
                {
                    if (Is(column, mapping.Member))
                    {
                        value = appointment.CustomFields[mapping.Name];
                        return true;
                    }
                }
                return false;
            }
            return true;
        }

        internal void TrySetMappedValue(Appointment appointment, string column, object value)
        {
            bool isNull = value == null || value == DBNull.Value;
            if (Is(column, Mappings.Start)) appointment.Start = Convert.ToDateTime(value, CultureInfo.CurrentCulture);
            else if (Is(column, Mappings.End)) appointment.End = Convert.ToDateTime(value, CultureInfo.CurrentCulture);
            else if (Is(column, Mappings.Subject)) appointment.Subject = isNull ? "" : value.ToString();
            else if (Is(column, Mappings.Description)) appointment.Description = isNull ? "" : value.ToString();
            else if (Is(column, Mappings.Location)) appointment.Location = isNull ? "" : value.ToString();
            else if (Is(column, Mappings.AllDay)) appointment.AllDay = !isNull && ToBoolean(value);
            else if (Is(column, Mappings.Label)) appointment.LabelId = isNull ? 0 : ToInt32(value);
            else if (Is(column, Mappings.Status)) appointment.StatusId = isNull ? 0 : ToInt32(value);
            else if (Is(column, Mappings.ResourceId)) appointment.ResourceId = value;
            else if (Is(column, Mappings.ReminderInfo)) appointment.ReminderInfo = isNull ? "" : value.ToString();
            else
            {
                foreach (AppointmentCustomFieldMapping mapping in CustomFieldMappings)
                {
                    if (Is(column, mapping.Member))
                        appointment.CustomFields[mapping.Name] = value;
                }
            }
        }

        #region Table

        private void Hook()
        {
            if (table == null)
                return;
            table.RowChanged += OnTableChanged;
            table.RowDeleted += OnTableChanged;
            table.TableCleared += OnTableCleared;
            table.Columns.CollectionChanged += OnColumnsChanged;
        }

        private void Unhook()
        {
            if (table == null)
                return;
            table.RowChanged -= OnTableChanged;
            table.RowDeleted -= OnTableChanged;
            table.TableCleared -= OnTableCleared;
            table.Columns.CollectionChanged -= OnColumnsChanged;
        }

        private void OnTableChanged(object sender, DataRowChangeEventArgs e)
        {
            if (!writing)
                MarkDirty();
        }

        private void OnTableCleared(object sender, DataTableClearEventArgs e)
        {
            MarkDirty();
        }

        private void OnColumnsChanged(object sender, CollectionChangeEventArgs e)
        {
            MarkDirty();
        }

        private void WriteMapped(DataRow row, string member, object value)
        {
            if (HasColumn(row.Table, member))
                row[member] = ToColumnValue(value, row.Table.Columns[member]);
        }

        private static object ToColumnValue(object value, DataColumn column)
        {
            if (value == null || value == DBNull.Value)
                return DBNull.Value;
            if (column.DataType.IsInstanceOfType(value))
                return value;
            try
            {
                return Convert.ChangeType(value, column.DataType, CultureInfo.CurrentCulture);
            }
            catch (Exception)
            {
                return value;
            }
        }

        private static bool TryRead(DataRow row, string member, out object value)
        {
            value = null;
            if (!HasColumn(row.Table, member))
                return false;
            value = row[member];
            if (value == DBNull.Value)
            {
                value = null;
                return false;
            }
            return true;
        }

        private static string ReadText(DataRow row, string member)
        {
            object value;
            return TryRead(row, member, out value) ? value.ToString() : "";
        }

        private static bool HasColumn(DataTable table, string member)
        {
            return !string.IsNullOrEmpty(member) && table.Columns.Contains(member);
        }

        private static bool Is(string column, string member)
        {
            return !string.IsNullOrEmpty(member) && string.Equals(column, member, StringComparison.OrdinalIgnoreCase);
        }

        private static bool ToBoolean(object value)
        {
            if (value is bool)
                return (bool)value;
            string text = value.ToString().Trim();
            bool result;
            if (bool.TryParse(text, out result))
                return result;
            int number;
            return int.TryParse(text, out number) && number != 0;
        }

        private static int ToInt32(object value)
        {
            try
            {
                return Convert.ToInt32(value, CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        #endregion
    }
}
