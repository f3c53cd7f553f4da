// Stand-in for the vendor's UI suite: only what FenveTor uses.
// The controller binds the bar items it holds to one RichEditControl; the old all-in-one command
// bar components build their own items and hand them over when converted.
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Commands;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraRichEdit.Internal;

namespace DevExpress.XtraRichEdit.UI
{
    public class RichEditBarController : Component, ISupportInitialize
    {
        private readonly List<BarItem> barItems = new List<BarItem>();
        private RichEditControl richEditControl;
        private int initCount;

        public List<BarItem> BarItems { get { return barItems; } }

        public RichEditControl RichEditControl
        {
            get { return richEditControl; }
            set
            {
                richEditControl = value;
                if (initCount == 0)
                    BindItems();
            }
        }

        public void BeginInit()
        {
            initCount++;
        }

        /// <summary>Binds every command item of BarItems (items added since included) to the control.</summary>
        public void EndInit()
        {
            if (initCount > 0)
                initCount--;
            if (initCount == 0)
                BindItems();
        }

        private void BindItems()
        {
            foreach (BarItem item in barItems)
            {
                RichEditCommandBarItem command = item as RichEditCommandBarItem;
                if (command != null)
                    command.RichEditControl = richEditControl;
            }
        }
    }

    /// <summary>The old toolbar component: one bar of basic commands on its BarManager.</summary>
    public class RichEditCommandBarComponent : CommandBasedBarComponentBase, IRichEditBarItemContainer
    {
        private BarManager barManager;

        public BarManager BarManager
        {
            get { return barManager; }
            set
            {
                barManager = value;
                if (barManager == null || HasItems)
                    return;
                Bar bar = new Bar();
                bar.Text = "Rich Edit";
                barManager.Bars.Add(bar);
                foreach (BarItem item in CreateItems())
                    bar.AddItem(item);
                barManager.Items.AddRange(GetBarItems().ToArray());
            }
        }
    }

    /// <summary>The old ribbon component: one page group of basic commands on its ribbon.</summary>
    public class RichEditRibbonCommandBarComponent : CommandBasedBarComponentBase, IRichEditBarItemContainer
    {
        private RibbonControl ribbon;

        public RibbonControl Ribbon
        {
            get { return ribbon; }
            set
            {
                ribbon = value;
                if (ribbon == null || HasItems)
                    return;
                RibbonPage page = new RibbonPage();
                page.Text = "Rich Edit";
                RibbonPageGroup group = new RibbonPageGroup();
                group.Text = "Rich Edit";
                ribbon.Pages.Add(page);
                page.Groups.Add(group);
                if (Site != null)
                {
                    Site.Container.Add(page);
                    Site.Container.Add(group);
                }
                foreach (BarItem item in CreateItems())
                    group.ItemLinks.Add(item);
                ribbon.Items.AddRange(GetBarItems().ToArray());
            }
        }
    }
}

namespace DevExpress.XtraBars.Commands
{
    /// <summary>An item that drops down items of its own.</summary>
    public interface IBarSubItem
    {
        List<BarItem> GetSubItems();
    }

    /// <summary>
    /// A component that made bar items for a RichEditControl (the clipboard and font commands).
    /// Disposed, it disposes them too (they leave the form) unless LeaveBarItems is set.
    /// </summary>
    public abstract class CommandBasedBarComponentBase : Component
    {
        private readonly List<BarItem> items = new List<BarItem>();
        private DevExpress.XtraRichEdit.RichEditControl richEditControl;

        public bool LeaveBarItems { get; set; }

        public DevExpress.XtraRichEdit.RichEditControl RichEditControl
        {
            get { return richEditControl; }
            set
            {
                richEditControl = value;
                foreach (BarItem item in items)
                {
                    DevExpress.XtraRichEdit.UI.RichEditCommandBarItem command = item as DevExpress.XtraRichEdit.UI.RichEditCommandBarItem;
                    if (command != null)
                        command.RichEditControl = value;
                }
            }
        }

        /// <summary>Every item made, sub-items included.</summary>
        public List<BarItem> GetBarItems()
        {
            return new List<BarItem>(items);
        }

        internal bool HasItems { get { return items.Count > 0; } }

        /// <summary>
        /// Makes the items (joined to this component's container when it has one) and returns the
        /// top-level ones; sub-items are linked under their parent.
        /// </summary>
        internal List<BarItem> CreateItems()
        {
            List<BarItem> topItems = new List<BarItem>();
            new DevExpress.XtraRichEdit.UI.RichEditClipboardBarCreator().PopulateItems(topItems);
            new DevExpress.XtraRichEdit.UI.RichEditFontBarCreator().PopulateItems(topItems);
            foreach (BarItem item in topItems)
            {
                items.Add(item);
                IBarSubItem subItem = item as IBarSubItem;
                if (subItem == null)
                    continue;
                foreach (BarItem child in subItem.GetSubItems())
                {
                    ((BarSubItem)item).ItemLinks.Add(child);
                    items.Add(child);
                }
            }
            foreach (BarItem item in items)
            {
                if (Site != null)
                    Site.Container.Add(item);
            }
            RichEditControl = richEditControl;
            return topItems;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && !LeaveBarItems)
            {
                foreach (BarItem item in items)
                    item.Dispose();
            }
            items.Clear();
            base.Dispose(disposing);
        }
    }
}
