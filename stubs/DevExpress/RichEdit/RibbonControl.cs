// Stand-in for the vendor's UI suite: only what FenveTor uses.
// The ribbon is shown as a TabControl: one tab per page, and on it one ToolStrip where each page
// group shows its caption and then its items. An item linked into a group joins the ribbon's Items.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>
    /// Unlike the DevExpress RibbonControl, which draws its own ribbon with an application button,
    /// a quick access toolbar and galleries, this stub has none of these and is a plain container
    /// for a tab strip.
    /// </summary>
    public class RibbonControl : Control
    {
        private readonly RibbonPageCollection pages;
        private readonly RibbonBarItems items = new RibbonBarItems();
        private readonly TabControl tabs = new TabControl();

        public RibbonControl()
        {
            pages = new RibbonPageCollection(this);
            Dock = DockStyle.Top;
            Height = 80;
            tabs.Dock = DockStyle.Fill;
            Controls.Add(tabs);
        }

        public RibbonPageCollection Pages { get { return pages; } }
        public RibbonBarItems Items { get { return items; } }

        /// <summary>Called when a page, a group or a link is added: registers the linked items and redraws.</summary>
        internal void OnLinksChanged()
        {
            foreach (RibbonPage page in pages)
            {
                foreach (RibbonPageGroup group in page.Groups)
                {
                    foreach (BarItemLink link in group.ItemLinks)
                        items.Add(link.Item);
                }
            }
            if (IsHandleCreated)
                LayoutPages();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            LayoutPages();
        }

        private void LayoutPages()
        {
            tabs.SuspendLayout();
            foreach (RibbonPage page in pages)
            {
                foreach (RibbonPageGroup group in page.Groups)
                {
                    foreach (BarItemLink link in group.ItemLinks)
                        link.DetachStripItem();
                }
            }
            foreach (TabPage old in new ArrayList(tabs.TabPages))
                old.Dispose();
            foreach (RibbonPage page in pages)
            {
                TabPage tab = new TabPage(page.Text);
                ToolStrip strip = new ToolStrip();
                strip.GripStyle = ToolStripGripStyle.Hidden;
                foreach (RibbonPageGroup group in page.Groups)
                {
                    if (strip.Items.Count > 0)
                        strip.Items.Add(new ToolStripSeparator());
                    strip.Items.Add(new ToolStripLabel(group.Text + ":"));
                    foreach (BarItemLink link in group.ItemLinks)
                        strip.Items.Add(link.AttachStripItem());
                }
                tab.Controls.Add(strip);
                tabs.TabPages.Add(tab);
            }
            tabs.ResumeLayout(true);
        }
    }

    public class RibbonPage : Component
    {
        private readonly RibbonPageGroupCollection groups;

        public RibbonPage()
        {
            groups = new RibbonPageGroupCollection(this);
        }

        public string Text { get; set; }
        public RibbonPageGroupCollection Groups { get { return groups; } }
        public RibbonControl Ribbon { get; internal set; }
    }

    public class RibbonPageGroup : Component
    {
        private readonly BarItemLinkCollection itemLinks;

        public RibbonPageGroup()
        {
            itemLinks = new BarItemLinkCollection(this);
            itemLinks.Changed += delegate
            {
                if (Page != null && Page.Ribbon != null)
                    Page.Ribbon.OnLinksChanged();
            };
        }

        public string Text { get; set; }
        public BarItemLinkCollection ItemLinks { get { return itemLinks; } }
        public RibbonPage Page { get; internal set; }
    }

    /// <summary>
    /// This stub collection only supports adding pages, reading them by index and looping over
    /// them. The DevExpress collection can also insert, remove and look up pages, so no page can
    /// leave a ribbon here once added.
    /// </summary>
    public class RibbonPageCollection : IEnumerable<RibbonPage>
    {
        private readonly List<RibbonPage> list = new List<RibbonPage>();
        private readonly RibbonControl ribbon;

        internal RibbonPageCollection(RibbonControl ribbon)
        {
            this.ribbon = ribbon;
        }

        public int Count { get { return list.Count; } }
        public RibbonPage this[int index] { get { return list[index]; } }

        public void Add(RibbonPage page)
        {
            list.Add(page);
            page.Ribbon = ribbon;
            ribbon.OnLinksChanged();
        }

        public IEnumerator<RibbonPage> GetEnumerator()
        {
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }

    public class RibbonPageGroupCollection : IEnumerable<RibbonPageGroup>
    {
        private readonly List<RibbonPageGroup> list = new List<RibbonPageGroup>();
        private readonly RibbonPage page;

        internal RibbonPageGroupCollection(RibbonPage page)
        {
            this.page = page;
        }

        public int Count { get { return list.Count; } }
        public RibbonPageGroup this[int index] { get { return list[index]; } }

        public void Add(RibbonPageGroup group)
        {
            list.Add(group);
            group.Page = page;
            if (page.Ribbon != null)
                page.Ribbon.OnLinksChanged();
        }

        public IEnumerator<RibbonPageGroup> GetEnumerator()
        {
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }

    /// <summary>Every item of the ribbon (each once).</summary>
    public class RibbonBarItems : IEnumerable<BarItem>
    {
        private readonly List<BarItem> list = new List<BarItem>();

        public int Count { get { return list.Count; } }
        public BarItem this[int index] { get { return list[index]; } }

        public void Add(BarItem item)
        {
            if (!list.Contains(item))
                list.Add(item);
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
}
