// Stand-in for the vendor's UI suite: only what FenveTor uses.
// The manager lists the MDI children of its MdiParent as pages (in the order they joined) and
// shows them as a row of tab buttons above the MDI area (each child maximized in it): a click on
// a tab activates its child, the active child's tab is shown pressed, closing a child removes its
// page. Pages.Clear() closes the children.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTab;

namespace DevExpress.XtraTabbedMdi
{
    public class XtraMdiTabPage
    {
        internal XtraMdiTabPage(Form mdiChild)
        {
            MdiChild = mdiChild;
        }

        public Form MdiChild { get; private set; }
    }

    public class XtraMdiTabPageCollection : IEnumerable<XtraMdiTabPage>
    {
        private readonly List<XtraMdiTabPage> pages = new List<XtraMdiTabPage>();

        public int Count { get { return pages.Count; } }

        public XtraMdiTabPage this[int index] { get { return pages[index]; } }

        /// <summary>Closes every child, which removes its page.</summary>
        public void Clear()
        {
            foreach (XtraMdiTabPage page in pages.ToArray())
                page.MdiChild.Close();
            pages.RemoveAll(delegate(XtraMdiTabPage page) { return page.MdiChild.IsDisposed || page.MdiChild.MdiParent == null; });
        }

        internal List<XtraMdiTabPage> List { get { return pages; } }

        public IEnumerator<XtraMdiTabPage> GetEnumerator()
        {
            return pages.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return pages.GetEnumerator();
        }
    }

    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        private readonly XtraMdiTabPageCollection pages = new XtraMdiTabPageCollection();
        private Form mdiParent;
        private MdiClient client;
        private ToolStrip tabs;
        private int initCount;

        public XtraTabbedMdiManager()
        {
        }

        public XtraTabbedMdiManager(IContainer container)
            : this()
        {
            if (container != null)
                container.Add(this);
        }

        public XtraMdiTabPageCollection Pages { get { return pages; } }
        public TabPageImagePosition PageImagePosition { get; set; }

        public Form MdiParent
        {
            get { return mdiParent; }
            set
            {
                Detach();
                mdiParent = value;
                if (initCount == 0)
                    Attach();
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
                Attach();
        }

        private void Attach()
        {
            if (mdiParent == null || tabs != null)
                return;
            mdiParent.ControlAdded += OnParentControlAdded;
            mdiParent.MdiChildActivate += OnMdiChildActivate;
            foreach (Control control in mdiParent.Controls)
            {
                MdiClient found = control as MdiClient;
                if (found != null)
                    AttachClient(found);
            }
        }

        private void OnParentControlAdded(object sender, ControlEventArgs e)
        {
            MdiClient found = e.Control as MdiClient;
            if (found != null && client == null)
                AttachClient(found);
        }

        private void AttachClient(MdiClient mdiClient)
        {
            client = mdiClient;
            client.ControlAdded += OnChildAdded;
            client.ControlRemoved += OnChildRemoved;
            tabs = new ToolStrip();
            tabs.Dock = DockStyle.Top;
            tabs.GripStyle = ToolStripGripStyle.Hidden;
            tabs.LayoutStyle = ToolStripLayoutStyle.Flow;
            tabs.TabStop = false;
            tabs.Font = new System.Drawing.Font("Tahoma", 8.25f);
            mdiParent.Controls.Add(tabs);
            // Front of the z-order is docked last: the tabs go just inside the form's bars, and
            // the MDI area fills what is left.
            tabs.BringToFront();
            client.BringToFront();
            // The controls the form lays over its MDI area (not docked: the chat panel) stay in
            // front of it, in their order, as over an MDI client in Windows.
            List<Control> over = new List<Control>();
            foreach (Control control in mdiParent.Controls)
            {
                if (control.Dock == DockStyle.None && control != client)
                    over.Add(control);
            }
            for (int i = over.Count - 1; i >= 0; i--)
                over[i].BringToFront();
            foreach (Control child in client.Controls)
                AddPage(child as Form);
        }

        private void Detach()
        {
            if (mdiParent != null)
            {
                mdiParent.ControlAdded -= OnParentControlAdded;
                mdiParent.MdiChildActivate -= OnMdiChildActivate;
            }
            if (client != null)
            {
                client.ControlAdded -= OnChildAdded;
                client.ControlRemoved -= OnChildRemoved;
                client = null;
            }
            if (tabs != null)
            {
                tabs.Dispose();
                tabs = null;
            }
            pages.List.Clear();
        }

        private int IndexOf(object child)
        {
            return pages.List.FindIndex(delegate(XtraMdiTabPage page) { return page.MdiChild == child; });
        }

        private void OnChildAdded(object sender, ControlEventArgs e)
        {
            AddPage(e.Control as Form);
        }

        private void OnChildRemoved(object sender, ControlEventArgs e)
        {
            Form child = e.Control as Form;
            int index = IndexOf(child);
            if (index < 0)
                return;
            pages.List.RemoveAt(index);
            child.TextChanged -= OnChildTextChanged;
            tabs.Items[index].Dispose();
        }

        private void AddPage(Form child)
        {
            if (child == null || IndexOf(child) >= 0)
                return;
            pages.List.Add(new XtraMdiTabPage(child));
            child.TextChanged += OnChildTextChanged;
            // A page fills the MDI area, as a tab does.
            child.WindowState = FormWindowState.Maximized;
            ToolStripButton tab = new ToolStripButton(child.Text);
            tab.Click += delegate { child.Activate(); };
            tabs.Items.Add(tab);
        }

        private void OnChildTextChanged(object sender, EventArgs e)
        {
            int index = IndexOf(sender);
            if (index >= 0)
                tabs.Items[index].Text = ((Form)sender).Text;
        }

        /// <summary>The active child's tab is shown pressed.</summary>
        private void OnMdiChildActivate(object sender, EventArgs e)
        {
            if (tabs == null)
                return;
            int index = IndexOf(mdiParent.ActiveMdiChild);
            for (int i = 0; i < tabs.Items.Count; i++)
                ((ToolStripButton)tabs.Items[i]).Checked = i == index;
        }
    }
}
