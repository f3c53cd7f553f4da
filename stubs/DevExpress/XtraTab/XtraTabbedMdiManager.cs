// Stand-in for the vendor's UI suite: only what FenveTor uses.
// The manager lists the MDI children of its MdiParent as pages (in the order they joined) and
// shows them as a row of tabs above the MDI area: choosing a tab activates its child, activating
// a child selects its tab, closing a child removes its page. Pages.Clear() closes the children.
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
        private TabControl tabs;
        private int initCount;
        private bool syncing;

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
            tabs = new TabControl();
            tabs.Dock = DockStyle.Top;
            tabs.Height = 24;
            tabs.TabStop = false;
            tabs.SelectedIndexChanged += OnTabSelected;
            mdiParent.Controls.Add(tabs);
            // Front of the z-order is docked last: the tabs go just inside the form's bars, and
            // the MDI area fills what is left.
            tabs.BringToFront();
            client.BringToFront();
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

        private void OnChildAdded(object sender, ControlEventArgs e)
        {
            AddPage(e.Control as Form);
        }

        private void OnChildRemoved(object sender, ControlEventArgs e)
        {
            Form child = e.Control as Form;
            int index = pages.List.FindIndex(delegate(XtraMdiTabPage page) { return page.MdiChild == child; });
            if (index < 0)
                return;
            pages.List.RemoveAt(index);
            child.TextChanged -= OnChildTextChanged;
            syncing = true;
            try
            {
                tabs.TabPages.RemoveAt(index);
            }
            finally
            {
                syncing = false;
            }
        }

        private void AddPage(Form child)
        {
            if (child == null || pages.List.Exists(delegate(XtraMdiTabPage page) { return page.MdiChild == child; }))
                return;
            pages.List.Add(new XtraMdiTabPage(child));
            child.TextChanged += OnChildTextChanged;
            // A page fills the MDI area, as a tab does.
            child.WindowState = FormWindowState.Maximized;
            syncing = true;
            try
            {
                tabs.TabPages.Add(new TabPage(child.Text));
            }
            finally
            {
                syncing = false;
            }
        }

        private void OnChildTextChanged(object sender, EventArgs e)
        {
            int index = pages.List.FindIndex(delegate(XtraMdiTabPage page) { return page.MdiChild == sender; });
            if (index >= 0)
                tabs.TabPages[index].Text = ((Form)sender).Text;
        }

        private void OnTabSelected(object sender, EventArgs e)
        {
            if (syncing || tabs.SelectedIndex < 0 || tabs.SelectedIndex >= pages.Count)
                return;
            pages[tabs.SelectedIndex].MdiChild.Activate();
        }

        private void OnMdiChildActivate(object sender, EventArgs e)
        {
            Form active = mdiParent.ActiveMdiChild;
            int index = pages.List.FindIndex(delegate(XtraMdiTabPage page) { return page.MdiChild == active; });
            if (index < 0 || tabs.SelectedIndex == index)
                return;
            syncing = true;
            try
            {
                tabs.SelectedIndex = index;
            }
            finally
            {
                syncing = false;
            }
        }
    }
}
