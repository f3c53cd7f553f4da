// Stand-in for the vendor's UI suite: only what FenveTor uses.
// The data of a scheduler: its appointments and resources, and the events raised when
// appointments are inserted, changed or deleted, or when the control needs the appointments of
// the dates it shows (FetchAppointments).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;

namespace DevExpress.XtraScheduler
{
    /// <summary>
    /// Holds the appointment and resource stores of a scheduler and raises its events. An insert,
    /// change or delete first raises the internal DataChanged event and then the public event with
    /// a one-item array; a deletion returns the Cancel value that the AppointmentDeleting handlers
    /// leave. The control reports the span it shows through OnFetchIntervalChanged.
    /// FetchAppointments fires only when that span's start or end differs from the last one, and
    /// RefreshData fires it again for the stored span. A fetching flag drops any FetchAppointments
    /// raised from inside a handler. Resources are rebuilt from a DataTable or DataView on the
    /// first read after MarkDirty, skipping deleted or detached rows and keeping hidden any
    /// resource whose id text matches a hidden one.
    /// </summary>
    public class SchedulerStorage : Component, ISupportInitialize
    {
        private TimeInterval fetchInterval;
        private bool fetching;

        public SchedulerStorage()
        {
            Appointments = new AppointmentStorage(this);
            Resources = new ResourceStorage(this);
            EnableReminders = true;
        }

        public SchedulerStorage(IContainer container)
            : this()
        {
            if (container != null)
                container.Add(this);
        }

        public event PersistentObjectsEventHandler AppointmentsInserted;
        public event PersistentObjectsEventHandler AppointmentsChanged;
        public event PersistentObjectsEventHandler AppointmentsDeleted;
        public event PersistentObjectCancelEventHandler AppointmentDeleting;
        public event FetchAppointmentsEventHandler FetchAppointments;

        /// <summary>Raised (inside the stand-in) when anything shown may have changed.</summary>
        internal event EventHandler DataChanged;

        public AppointmentStorage Appointments { get; private set; }
        public ResourceStorage Resources { get; private set; }
        public bool EnableReminders { get; set; }

        /// <summary>A new appointment, not yet in the storage (Appointments.Add puts it there).</summary>
        public Appointment CreateAppointment()
        {
            return new Appointment();
        }

        /// <summary>Reads the data sources again and asks again for the appointments of the dates shown.</summary>
        public void RefreshData()
        {
            Appointments.MarkDirty();
            Resources.MarkDirty();
            if (fetchInterval != null)
                RaiseFetchAppointments(fetchInterval);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>The control shows other dates: FetchAppointments is raised when the span to load changed.</summary>
        internal void OnFetchIntervalChanged(TimeInterval interval)
        {
            if (fetchInterval != null && fetchInterval.Start == interval.Start && fetchInterval.End == interval.End)
                return;
            fetchInterval = interval;
            RaiseFetchAppointments(interval);
        }

        private void RaiseFetchAppointments(TimeInterval interval)
        {
            FetchAppointmentsEventHandler handler = FetchAppointments;
            if (handler == null || fetching)
                return;
            fetching = true;
            try
            {
                handler(this, new FetchAppointmentsEventArgs(new TimeInterval(interval.Start, interval.End)));
            }
            finally
            {
                fetching = false;
            }
        }

        internal void OnDataChanged()
        {
            EventHandler handler = DataChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        internal void RaiseAppointmentsInserted(Appointment appointment)
        {
            OnDataChanged();
            PersistentObjectsEventHandler handler = AppointmentsInserted;
            if (handler != null)
                handler(this, new PersistentObjectsEventArgs(new Appointment[] { appointment }));
        }

        internal void RaiseAppointmentsChanged(Appointment appointment)
        {
            OnDataChanged();
            PersistentObjectsEventHandler handler = AppointmentsChanged;
            if (handler != null)
                handler(this, new PersistentObjectsEventArgs(new Appointment[] { appointment }));
        }

        /// <summary>Returns true when a handler cancelled the deletion.</summary>
        internal bool RaiseAppointmentDeleting(Appointment appointment)
        {
            PersistentObjectCancelEventHandler handler = AppointmentDeleting;
            if (handler == null)
                return false;
            PersistentObjectCancelEventArgs e = new PersistentObjectCancelEventArgs(appointment);
            handler(this, e);
            return e.Cancel;
        }

        internal void RaiseAppointmentsDeleted(Appointment appointment)
        {
            OnDataChanged();
            PersistentObjectsEventHandler handler = AppointmentsDeleted;
            if (handler != null)
                handler(this, new PersistentObjectsEventArgs(new Appointment[] { appointment }));
        }
    }

    /// <summary>The data columns giving a resource's Id and Caption.</summary>
    public class ResourceMappingInfo
    {
        private readonly ResourceStorage owner;
        private string id;
        private string caption;

        internal ResourceMappingInfo(ResourceStorage owner)
        {
            this.owner = owner;
        }

        public string Id { get { return id; } set { id = value; owner.MarkDirty(); } }
        public string Caption { get { return caption; } set { caption = value; owner.MarkDirty(); } }
    }

    /// <summary>A resource (a chair, a practitioner...); hidden ones and their appointments are not shown.</summary>
    public class Resource
    {
        private readonly ResourceStorage owner;
        private bool visible = true;

        internal Resource(ResourceStorage owner, object id, string caption)
        {
            this.owner = owner;
            Id = id;
            Caption = caption ?? "";
        }

        public object Id { get; private set; }
        public string Caption { get; set; }

        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value)
                    return;
                visible = value;
                owner.OnResourceChanged();
            }
        }
    }

    public class ResourceCollection : ReadOnlyCollection<Resource>
    {
        internal ResourceCollection(IList<Resource> list)
            : base(list)
        {
        }
    }

    /// <summary>The resources, one per row of DataSource through Mappings.</summary>
    public class ResourceStorage
    {
        private readonly SchedulerStorage storage;
        private readonly List<Resource> items = new List<Resource>();
        private object dataSource;
        private bool dirty;

        internal ResourceStorage(SchedulerStorage storage)
        {
            this.storage = storage;
            Mappings = new ResourceMappingInfo(this);
        }

        public ResourceMappingInfo Mappings { get; private set; }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                MarkDirty();
            }
        }

        public ResourceCollection Items
        {
            get
            {
                EnsureLoaded();
                return new ResourceCollection(items.ToArray());
            }
        }

        public int Count
        {
            get { return Items.Count; }
        }

        public Resource this[int index]
        {
            get { return Items[index]; }
        }

        /// <summary>Removes every resource (and unbinds the data source).</summary>
        public void Clear()
        {
            dataSource = null;
            items.Clear();
            MarkDirty();
        }

        internal void MarkDirty()
        {
            dirty = true;
            storage.OnDataChanged();
        }

        internal void OnResourceChanged()
        {
            storage.OnDataChanged();
        }

        /// <summary>Finds a resource by id (ids are compared as text, so 1 and 1L match).</summary>
        internal Resource FindById(object id)
        {
            if (id == null || id == DBNull.Value)
                return null;
            foreach (Resource resource in Items)
            {
                if (Equals(resource.Id, id) || (resource.Id != null && resource.Id.ToString() == id.ToString()))
                    return resource;
            }
            return null;
        }

        private void EnsureLoaded()
        {
            if (!dirty)
                return;
            dirty = false;
            Dictionary<string, bool> visibility = new Dictionary<string, bool>();
            foreach (Resource old in items)
            {
                if (old.Id != null)
                    visibility[old.Id.ToString()] = old.Visible;
            }
            items.Clear();
            DataTable table = dataSource as DataTable;
            if (table == null && dataSource is DataView)
                table = ((DataView)dataSource).Table;
            if (table == null)
                return;
            foreach (DataRow row in table.Rows)
            {
                if (row.RowState == DataRowState.Deleted || row.RowState == DataRowState.Detached)
                    continue;
                object id = Read(row, Mappings.Id);
                object caption = Read(row, Mappings.Caption);
                Resource resource = new Resource(this, id, caption == null ? "" : caption.ToString());
                bool visible;
                if (id != null && visibility.TryGetValue(id.ToString(), out visible) && !visible)
                    resource.Visible = false;
                items.Add(resource);
            }
        }

        private static object Read(DataRow row, string member)
        {
            if (string.IsNullOrEmpty(member) || !row.Table.Columns.Contains(member) || row[member] == DBNull.Value)
                return null;
            return row[member];
        }
    }
}
