// Stand-in for the vendor's UI suite: only what FenveTor uses.
// Bar items that switch the scheduler's view (ViewSelectorItem) and move it back, forward or to
// today (ViewNavigator*Item). ViewSelector and ViewNavigator link the items of their BarManager to
// their SchedulerControl.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraBars;

namespace DevExpress.XtraScheduler.UI
{
    public class ViewSelectorBar : Bar
    {
    }

    public class ViewNavigatorBar : Bar
    {
    }

    /// <summary>Shows the view of SchedulerViewType when clicked; Checked while it is the active view.</summary>
    public class ViewSelectorItem : BarItem
    {
        private SchedulerViewType viewType;
        private bool isChecked;

        public ViewSelectorItem()
        {
            SchedulerViewType = SchedulerViewType.Day;
        }

        public event ItemClickEventHandler CheckedChanged;

        public SchedulerViewType SchedulerViewType
        {
            get { return viewType; }
            set
            {
                viewType = value;
                Caption = CaptionOf(value);
            }
        }

        public int GroupIndex { get; set; }

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value)
                    return;
                isChecked = value;
                UpdateLinks();
                ItemClickEventHandler handler = CheckedChanged;
                if (handler != null)
                    handler(this, new ItemClickEventArgs(this));
            }
        }

        internal SchedulerControl SchedulerControl { get; set; }

        internal override bool IsDown
        {
            get { return isChecked; }
        }

        public override void PerformClick()
        {
            base.PerformClick();
            if (SchedulerControl != null)
                SchedulerControl.ActiveViewType = viewType;
        }

        /// <summary>
        /// Each caption here is fixed French text chosen by the view type, with "Jour" for any
        /// other type; DevExpress takes these captions from its scheduler localizer.
        /// </summary>
        private static string CaptionOf(SchedulerViewType type)
        {
            switch (type)
            {
                case SchedulerViewType.WorkWeek:
                    return "Semaine de travail";
                case SchedulerViewType.Week:
                    return "Semaine";
                case SchedulerViewType.Month:
                    return "Mois";
                case SchedulerViewType.Timeline:
                    return "Chronologie";
                default:
                    return "Jour";
            }
        }
    }

    /// <summary>Base of the navigation items: each moves its scheduler when clicked.</summary>
    public abstract class ViewNavigatorItemBase : BarItem
    {
        public int GroupIndex { get; set; }

        internal SchedulerControl SchedulerControl { get; set; }

        public override void PerformClick()
        {
            base.PerformClick();
            if (SchedulerControl != null)
                Navigate(SchedulerControl);
        }

        internal abstract void Navigate(SchedulerControl control);
    }

    public class ViewNavigatorBackwardItem : ViewNavigatorItemBase
    {
        public ViewNavigatorBackwardItem()
        {
            // The navigation captions are fixed French text in this stub, while DevExpress takes
            // them from its localizer.
            Caption = "◄ Précédent";
        }

        internal override void Navigate(SchedulerControl control)
        {
            control.GoBackward();
        }
    }

    public class ViewNavigatorForwardItem : ViewNavigatorItemBase
    {
        public ViewNavigatorForwardItem()
        {
            Caption = "Suivant ►";
        }

        internal override void Navigate(SchedulerControl control)
        {
            control.GoForward();
        }
    }

    public class ViewNavigatorTodayItem : ViewNavigatorItemBase
    {
        public ViewNavigatorTodayItem()
        {
            Caption = "Aujourd'hui";
        }

        internal override void Navigate(SchedulerControl control)
        {
            control.GoToday();
        }
    }

    /// <summary>Links the BarManager's ViewSelectorItems to the SchedulerControl and keeps their Checked in step.</summary>
    public class ViewSelector : Component, ISupportInitialize
    {
        private BarManager barManager;
        private SchedulerControl schedulerControl;
        private readonly List<ViewSelectorItem> items = new List<ViewSelectorItem>();

        public ViewSelector()
        {
        }

        public ViewSelector(IContainer container)
            : this()
        {
            if (container != null)
                container.Add(this);
        }

        public BarManager BarManager
        {
            get { return barManager; }
            set
            {
                barManager = value;
                Link();
            }
        }

        public SchedulerControl SchedulerControl
        {
            get { return schedulerControl; }
            set
            {
                if (schedulerControl != null)
                    schedulerControl.ActiveViewChanged -= OnActiveViewChanged;
                schedulerControl = value;
                if (schedulerControl != null)
                    schedulerControl.ActiveViewChanged += OnActiveViewChanged;
                Link();
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Link();
        }

        private void Link()
        {
            items.Clear();
            if (barManager == null || schedulerControl == null)
                return;
            foreach (BarItem item in barManager.Items)
            {
                ViewSelectorItem viewItem = item as ViewSelectorItem;
                if (viewItem != null)
                {
                    viewItem.SchedulerControl = schedulerControl;
                    items.Add(viewItem);
                }
            }
            OnActiveViewChanged(schedulerControl, EventArgs.Empty);
        }

        /// <summary>The item of the old view is unchecked before the one of the new view is checked.</summary>
        private void OnActiveViewChanged(object sender, EventArgs e)
        {
            SchedulerViewType active = schedulerControl.ActiveViewType;
            foreach (ViewSelectorItem item in items)
            {
                if (item.SchedulerViewType != active)
                    item.Checked = false;
            }
            foreach (ViewSelectorItem item in items)
            {
                if (item.SchedulerViewType == active)
                    item.Checked = true;
            }
        }
    }

    /// <summary>Links the BarManager's navigation items to the SchedulerControl.</summary>
    public class ViewNavigator : Component, ISupportInitialize
    {
        private BarManager barManager;
        private SchedulerControl schedulerControl;

        public ViewNavigator()
        {
        }

        public ViewNavigator(IContainer container)
            : this()
        {
            if (container != null)
                container.Add(this);
        }

        public BarManager BarManager
        {
            get { return barManager; }
            set
            {
                barManager = value;
                Link();
            }
        }

        public SchedulerControl SchedulerControl
        {
            get { return schedulerControl; }
            set
            {
                schedulerControl = value;
                Link();
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Link();
        }

        private void Link()
        {
            if (barManager == null || schedulerControl == null)
                return;
            foreach (BarItem item in barManager.Items)
            {
                ViewNavigatorItemBase navigatorItem = item as ViewNavigatorItemBase;
                if (navigatorItem != null)
                    navigatorItem.SchedulerControl = schedulerControl;
            }
        }
    }
}
