// Stand-in for the vendor's UI suite: only what FenveTor uses.
// A bar item is shown as one ToolStripItem per link (a button, a label or a drop-down button);
// Caption, Glyph, Enabled, Visibility and Width are passed on to those strip items, and a click
// on one of them raises the item's ItemClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item)
            : this(item, null)
        {
        }

        public ItemClickEventArgs(BarItem item, BarItemLink link)
        {
            Item = item;
            Link = link;
        }

        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }

    /// <summary>A keyboard shortcut shown by an item (looks only).</summary>
    public class BarShortcut
    {
        public BarShortcut(Keys key)
        {
            Key = key;
        }

        public Keys Key { get; private set; }
    }

    public class BarItem : Component
    {
        private string caption = "";
        private Image glyph;
        private bool enabled = true;
        private BarItemVisibility visibility = BarItemVisibility.Always;
        private readonly List<BarItemLink> links = new List<BarItemLink>();
        private readonly AppearanceObject appearance = new AppearanceObject();

        public event ItemClickEventHandler ItemClick;

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? ""; UpdateLinks(); }
        }

        public Image Glyph
        {
            get { return glyph; }
            set { glyph = value; UpdateLinks(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; UpdateLinks(); }
        }

        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; UpdateLinks(); }
        }

        public int Id { get; set; }
        public string Name { get; set; }
        public Image LargeGlyph { get; set; }
        public SuperToolTip SuperTip { get; set; }
        /// <summary>
        /// Only stored in this stub, so pressing the key does nothing; in DevExpress, an item's
        /// shortcut raises its ItemClick.
        /// </summary>
        public BarShortcut ItemShortcut { get; set; }
        public AppearanceObject Appearance { get { return appearance; } }
        public BarManager Manager { get; internal set; }

        /// <summary>What a click on one of the item's links does: raises ItemClick.</summary>
        public virtual void PerformClick()
        {
            ItemClickEventHandler handler = ItemClick;
            if (handler != null)
                handler(this, new ItemClickEventArgs(this));
        }

        internal List<BarItemLink> Links { get { return links; } }

        /// <summary>Whether the item's buttons are shown pressed (an item with a checked state says so).</summary>
        internal virtual bool IsDown { get { return false; } }

        /// <summary>The WinForms strip item that shows one link of this item.</summary>
        internal virtual ToolStripItem CreateStripItem(BarItemLink link)
        {
            ToolStripButton button = new ToolStripButton();
            button.Click += delegate { PerformClick(); };
            return button;
        }

        /// <summary>
        /// The text shown on the item's strip items: its caption, or else its tool tip's first
        /// line, or else its name without the "BBI_" prefix (the glyphs the program ships are blank
        /// placeholders).
        /// </summary>
        private string ShownText()
        {
            if (caption.Length > 0)
                return caption;
            if (SuperTip == null || SuperTip.Items.Count == 0)
                return glyph != null && Name != null && Name.StartsWith("BBI_") ? Name.Substring(4) : caption;
            return SuperTip.Items[0].Text ?? "";
        }

        internal virtual void UpdateStripItem(BarItemLink link, ToolStripItem stripItem)
        {
            // The link's PaintStyle is ignored here, and text or glyph is chosen only from the
            // caption, glyph and tool tip. DevExpress shows a glyph-only item by its glyph, never
            // by its tool tip or name, and uses the link's paint style to decide whether the
            // caption is shown as well.
            string text = ShownText();
            stripItem.Text = text;
            stripItem.Image = glyph;
            stripItem.ToolTipText = SuperTip != null ? SuperTip.ToString() : caption;
            stripItem.Enabled = enabled;
            stripItem.Available = visibility == BarItemVisibility.Always;
            ToolStripButton button = stripItem as ToolStripButton;
            if (button != null)
                button.Checked = IsDown;
            if (appearance.Font != null)
                stripItem.Font = appearance.Font;
            // A glyph-only item shows its tool tip line instead of the glyph, so that it can be told apart.
            if (glyph == null || caption.Length == 0 && text.Length > 0)
                stripItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
            else if (text.Length == 0)
                stripItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            else
                stripItem.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
        }

        internal void UpdateLinks()
        {
            foreach (BarItemLink link in links)
                link.UpdateStripItem();
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    /// <summary>A caption shown as a label; Width fixes the label's width when above 0.</summary>
    public class BarStaticItem : BarItem
    {
        private int width;

        public int Width
        {
            get { return width; }
            set { width = value; UpdateLinks(); }
        }

        public StringAlignment TextAlignment { get; set; }
        /// <summary>
        /// Border is only stored here, so the label is drawn without the frame DevExpress draws for
        /// a static item's border style.
        /// </summary>
        public DevExpress.XtraEditors.Controls.BorderStyles Border { get; set; }

        internal override ToolStripItem CreateStripItem(BarItemLink link)
        {
            ToolStripLabel label = new ToolStripLabel();
            label.Click += delegate { PerformClick(); };
            return label;
        }

        internal override void UpdateStripItem(BarItemLink link, ToolStripItem stripItem)
        {
            base.UpdateStripItem(link, stripItem);
            // An empty caption without a width shows nothing, so it takes no room either.
            if (Caption.Length == 0 && Glyph == null && width <= 0)
                stripItem.Available = false;
            stripItem.AutoSize = width <= 0;
            if (width > 0)
                stripItem.Width = width;
            stripItem.TextAlign = TextAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight
                : TextAlignment == StringAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
        }
    }

    /// <summary>A menu: its links drop down under it.</summary>
    public class BarSubItem : BarItem
    {
        private readonly BarItemLinkCollection itemLinks;
        private readonly LinksInfo linksPersistInfo;

        public BarSubItem()
        {
            itemLinks = new BarItemLinkCollection(this);
            linksPersistInfo = new LinksInfo(itemLinks);
        }

        public BarItemLinkCollection ItemLinks { get { return itemLinks; } }
        public LinksInfo LinksPersistInfo { get { return linksPersistInfo; } }

        internal override ToolStripItem CreateStripItem(BarItemLink link)
        {
            ToolStripDropDownButton button = new ToolStripDropDownButton();
            button.DropDownOpening += delegate { FillDropDown(button.DropDownItems); };
            button.Click += delegate { PerformClick(); };
            FillDropDown(button.DropDownItems);
            return button;
        }

        private void FillDropDown(ToolStripItemCollection target)
        {
            foreach (ToolStripItem old in new List<ToolStripItem>(EnumerateItems(target)))
            {
                BarItemLink oldLink = old.Tag as BarItemLink;
                if (oldLink != null)
                    oldLink.DetachStripItem();
            }
            target.Clear();
            foreach (BarItemLink link in itemLinks)
            {
                if (link.BeginGroup && target.Count > 0)
                    target.Add(new ToolStripSeparator());
                target.Add(link.AttachStripItem());
            }
        }

        private static IEnumerable<ToolStripItem> EnumerateItems(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
                yield return item;
        }
    }

    /// <summary>One place where an item is shown: on a bar or under a sub-item.</summary>
    public class BarItemLink
    {
        private ToolStripItem stripItem;

        internal BarItemLink(BarItem item, bool beginGroup, BarItemPaintStyle paintStyle)
        {
            Item = item;
            BeginGroup = beginGroup;
            PaintStyle = paintStyle;
        }

        public BarItem Item { get; private set; }
        public bool BeginGroup { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }

        internal ToolStripItem AttachStripItem()
        {
            DetachStripItem();
            stripItem = Item.CreateStripItem(this);
            stripItem.Tag = this;
            Item.Links.Add(this);
            UpdateStripItem();
            return stripItem;
        }

        internal void DetachStripItem()
        {
            if (stripItem == null)
                return;
            Item.Links.Remove(this);
            stripItem.Dispose();
            stripItem = null;
        }

        internal void UpdateStripItem()
        {
            if (stripItem != null)
                Item.UpdateStripItem(this, stripItem);
        }
    }

    public class BarItemLinkCollection : IEnumerable<BarItemLink>
    {
        private readonly List<BarItemLink> links = new List<BarItemLink>();
        private readonly object owner;

        internal BarItemLinkCollection(object owner)
        {
            this.owner = owner;
        }

        internal event EventHandler Changed;

        public int Count { get { return links.Count; } }

        public BarItemLink this[int index] { get { return links[index]; } }

        public BarItemLink Add(BarItem item)
        {
            return Add(item, false, BarItemPaintStyle.Standard);
        }

        internal BarItemLink Add(BarItem item, bool beginGroup, BarItemPaintStyle paintStyle)
        {
            BarItemLink link = new BarItemLink(item, beginGroup, paintStyle);
            links.Add(link);
            EventHandler handler = Changed;
            if (handler != null)
                handler(owner, EventArgs.Empty);
            return link;
        }

        public IEnumerator<BarItemLink> GetEnumerator()
        {
            return links.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return links.GetEnumerator();
        }
    }

    /// <summary>
    /// How the designer code lists a bar's or sub-item's links; each entry becomes a link at once.
    /// </summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
            : this(item, false)
        {
        }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
            PaintStyle = BarItemPaintStyle.Standard;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, BarItemPaintStyle paintStyle)
            : this(item, false)
        {
            UserDefines = userDefines;
            PaintStyle = paintStyle;
        }

        /// <summary>
        /// The caption, visible, enabled, width and glyph arguments are dropped in this stub, so a
        /// link always shows its item's own settings. DevExpress applies them as per-link overrides
        /// when the matching UserDefines flags are set.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string caption, bool beginGroup, bool visible, bool enabled, int width, Image glyph, BarItemPaintStyle paintStyle)
            : this(item, beginGroup)
        {
            UserDefines = userDefines;
            PaintStyle = paintStyle;
        }

        public BarItem Item { get; private set; }
        public bool BeginGroup { get; private set; }
        public BarLinkUserDefines UserDefines { get; private set; }
        public BarItemPaintStyle PaintStyle { get; private set; }
    }

    public class LinksInfo
    {
        private readonly BarItemLinkCollection target;

        internal LinksInfo(BarItemLinkCollection target)
        {
            this.target = target;
        }

        public void AddRange(LinkPersistInfo[] infos)
        {
            foreach (LinkPersistInfo info in infos)
                target.Add(info.Item, info.BeginGroup, info.PaintStyle);
        }
    }
}
