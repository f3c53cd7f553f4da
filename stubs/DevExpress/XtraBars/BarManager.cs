// Stand-in for the vendor's UI suite: only what FenveTor uses.
// The manager lays its bars out when its initialisation ends: each bar becomes a ToolStrip in the
// dock control whose Dock matches the bar's DockStyle (Top or Bottom), ordered by DockRow.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    /// <summary>The strip of the form where bars of one side are shown.</summary>
    public class BarDockControl : Control
    {
        public BarDockControl()
        {
            TabStop = false;
        }

        public BarManager Manager { get; internal set; }

        /// <summary>A dock control that shows bars is as high as their strips.</summary>
        internal void FitToBars()
        {
            int height = 0;
            bool any = false;
            foreach (Control control in Controls)
            {
                if (control is ToolStrip && !control.IsDisposed)
                {
                    any = true;
                    height += control.Height;
                }
            }
            if (any && Height != height)
                Height = height;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            FitToBars();
        }
    }

    public class BarManager : Component, ISupportInitialize
    {
        private readonly Bars bars;
        private readonly BarItems items;
        private readonly BarDockControls dockControls = new BarDockControls();
        private readonly List<RepositoryItem> repositoryItems = new List<RepositoryItem>();
        private readonly List<BarDockControl> madeDockControls = new List<BarDockControl>();
        private int initCount;
        private Control form;

        public BarManager()
        {
            bars = new Bars(this);
            items = new BarItems(this);
        }

        public BarManager(IContainer container)
            : this()
        {
            if (container != null)
                container.Add(this);
        }

        public Bars Bars { get { return bars; } }
        public BarItems Items { get { return items; } }
        public BarDockControls DockControls { get { return dockControls; } }
        public List<RepositoryItem> RepositoryItems { get { return repositoryItems; } }
        public int MaxItemId { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }

        public Control Form
        {
            get { return form; }
            set
            {
                form = value;
                if (initCount == 0)
                    LayoutBars();
            }
        }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0)
                initCount--;
            if (initCount == 0)
                LayoutBars();
        }

        internal void OnBarAdded(Bar bar)
        {
            bar.Manager = this;
            if (initCount == 0 && form != null)
                LayoutBars();
        }

        /// <summary>(Re)builds the strips of every bar in the dock controls.</summary>
        private void LayoutBars()
        {
            if (form == null)
                return;
            foreach (BarDockControl dock in dockControls)
            {
                dock.Manager = this;
                dock.SuspendLayout();
            }
            List<Bar> ordered = new List<Bar>(bars);
            // Bars are ordered by DockRow alone, and each bar gets a strip of its own. DockCol and
            // Offset therefore have no effect here, and two bars with the same DockRow are stacked
            // one above the other, whereas DevExpress places such bars side by side in one row.
            ordered.Sort(delegate(Bar a, Bar b)
            {
                int c = a.DockRow.CompareTo(b.DockRow);
                return c != 0 ? c : bars.IndexOf(a).CompareTo(bars.IndexOf(b));
            });
            List<BarDockControl> filled = new List<BarDockControl>();
            foreach (Bar bar in ordered)
            {
                BarDockControl dock = FindDockControl(bar.DockStyle);
                if (dock == null)
                {
                    bar.ReleaseStrip();
                    continue;
                }
                if (!filled.Contains(dock))
                {
                    foreach (Control old in new ArrayList(dock.Controls))
                    {
                        if (old is ToolStrip)
                            old.Dispose();
                    }
                    filled.Add(dock);
                }
                ToolStrip strip = bar.CreateStrip();
                // A control at the front of the z-order is docked last, so later rows go below.
                dock.Controls.Add(strip);
                strip.BringToFront();
            }
            foreach (BarDockControl dock in dockControls)
                dock.ResumeLayout(true);
            foreach (BarDockControl dock in filled)
                dock.FitToBars();
        }

        private BarDockControl FindDockControl(BarDockStyle style)
        {
            // Only top and bottom docking exist here. A bar with BarDockStyle.None gets no dock
            // control, so LayoutBars releases its strip and the bar is not shown at all;
            // DevExpress shows such a bar floating.
            DockStyle wanted = style == BarDockStyle.Bottom ? DockStyle.Bottom : style == BarDockStyle.Top ? DockStyle.Top : DockStyle.None;
            if (wanted == DockStyle.None)
                return null;
            foreach (BarDockControl dock in dockControls)
            {
                if (dock.Dock == wanted)
                    return dock;
            }
            foreach (BarDockControl dock in madeDockControls)
            {
                if (dock.Dock == wanted)
                    return dock;
            }
            BarDockControl made = new BarDockControl();
            made.Dock = wanted;
            made.Manager = this;
            madeDockControls.Add(made);
            form.Controls.Add(made);
            return made;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (Bar bar in bars)
                    bar.ReleaseStrip();
            }
            base.Dispose(disposing);
        }
    }

    public class Bars : IEnumerable<Bar>
    {
        private readonly List<Bar> list = new List<Bar>();
        private readonly BarManager manager;

        internal Bars(BarManager manager)
        {
            this.manager = manager;
        }

        public int Count { get { return list.Count; } }

        public Bar this[int index] { get { return list[index]; } }

        public void Add(Bar bar)
        {
            list.Add(bar);
            manager.OnBarAdded(bar);
        }

        public void AddRange(Bar[] newBars)
        {
            foreach (Bar bar in newBars)
                Add(bar);
        }

        internal int IndexOf(Bar bar)
        {
            return list.IndexOf(bar);
        }

        public IEnumerator<Bar> GetEnumerator()
        {
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }

    public class BarItems : IEnumerable<BarItem>
    {
        private readonly List<BarItem> list = new List<BarItem>();
        private readonly BarManager manager;

        internal BarItems(BarManager manager)
        {
            this.manager = manager;
        }

        public int Count { get { return list.Count; } }

        public BarItem this[int index] { get { return list[index]; } }

        public void Add(BarItem item)
        {
            if (list.Contains(item))
                return;
            list.Add(item);
            item.Manager = manager;
        }

        public void AddRange(BarItem[] newItems)
        {
            foreach (BarItem item in newItems)
                Add(item);
        }

        public IEnumerator<BarItem> GetEnumerator()
        {
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }

    public class BarDockControls : IEnumerable<BarDockControl>
    {
        private readonly List<BarDockControl> list = new List<BarDockControl>();

        public void Add(BarDockControl dockControl)
        {
            list.Add(dockControl);
        }

        public IEnumerator<BarDockControl> GetEnumerator()
        {
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }
}
