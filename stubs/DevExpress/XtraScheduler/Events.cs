// Stand-in for the vendor's UI suite: only what FenveTor uses.
// Event arguments and handlers of the scheduler control and of its storage.
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraScheduler.Drawing;

namespace DevExpress.XtraScheduler
{
    public delegate void PersistentObjectsEventHandler(object sender, PersistentObjectsEventArgs e);
    public delegate void PersistentObjectCancelEventHandler(object sender, PersistentObjectCancelEventArgs e);
    public delegate void FetchAppointmentsEventHandler(object sender, FetchAppointmentsEventArgs e);
    public delegate void AppointmentEventHandler(object sender, AppointmentEventArgs e);
    public delegate void AppointmentFormEventHandler(object sender, AppointmentFormEventArgs e);
    public delegate void AppointmentDisplayTextEventHandler(object sender, AppointmentDisplayTextEventArgs e);
    public delegate void AppointmentImagesEventHandler(object sender, AppointmentImagesEventArgs e);
    public delegate void AppointmentOperationEventHandler(object sender, AppointmentOperationEventArgs e);
    public delegate void AppointmentDragEventHandler(object sender, AppointmentDragEventArgs e);
    public delegate void AppointmentResizeEventHandler(object sender, AppointmentResizeEventArgs e);
    public delegate void PreparePopupMenuEventHandler(object sender, PreparePopupMenuEventArgs e);

    /// <summary>The appointments that were inserted, changed or deleted.</summary>
    public class PersistentObjectsEventArgs : EventArgs
    {
        public PersistentObjectsEventArgs(IList objects)
        {
            Objects = objects;
        }

        public IList Objects { get; private set; }
    }

    /// <summary>Raised before an appointment is deleted; Cancel keeps it.</summary>
    public class PersistentObjectCancelEventArgs : EventArgs
    {
        public PersistentObjectCancelEventArgs(object obj)
        {
            Object = obj;
        }

        public object Object { get; private set; }
        public bool Cancel { get; set; }
    }

    public class TimeIntervalEventArgs : EventArgs
    {
        public TimeIntervalEventArgs(TimeInterval interval)
        {
            Interval = interval;
        }

        public TimeInterval Interval { get; private set; }
    }

    /// <summary>Raised when the scheduler needs the appointments of Interval (the span around the dates shown).</summary>
    public class FetchAppointmentsEventArgs : TimeIntervalEventArgs
    {
        public FetchAppointmentsEventArgs(TimeInterval interval)
            : base(interval)
        {
        }
    }

    public class AppointmentEventArgs : EventArgs
    {
        public AppointmentEventArgs(Appointment appointment)
        {
            Appointment = appointment;
        }

        public Appointment Appointment { get; private set; }
    }

    /// <summary>Raised before the edit form opens; Handled means the handler showed its own form.</summary>
    public class AppointmentFormEventArgs : AppointmentEventArgs
    {
        public AppointmentFormEventArgs(Appointment appointment)
            : base(appointment)
        {
        }

        public bool Handled { get; set; }
        public DialogResult DialogResult { get; set; }
    }

    /// <summary>The text drawn in an appointment; the handler may change it.</summary>
    public class AppointmentDisplayTextEventArgs : AppointmentEventArgs
    {
        public AppointmentDisplayTextEventArgs(Appointment appointment, string text, string description)
            : base(appointment)
        {
            Text = text;
            Description = description;
        }

        public string Text { get; set; }
        public string Description { get; set; }
    }

    /// <summary>The images drawn in an appointment; the handler adds to ImageInfoList.</summary>
    public class AppointmentImagesEventArgs : AppointmentEventArgs
    {
        public AppointmentImagesEventArgs(Appointment appointment)
            : base(appointment)
        {
            ImageInfoList = new AppointmentImageInfoCollection();
        }

        public AppointmentImageInfoCollection ImageInfoList { get; private set; }
    }

    /// <summary>Asks whether an operation (create, edit, delete, drag...) may go on; Allow starts true.</summary>
    public class AppointmentOperationEventArgs : AppointmentEventArgs
    {
        public AppointmentOperationEventArgs(Appointment appointment)
            : base(appointment)
        {
            Allow = true;
        }

        public bool Allow { get; set; }
    }

    /// <summary>An appointment dropped at a new place; Allow = false keeps it where it was.</summary>
    public class AppointmentDragEventArgs : EventArgs
    {
        public AppointmentDragEventArgs(Appointment sourceAppointment, Appointment editedAppointment)
        {
            SourceAppointment = sourceAppointment;
            EditedAppointment = editedAppointment;
            Allow = true;
        }

        public Appointment SourceAppointment { get; private set; }
        public Appointment EditedAppointment { get; private set; }
        public bool Allow { get; set; }
        public bool Handled { get; set; }
    }

    /// <summary>An appointment resized with the mouse; Allow = false keeps its old end.</summary>
    public class AppointmentResizeEventArgs : EventArgs
    {
        public AppointmentResizeEventArgs(Appointment sourceAppointment, Appointment editedAppointment)
        {
            SourceAppointment = sourceAppointment;
            EditedAppointment = editedAppointment;
            Allow = true;
        }

        public Appointment SourceAppointment { get; private set; }
        public Appointment EditedAppointment { get; private set; }
        public bool Allow { get; set; }
        public bool Handled { get; set; }
    }

    /// <summary>The context menu about to be shown; the handler may add items to Menu.</summary>
    public class PreparePopupMenuEventArgs : EventArgs
    {
        public PreparePopupMenuEventArgs(DXPopupMenu menu)
        {
            Menu = menu;
        }

        public DXPopupMenu Menu { get; set; }
    }
}
