// Stand-in for the vendor's UI suite: only what FenveTor uses.
// The tab control is a WinForms TabControl. A page with PageVisible = false is taken out of the
// TabPages and put back at its place when shown again.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public enum TabPageImagePosition
    {
        Near,
        Far
    }

    public class PageAppearance
    {
        private readonly AppearanceObject header = new AppearanceObject();

        public AppearanceObject Header { get { return header; } }
    }

    public class XtraTabPage : TabPage
    {
        private readonly PageAppearance appearance = new PageAppearance();
        private bool pageVisible = true;

        public PageAppearance Appearance { get { return appearance; } }
        public Image Image { get; set; }

        /// <summary>The tab control the page belongs to, also while it is hidden.</summary>
        internal XtraTabControl Owner { get; set; }

        public bool PageVisible
        {
            get { return pageVisible; }
            set
            {
                if (pageVisible == value)
                    return;
                pageVisible = value;
                if (Owner != null)
                    Owner.ShowPage(this, value);
            }
        }
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private readonly List<XtraTabPage> allPages = new List<XtraTabPage>();
        private readonly AppearanceObject appearance = new AppearanceObject();
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        private XtraTabPage pendingSelection;
        private bool hiding;

        public new AppearanceObject Appearance { get { return appearance; } }
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set
            {
                if (value != null && !TabPages.Contains(value))
                    pendingSelection = value;
                else
                    SelectedTab = value;
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            XtraTabPage page = e.Control as XtraTabPage;
            if (page == null || hiding)
                return;
            if (!allPages.Contains(page))
                allPages.Add(page);
            page.Owner = this;
            if (!page.PageVisible)
            {
                ShowPage(page, false);
                return;
            }
            if (page == pendingSelection)
            {
                pendingSelection = null;
                SelectedTab = page;
            }
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            XtraTabPage page = e.Control as XtraTabPage;
            if (page != null && !hiding)
            {
                allPages.Remove(page);
                page.Owner = null;
            }
        }

        /// <summary>Takes a page out of the tabs or puts it back after the visible pages before it.</summary>
        internal void ShowPage(XtraTabPage page, bool visible)
        {
            hiding = true;
            try
            {
                // In this stub, hiding a page takes it out of TabPages. In DevExpress, a page with
                // PageVisible set to false stays in the XtraTabControl's TabPages collection, and
                // only its tab is not shown.
                if (!visible)
                {
                    if (TabPages.Contains(page))
                        TabPages.Remove(page);
                    return;
                }
                if (TabPages.Contains(page))
                    return;
                int index = 0;
                foreach (XtraTabPage other in allPages)
                {
                    if (other == page)
                        break;
                    if (TabPages.Contains(other))
                        index++;
                }
                TabPages.Insert(index, page);
            }
            finally
            {
                hiding = false;
            }
        }
    }
}
