// Stand-in for the vendor's UI suite: only what FenveTor uses.
// A plain scheduler: the active view (day, work week, week, month, timeline) is drawn as a grid of
// cells with the storage's appointments (text and images given by InitAppointmentDisplayText and
// InitAppointmentImages). A click selects a cell or an appointment; a double-click on a free cell
// creates an appointment (InitNewAppointment, then EditAppointmentFormShowing), on an appointment
// edits it; Delete deletes the selected appointments (the storage raises AppointmentDeleting first);
// dragging moves an appointment (AppointmentDrop) and its lower edge resizes it (AppointmentResized).
// Each operation first asks the matching Allow* event.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Printing;

namespace DevExpress.XtraScheduler
{
    public class SchedulerOptionsCustomization
    {
        public SchedulerOptionsCustomization()
        {
            AllowAppointmentCreate = UsedAppointmentType.All;
            AllowAppointmentEdit = UsedAppointmentType.All;
            AllowAppointmentDelete = UsedAppointmentType.All;
            AllowAppointmentDrag = UsedAppointmentType.All;
            AllowAppointmentResize = UsedAppointmentType.All;
            AllowAppointmentCopy = UsedAppointmentType.All;
            AllowAppointmentDragBetweenResources = UsedAppointmentType.All;
        }

        public UsedAppointmentType AllowAppointmentCreate { get; set; }
        public UsedAppointmentType AllowAppointmentEdit { get; set; }
        public UsedAppointmentType AllowAppointmentDelete { get; set; }
        public UsedAppointmentType AllowAppointmentDrag { get; set; }
        public UsedAppointmentType AllowAppointmentResize { get; set; }
        public UsedAppointmentType AllowAppointmentCopy { get; set; }
        public UsedAppointmentType AllowAppointmentDragBetweenResources { get; set; }
    }

    public class SchedulerOptionsView
    {
        public SchedulerOptionsView()
        {
            ToolTipVisibility = ToolTipVisibility.Standard;
        }

        public ToolTipVisibility ToolTipVisibility { get; set; }
    }

    public class AppointmentBaseCollection : ReadOnlyCollection<Appointment>
    {
        internal AppointmentBaseCollection(IList<Appointment> list)
            : base(list)
        {
        }
    }

    public class SchedulerControl : Control, ISupportInitialize
    {
        private enum DragMode { None, Pending, Move, Resize }

        private SchedulerStorage storage;
        private SchedulerViewType activeViewType = SchedulerViewType.Day;
        private DateTime anchor = DateTime.Today;
        private SchedulerGroupType groupType = SchedulerGroupType.None;
        private readonly List<Appointment> selected = new List<Appointment>();
        private TimeInterval selectedInterval = new TimeInterval(DateTime.Today, DateTime.Today.AddDays(1));
        private Resource selectedResource;
        private readonly VScrollBar scrollBar = new VScrollBar();
        private readonly Timer hoverTimer = new Timer();
        private AppointmentViewInfo hoverInfo;
        private bool calculating;
        private bool updatingScrollBar;

        private DragMode dragMode;
        private Appointment dragAppointment;
        private Point dragOrigin;
        private TimeSpan dragGrabOffset;
        private SelectableIntervalViewInfo dragTarget;
        private SelectableIntervalViewInfo selectionAnchorCell;

        public SchedulerControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            TabStop = true;
            BackColor = Color.White;
            Views = new SchedulerViewRepository(this);
            WorkDays = new WorkDaysCollection();
            WorkDays.Changed += delegate { OnVisibleDatesChanged(); };
            OptionsCustomization = new SchedulerOptionsCustomization();
            OptionsView = new SchedulerOptionsView();
            LookAndFeel = new UserLookAndFeel();
            LookAndFeel.StyleChanged += delegate { Invalidate(); };
            PrintStyles = new SchedulerPrintStyleCollection();
            scrollBar.Dock = DockStyle.Right;
            scrollBar.ValueChanged += OnScrollBarValueChanged;
            Controls.Add(scrollBar);
            hoverTimer.Interval = 600;
            hoverTimer.Tick += OnHoverTimerTick;
        }

        #region Events

        public event AppointmentOperationEventHandler AllowAppointmentCreate;
        public event AppointmentOperationEventHandler AllowAppointmentEdit;
        public event AppointmentOperationEventHandler AllowAppointmentDelete;
        public event AppointmentOperationEventHandler AllowAppointmentDrag;
        public event AppointmentOperationEventHandler AllowAppointmentDragBetweenResources;
        public event AppointmentOperationEventHandler AllowAppointmentResize;
        public event AppointmentOperationEventHandler AllowAppointmentCopy;
        public event AppointmentDragEventHandler AppointmentDrop;
        public event AppointmentResizeEventHandler AppointmentResized;
        public event AppointmentFormEventHandler EditAppointmentFormShowing;
        public event AppointmentEventHandler InitNewAppointment;
        public event AppointmentDisplayTextEventHandler InitAppointmentDisplayText;
        public event AppointmentImagesEventHandler InitAppointmentImages;
        public event PreparePopupMenuEventHandler PreparePopupMenu;

        /// <summary>Raised (inside the stand-in) when ActiveViewType changes.</summary>
        internal event EventHandler ActiveViewChanged;

        /// <summary>Raised (inside the stand-in) when the dates shown change.</summary>
        internal event EventHandler VisibleDatesChanged;

        #endregion

        #region Properties

        public SchedulerStorage Storage
        {
            get { return storage; }
            set
            {
                if (storage == value)
                    return;
                if (storage != null)
                    storage.DataChanged -= OnStorageDataChanged;
                storage = value;
                if (storage != null)
                    storage.DataChanged += OnStorageDataChanged;
                selected.Clear();
                OnVisibleDatesChanged();
            }
        }

        public SchedulerViewRepository Views { get; private set; }

        public DayView DayView
        {
            get { return Views.DayView; }
        }

        public WorkWeekView WorkWeekView
        {
            get { return Views.WorkWeekView; }
        }

        public WeekView WeekView
        {
            get { return Views.WeekView; }
        }

        public MonthView MonthView
        {
            get { return Views.MonthView; }
        }

        public TimelineView TimelineView
        {
            get { return Views.TimelineView; }
        }

        public SchedulerViewType ActiveViewType
        {
            get { return activeViewType; }
            set
            {
                if (activeViewType == value)
                    return;
                activeViewType = value;
                EventHandler handler = ActiveViewChanged;
                if (handler != null)
                    handler(this, EventArgs.Empty);
                OnVisibleDatesChanged();
            }
        }

        public SchedulerViewBase ActiveView
        {
            get { return Views[activeViewType]; }
        }

        /// <summary>The first date shown; setting it shows the dates around the one given.</summary>
        public DateTime Start
        {
            get { return ActiveView.GetVisibleDays(anchor)[0]; }
            set
            {
                anchor = value.Date;
                selectedInterval = new TimeInterval(anchor, anchor.AddDays(1));
                OnVisibleDatesChanged();
            }
        }

        public WorkDaysCollection WorkDays { get; private set; }

        public SchedulerGroupType GroupType
        {
            get { return groupType; }
            set
            {
                groupType = value;
                Invalidate();
            }
        }

        public SchedulerOptionsCustomization OptionsCustomization { get; private set; }
        public SchedulerOptionsView OptionsView { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public object MenuManager { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public SchedulerPrintStyleCollection PrintStyles { get; private set; }

        public bool RemindersEnabled
        {
            get { return storage != null && storage.EnableReminders; }
        }

        public AppointmentBaseCollection SelectedAppointments
        {
            get
            {
                if (storage != null)
                    storage.Appointments.EnsureLoaded();
                selected.RemoveAll(a => a.Owner == null);
                return new AppointmentBaseCollection(selected.ToArray());
            }
        }

        public TimeInterval SelectedInterval
        {
            get { return new TimeInterval(selectedInterval.Start, selectedInterval.End); }
        }

        internal TimeInterval SelectedIntervalCore
        {
            get { return selectedInterval; }
        }

        internal Resource SelectedResource
        {
            get { return selectedResource; }
        }

        /// <summary>The date the shown dates are taken around.</summary>
        internal DateTime AnchorDate
        {
            get { return anchor; }
        }

        #endregion

        #region Public methods

        /// <summary>Shows a preview of the print style (the selected day's appointments); nothing is sent to a printer.</summary>
        public void ShowPrintPreview(SchedulerPrintStyle printStyle)
        {
            using (SchedulerPrintPreviewForm form = new SchedulerPrintPreviewForm(this, printStyle ?? PrintStyles[SchedulerPrintStyleKind.Default]))
                form.ShowDialog(FindForm());
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            OnVisibleDatesChanged();
        }

        #endregion

        #region Navigation

        internal void GoForward()
        {
            Start = ActiveView.Move(anchor, 1);
        }

        internal void GoBackward()
        {
            Start = ActiveView.Move(anchor, -1);
        }

        internal void GoToday()
        {
            Start = DateTime.Today;
        }

        internal List<DateTime> GetVisibleDays()
        {
            return ActiveView.GetVisibleDays(anchor);
        }

        /// <summary>
        /// The span the storage is asked to load: the six weeks around the month of the date shown
        /// (widened to every date the view shows), so every view of that month needs the same span.
        /// </summary>
        private TimeInterval GetFetchInterval()
        {
            List<DateTime> days = GetVisibleDays();
            DateTime start = SchedulerViewBase.WeekStart(new DateTime(anchor.Year, anchor.Month, 1));
            if (days[0] < start)
                start = days[0];
            DateTime end = start.AddDays(42);
            DateTime lastShown = days[days.Count - 1].AddDays(1);
            if (lastShown > end)
                end = lastShown;
            return new TimeInterval(start, end);
        }

        private void OnVisibleDatesChanged()
        {
            if (storage != null)
                storage.OnFetchIntervalChanged(GetFetchInterval());
            EventHandler handler = VisibleDatesChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
            Invalidate();
        }

        internal void OnViewPropertiesChanged(SchedulerViewBase view)
        {
            if (view == ActiveView)
                Invalidate();
        }

        #endregion

        #region Data for the layout

        /// <summary>Appointments of the storage within a span, without those of hidden resources.</summary>
        internal List<Appointment> GetShownAppointments(DateTime start, DateTime end)
        {
            List<Appointment> result = new List<Appointment>();
            if (storage == null)
                return result;
            bool hasResources = storage.Resources.Count > 0;
            foreach (Appointment appointment in storage.Appointments.Items)
            {
                bool inSpan = appointment.Start == appointment.End
                    ? appointment.Start >= start && appointment.Start < end
                    : appointment.Start < end && appointment.End > start;
                if (!inSpan)
                    continue;
                if (hasResources)
                {
                    Resource resource = storage.Resources.FindById(appointment.ResourceId);
                    if (resource != null && !resource.Visible)
                        continue;
                }
                result.Add(appointment);
            }
            return result;
        }

        internal List<Resource> GetShownResources()
        {
            List<Resource> result = new List<Resource>();
            if (storage == null)
                return result;
            foreach (Resource resource in storage.Resources.Items)
            {
                if (resource.Visible)
                    result.Add(resource);
            }
            return result;
        }

        /// <summary>The columns of the time grid: each day, split by shown resource when grouped.</summary>
        internal List<KeyValuePair<DateTime, Resource>> GetColumns(List<DateTime> days)
        {
            List<KeyValuePair<DateTime, Resource>> columns = new List<KeyValuePair<DateTime, Resource>>();
            List<Resource> resources = groupType == SchedulerGroupType.None ? new List<Resource>() : GetShownResources();
            if (resources.Count == 0)
            {
                foreach (DateTime day in days)
                    columns.Add(new KeyValuePair<DateTime, Resource>(day, null));
            }
            else if (groupType == SchedulerGroupType.Resource)
            {
                foreach (Resource resource in resources)
                {
                    foreach (DateTime day in days)
                        columns.Add(new KeyValuePair<DateTime, Resource>(day, resource));
                }
            }
            else
            {
                foreach (DateTime day in days)
                {
                    foreach (Resource resource in resources)
                        columns.Add(new KeyValuePair<DateTime, Resource>(day, resource));
                }
            }
            return columns;
        }

        /// <summary>Whether an appointment goes in the column of a resource (one without resource goes in the first).</summary>
        internal bool IsInColumn(Appointment appointment, Resource column)
        {
            if (column == null)
                return true;
            Resource resource = storage.Resources.FindById(appointment.ResourceId);
            if (resource == null)
            {
                List<Resource> shown = GetShownResources();
                return shown.Count > 0 && SchedulerViewInfoBase.SameResource(shown[0], column);
            }
            return SchedulerViewInfoBase.SameResource(resource, column);
        }

        internal bool IsWorkDay(DateTime day)
        {
            if (WorkDays.IsEmpty)
                return day.DayOfWeek != DayOfWeek.Saturday && day.DayOfWeek != DayOfWeek.Sunday;
            return WorkDays.IsWorkDay(day);
        }

        internal bool IsSelected(Appointment appointment)
        {
            return selected.Contains(appointment);
        }

        /// <summary>The text drawn in an appointment: its subject, unless InitAppointmentDisplayText changes it.</summary>
        internal void GetDisplayText(Appointment appointment, out string text, out string description)
        {
            AppointmentDisplayTextEventArgs e = new AppointmentDisplayTextEventArgs(appointment, appointment.Subject, appointment.Description);
            AppointmentDisplayTextEventHandler handler = InitAppointmentDisplayText;
            if (handler != null)
                handler(this, e);
            text = e.Text ?? "";
            description = e.Description ?? "";
        }

        internal List<Image> GetImages(Appointment appointment)
        {
            List<Image> images = new List<Image>();
            AppointmentImagesEventHandler handler = InitAppointmentImages;
            if (handler == null)
                return images;
            AppointmentImagesEventArgs e = new AppointmentImagesEventArgs(appointment);
            handler(this, e);
            foreach (AppointmentImageInfo info in e.ImageInfoList)
            {
                if (info != null && info.Image != null)
                    images.Add(info.Image);
            }
            return images;
        }

        internal Color GetLabelColor(Appointment appointment)
        {
            if (storage != null && appointment.LabelId >= 0 && appointment.LabelId < storage.Appointments.Labels.Count)
                return Opaque(storage.Appointments.Labels[appointment.LabelId].Color, Color.White);
            return Color.White;
        }

        internal Color GetStatusColor(Appointment appointment)
        {
            if (storage != null && appointment.StatusId >= 0 && appointment.StatusId < storage.Appointments.Statuses.Count)
                return Opaque(storage.Appointments.Statuses[appointment.StatusId].Color, Color.White);
            return Color.White;
        }

        /// <summary>Colours read from the database may carry no alpha: they are drawn opaque.</summary>
        private static Color Opaque(Color color, Color empty)
        {
            return color.IsEmpty ? empty : Color.FromArgb(255, color);
        }

        #endregion

        #region Painting

        private void OnStorageDataChanged(object sender, EventArgs e)
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            SchedulerViewBase view = ActiveView;
            if (!calculating)
            {
                // Handlers of the display events may open message boxes, which paint again: the
                // nested paint draws the layout already there.
                calculating = true;
                try
                {
                    view.ViewInfo.Calculate(GetViewBounds());
                }
                finally
                {
                    calculating = false;
                }
                UpdateScrollBar(view);
            }
            Rectangle feedback = Rectangle.Empty;
            if ((dragMode == DragMode.Move || dragMode == DragMode.Resize) && dragTarget != null)
            {
                TimeInterval target = GetDragInterval();
                feedback = view.ViewInfo.GetIntervalBounds(target.Start, target.End, dragMode == DragMode.Move ? dragTarget.Resource : FindResource(dragAppointment));
            }
            view.ViewInfo.Draw(e.Graphics, Font, feedback);
            base.OnPaint(e);
        }

        private Rectangle GetViewBounds()
        {
            Rectangle bounds = ClientRectangle;
            if (scrollBar.Visible)
                bounds.Width -= scrollBar.Width;
            return bounds;
        }

        private void UpdateScrollBar(SchedulerViewBase view)
        {
            bool timeGrid = view.IsTimeGrid;
            if (scrollBar.Visible != timeGrid)
                scrollBar.Visible = timeGrid;
            if (!timeGrid)
                return;
            SchedulerViewInfoBase info = view.ViewInfo;
            updatingScrollBar = true;
            try
            {
                scrollBar.Minimum = 0;
                scrollBar.LargeChange = Math.Max(1, info.VisibleRowCount);
                scrollBar.SmallChange = 1;
                scrollBar.Maximum = Math.Max(0, info.RowCount - 1);
                scrollBar.Value = Math.Max(0, Math.Min(info.FirstRow, scrollBar.Maximum));
            }
            finally
            {
                updatingScrollBar = false;
            }
        }

        private void OnScrollBarValueChanged(object sender, EventArgs e)
        {
            if (updatingScrollBar)
                return;
            ScrollToRow(scrollBar.Value);
        }

        private void ScrollToRow(int row)
        {
            DayView view = ActiveView as DayView;
            if (view == null)
                return;
            SchedulerViewInfoBase info = view.ViewInfo;
            row = Math.Max(0, Math.Min(row, info.RowCount - info.VisibleRowCount));
            view.SetTopRowTime(TimeSpan.FromTicks(view.TimeScale.Ticks * row));
            Invalidate();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (ActiveView.IsTimeGrid)
                ScrollToRow(ActiveView.ViewInfo.FirstRow - Math.Sign(e.Delta) * 3);
        }

        #endregion

        #region Mouse and keyboard

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (CanFocus && !Focused)
                Focus();
            HideHint();
            SchedulerHitInfo hit = ActiveView.ViewInfo.CalcHitInfo(e.Location, false);
            if (e.Button == MouseButtons.Left || e.Button == MouseButtons.Right)
            {
                AppointmentViewInfo appointmentInfo = hit.ViewInfo as AppointmentViewInfo;
                if (appointmentInfo != null)
                {
                    Appointment appointment = appointmentInfo.Appointment;
                    if ((ModifierKeys & Keys.Control) == Keys.Control && e.Button == MouseButtons.Left)
                    {
                        if (!selected.Remove(appointment))
                            selected.Add(appointment);
                    }
                    else if (!selected.Contains(appointment))
                    {
                        selected.Clear();
                        selected.Add(appointment);
                    }
                    selectedInterval = new TimeInterval(appointment.Start, appointment.End);
                    selectedResource = FindResource(appointment);
                    if (e.Button == MouseButtons.Left)
                    {
                        dragMode = DragMode.Pending;
                        dragAppointment = appointment;
                        dragOrigin = e.Location;
                        dragTarget = null;
                        SelectableIntervalViewInfo cell = ActiveView.ViewInfo.CellAt(e.Location);
                        dragGrabOffset = cell != null && ActiveView.IsTimeGrid && !cell.IsAllDayArea ? cell.Interval.Start - appointment.Start : TimeSpan.Zero;
                        if (hit.OnBottomEdge)
                            dragGrabOffset = TimeSpan.MinValue;
                    }
                }
                else if (hit.ViewInfo != null)
                {
                    SelectableIntervalViewInfo cell = hit.ViewInfo;
                    selected.Clear();
                    bool extend = (ModifierKeys & Keys.Shift) == Keys.Shift && selectionAnchorCell != null;
                    bool keep = e.Button == MouseButtons.Right && selectedInterval.IntersectsWith(cell.Interval.Start, cell.Interval.End)
                        && SchedulerViewInfoBase.SameResource(selectedResource, cell.Resource);
                    if (extend)
                        SelectRange(selectionAnchorCell, cell);
                    else if (!keep)
                    {
                        selectionAnchorCell = cell;
                        selectedInterval = new TimeInterval(cell.Interval.Start, cell.Interval.End);
                        selectedResource = cell.Resource;
                    }
                }
                Invalidate();
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (dragMode == DragMode.Pending && (Math.Abs(e.X - dragOrigin.X) > 4 || Math.Abs(e.Y - dragOrigin.Y) > 4))
                    dragMode = dragGrabOffset == TimeSpan.MinValue ? DragMode.Resize : DragMode.Move;
                if (dragMode == DragMode.Move || dragMode == DragMode.Resize)
                {
                    SelectableIntervalViewInfo cell = ActiveView.ViewInfo.CellAt(e.Location);
                    if (cell != null && cell != dragTarget)
                    {
                        dragTarget = cell;
                        Invalidate();
                    }
                }
                else if (dragMode == DragMode.None && selectionAnchorCell != null && selected.Count == 0)
                {
                    SelectableIntervalViewInfo cell = ActiveView.ViewInfo.CellAt(e.Location);
                    if (cell != null && SchedulerViewInfoBase.SameResource(cell.Resource, selectionAnchorCell.Resource))
                    {
                        SelectRange(selectionAnchorCell, cell);
                        Invalidate();
                    }
                }
            }
            else
                TrackHover(e.Location);
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            DragMode mode = dragMode;
            dragMode = DragMode.None;
            if ((mode == DragMode.Move || mode == DragMode.Resize) && dragTarget != null && dragAppointment != null)
            {
                TimeInterval target = GetDragIntervalFor(mode);
                Resource targetResource = mode == DragMode.Move ? dragTarget.Resource : FindResource(dragAppointment);
                dragTarget = null;
                Invalidate();
                if (mode == DragMode.Move)
                    DropAppointment(dragAppointment, target, targetResource, (ModifierKeys & Keys.Control) == Keys.Control);
                else
                    ResizeAppointment(dragAppointment, target);
            }
            dragTarget = null;
            dragAppointment = null;
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Right)
                ShowPopupMenu(e.Location);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (e.Button != MouseButtons.Left)
                return;
            dragMode = DragMode.None;
            SchedulerHitInfo hit = ActiveView.ViewInfo.CalcHitInfo(e.Location, false);
            AppointmentViewInfo appointmentInfo = hit.ViewInfo as AppointmentViewInfo;
            if (appointmentInfo != null)
                EditAppointment(appointmentInfo.Appointment);
            else if (hit.ViewInfo != null)
                CreateAppointment(hit.HitTest == SchedulerHitTest.AllDayArea);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            hoverTimer.Stop();
            hoverInfo = null;
            base.OnMouseLeave(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled)
                return;
            if (e.KeyCode == Keys.Delete)
            {
                DeleteSelectedAppointments();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Enter)
            {
                if (selected.Count == 1)
                    EditAppointment(selected[0]);
                else if (selected.Count == 0)
                    CreateAppointment(false);
                e.Handled = true;
            }
        }

        private void SelectRange(SelectableIntervalViewInfo from, SelectableIntervalViewInfo to)
        {
            DateTime start = from.Interval.Start < to.Interval.Start ? from.Interval.Start : to.Interval.Start;
            DateTime end = from.Interval.End > to.Interval.End ? from.Interval.End : to.Interval.End;
            selectedInterval = new TimeInterval(start, end);
            selectedResource = from.Resource;
        }

        private Resource FindResource(Appointment appointment)
        {
            return storage == null ? null : storage.Resources.FindById(appointment.ResourceId);
        }

        #endregion

        #region Tool tips

        private void TrackHover(Point location)
        {
            if (OptionsView.ToolTipVisibility == ToolTipVisibility.Never)
                return;
            AppointmentViewInfo info = ActiveView.ViewInfo.CalcHitInfo(location, false).ViewInfo as AppointmentViewInfo;
            if (info == hoverInfo || (info != null && hoverInfo != null && info.Appointment == hoverInfo.Appointment))
                return;
            hoverInfo = info;
            hoverTimer.Stop();
            HideHint();
            if (info != null)
                hoverTimer.Start();
        }

        private void OnHoverTimerTick(object sender, EventArgs e)
        {
            hoverTimer.Stop();
            if (hoverInfo == null || ToolTipController == null)
                return;
            ToolTipController.ShowHint(hoverInfo, this);
        }

        private void HideHint()
        {
            if (ToolTipController != null)
                ToolTipController.HideHint();
        }

        #endregion

        #region Operations

        /// <summary>Asks the option and the Allow* event whether an operation may go on.</summary>
        private bool IsAllowed(UsedAppointmentType option, AppointmentOperationEventHandler handler, Appointment appointment)
        {
            if (option == UsedAppointmentType.None)
                return false;
            if (handler == null)
                return true;
            AppointmentOperationEventArgs e = new AppointmentOperationEventArgs(appointment);
            handler(this, e);
            return e.Allow;
        }

        /// <summary>A new appointment on the selected cells, set up by InitNewAppointment, then the edit form.</summary>
        private void CreateAppointment(bool allDay)
        {
            if (storage == null)
                return;
            Appointment appointment = storage.CreateAppointment();
            DateTime start = selectedInterval.Start;
            DateTime end = selectedInterval.End;
            if (!ActiveView.IsTimeGrid && !allDay)
            {
                start = start.Date + DayView.WorkTime.Start;
                end = start + DayView.TimeScale;
            }
            appointment.Start = start;
            appointment.End = end;
            appointment.AllDay = allDay;
            if (selectedResource != null)
                appointment.ResourceId = selectedResource.Id;
            if (!IsAllowed(OptionsCustomization.AllowAppointmentCreate, AllowAppointmentCreate, appointment))
                return;
            AppointmentEventHandler handler = InitNewAppointment;
            if (handler != null)
                handler(this, new AppointmentEventArgs(appointment));
            ShowEditForm(appointment);
            if (appointment.Owner != null)
            {
                selected.Clear();
                selected.Add(appointment);
                Invalidate();
            }
        }

        private void EditAppointment(Appointment appointment)
        {
            if (!IsAllowed(OptionsCustomization.AllowAppointmentEdit, AllowAppointmentEdit, appointment))
                return;
            ShowEditForm(appointment);
        }

        /// <summary>Raises EditAppointmentFormShowing; the handler shows its own form (the code always does).</summary>
        private void ShowEditForm(Appointment appointment)
        {
            hoverTimer.Stop();
            AppointmentFormEventHandler handler = EditAppointmentFormShowing;
            if (handler != null)
                handler(this, new AppointmentFormEventArgs(appointment));
            Invalidate();
        }

        private void DeleteSelectedAppointments()
        {
            if (storage == null)
                return;
            foreach (Appointment appointment in SelectedAppointments)
            {
                if (!IsAllowed(OptionsCustomization.AllowAppointmentDelete, AllowAppointmentDelete, appointment))
                    continue;
                if (storage.Appointments.Remove(appointment))
                    selected.Remove(appointment);
            }
            Invalidate();
        }

        private TimeInterval GetDragInterval()
        {
            return GetDragIntervalFor(dragMode);
        }

        private TimeInterval GetDragIntervalFor(DragMode mode)
        {
            Appointment appointment = dragAppointment;
            if (mode == DragMode.Resize)
            {
                DateTime end = dragTarget.Interval.End;
                if (end <= appointment.Start)
                    end = appointment.Start + DayView.TimeScale;
                return new TimeInterval(appointment.Start, end);
            }
            DateTime start;
            if (ActiveView.IsTimeGrid && !dragTarget.IsAllDayArea)
                start = dragTarget.Interval.Start - dragGrabOffset;
            else
                start = dragTarget.Interval.Start.Date + appointment.Start.TimeOfDay;
            return new TimeInterval(start, start + appointment.Duration);
        }

        /// <summary>Moves (or with Ctrl copies) an appointment, after AllowAppointmentDrag and AppointmentDrop.</summary>
        private void DropAppointment(Appointment appointment, TimeInterval target, Resource resource, bool copy)
        {
            if (appointment.Start == target.Start && SchedulerViewInfoBase.SameResource(FindResource(appointment), resource))
                return;
            selectedInterval = new TimeInterval(target.Start, target.End);
            selectedResource = resource;
            UsedAppointmentType option = copy ? OptionsCustomization.AllowAppointmentCopy : OptionsCustomization.AllowAppointmentDrag;
            if (!IsAllowed(option, copy ? AllowAppointmentCopy : AllowAppointmentDrag, appointment))
                return;
            bool otherResource = !SchedulerViewInfoBase.SameResource(FindResource(appointment), resource);
            if (otherResource && !IsAllowed(OptionsCustomization.AllowAppointmentDragBetweenResources, AllowAppointmentDragBetweenResources, appointment))
                return;
            Appointment edited = appointment.Copy();
            edited.Start = target.Start;
            edited.End = target.End;
            if (resource != null)
                edited.ResourceId = resource.Id;
            AppointmentDragEventArgs e = new AppointmentDragEventArgs(appointment, edited);
            AppointmentDragEventHandler handler = AppointmentDrop;
            if (handler != null)
                handler(this, e);
            if (!e.Allow)
                return;
            if (copy)
            {
                storage.Appointments.Add(edited);
                selected.Clear();
                selected.Add(edited);
            }
            else
                appointment.AssignValues(edited);
            Invalidate();
        }

        /// <summary>Changes the end of an appointment, after AllowAppointmentResize and AppointmentResized.</summary>
        private void ResizeAppointment(Appointment appointment, TimeInterval target)
        {
            if (appointment.End == target.End)
                return;
            selectedInterval = new TimeInterval(target.Start, target.End);
            if (!IsAllowed(OptionsCustomization.AllowAppointmentResize, AllowAppointmentResize, appointment))
                return;
            Appointment edited = appointment.Copy();
            edited.End = target.End;
            AppointmentResizeEventArgs e = new AppointmentResizeEventArgs(appointment, edited);
            AppointmentResizeEventHandler handler = AppointmentResized;
            if (handler != null)
                handler(this, e);
            if (!e.Allow)
                return;
            appointment.End = target.End;
            Invalidate();
        }

        /// <summary>The context menu: new / open / delete, with what PreparePopupMenu adds.</summary>
        private void ShowPopupMenu(Point location)
        {
            DXPopupMenu menu = new DXPopupMenu();
            if (selected.Count > 0)
            {
                menu.Items.Add(new DXMenuItem("Ouvrir", delegate
                {
                    if (selected.Count > 0)
                        EditAppointment(selected[0]);
                }));
                menu.Items.Add(new DXMenuItem("Supprimer", delegate { DeleteSelectedAppointments(); }));
            }
            else
            {
                menu.Items.Add(new DXMenuItem("Nouveau rendez-vous", delegate { CreateAppointment(false); }));
                menu.Items.Add(new DXMenuItem("Nouvel événement sur la journée", delegate { CreateAppointment(true); }));
            }
            PreparePopupMenuEventHandler handler = PreparePopupMenu;
            if (handler != null)
                handler(this, new PreparePopupMenuEventArgs(menu));
            if (menu.Items.Count > 0)
                menu.ShowPopup(this, location);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                hoverTimer.Dispose();
                if (storage != null)
                    storage.DataChanged -= OnStorageDataChanged;
            }
            base.Dispose(disposing);
        }
    }
}
