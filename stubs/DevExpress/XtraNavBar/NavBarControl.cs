// Stand-in for the vendor's UI suite: only what FenveTor uses.
// The nav bar is shown plainly: one header button per visible group and, under the active
// group's header, either its control container or one flat button per visible item link.
// Clicking a header makes its group active; clicking an item raises LinkClicked with the link
// (e.Link.Item, e.Link.Group).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraNavBar.ViewInfo;

namespace DevExpress.XtraNavBar
{
    public enum NavBarGroupStyle
    {
        Default,
        SmallIconsText,
        LargeIconsText,
        SmallIconsList,
        LargeIconsList,
        ControlContainer
    }

    public enum NavBarImage
    {
        Default,
        Large,
        Small
    }

    public enum NavBarViewKind
    {
        Default,
        NavigationPane
    }

    public enum SkinExplorerBarViewScrollStyle
    {
        Default,
        ScrollBar
    }

    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link)
        {
            Link = link;
        }

        public NavBarItemLink Link { get; private set; }
    }

    public class NavPaneOptions
    {
        public int ExpandedWidth { get; set; }
        public bool ShowOverflowButton { get; set; }
        public bool ShowOverflowPanel { get; set; }
        public bool ShowSplitter { get; set; }
        public bool ShowExpandButton { get; set; }
    }

    /// <summary>The panel a ControlContainer group shows.</summary>
    public class NavBarGroupControlContainer : Panel
    {
    }

    public class NavBarControl : Panel, ISupportInitialize
    {
        private readonly NavBarGroupCollection groups;
        private readonly NavBarItemCollection items;
        private readonly NavPaneOptions optionsNavPane = new NavPaneOptions();
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        private readonly List<Control> shown = new List<Control>();
        private readonly ToolTip captions = new ToolTip();
        private NavBarGroup activeGroup;
        private int updateCount;

        public NavBarControl()
        {
            groups = new NavBarGroupCollection(this);
            items = new NavBarItemCollection(this);
            AutoScroll = true;
        }

        public event NavBarLinkEventHandler LinkClicked;

        public NavBarGroupCollection Groups { get { return groups; } }
        public NavBarItemCollection Items { get { return items; } }
        public NavPaneOptions OptionsNavPane { get { return optionsNavPane; } }
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        /// <summary>
        /// PaintStyleKind, View, NavigationPaneOverflowPanelUseSmallImages and
        /// SkinExplorerBarViewScrollStyle, like OptionsNavPane and LookAndFeel, are only stored and
        /// never read here. The bar therefore looks the same whatever paint style or
        /// navigation-pane settings are set, unlike the real control.
        /// </summary>
        public NavBarViewKind PaintStyleKind { get; set; }
        public BaseViewInfoRegistrator View { get; set; }
        public bool HideGroupCaptions { get; set; }
        public bool NavigationPaneOverflowPanelUseSmallImages { get; set; }
        public SkinExplorerBarViewScrollStyle SkinExplorerBarViewScrollStyle { get; set; }

        public NavBarGroup ActiveGroup
        {
            get { return activeGroup; }
            set { activeGroup = value; Rebuild(); }
        }

        public void BeginUpdate()
        {
            updateCount++;
        }

        public void EndUpdate()
        {
            if (updateCount > 0)
                updateCount--;
            Rebuild();
        }

        void ISupportInitialize.BeginInit()
        {
            BeginUpdate();
        }

        void ISupportInitialize.EndInit()
        {
            EndUpdate();
        }

        internal void RaiseLinkClicked(NavBarItemLink link)
        {
            NavBarLinkEventHandler handler = LinkClicked;
            if (handler != null)
                handler(this, new NavBarLinkEventArgs(link));
        }

        /// <summary>The group whose content is shown: the active one, or the first visible one.</summary>
        private NavBarGroup ShownGroup()
        {
            if (activeGroup != null && activeGroup.Visible && groups.Contains(activeGroup))
                return activeGroup;
            foreach (NavBarGroup group in groups)
            {
                if (group.Visible)
                    return group;
            }
            return null;
        }

        /// <summary>Makes the header and item buttons again from the groups, items and links.</summary>
        internal void Rebuild()
        {
            if (updateCount > 0)
                return;
            SuspendLayout();
            foreach (Control old in shown)
            {
                if (old is NavBarGroupControlContainer)
                    continue;
                Controls.Remove(old);
                old.Dispose();
            }
            shown.Clear();
            NavBarGroup current = ShownGroup();
            foreach (NavBarGroup group in groups)
            {
                if (group.ControlContainer != null)
                    group.ControlContainer.Visible = false;
            }
            foreach (NavBarGroup group in groups)
            {
                if (!group.Visible)
                    continue;
                if (!HideGroupCaptions)
                    shown.Add(MakeHeader(group));
                if (group != current)
                    continue;
                if (group.GroupStyle == NavBarGroupStyle.ControlContainer && group.ControlContainer != null)
                {
                    if (!Controls.Contains(group.ControlContainer))
                        Controls.Add(group.ControlContainer);
                    group.ControlContainer.Visible = true;
                    shown.Add(group.ControlContainer);
                    continue;
                }
                foreach (NavBarItemLink link in group.ItemLinks)
                {
                    if (link.Item.Visible)
                        shown.Add(MakeItemButton(link));
                }
            }
            int y = 0;
            foreach (Control control in shown)
            {
                if (!Controls.Contains(control))
                    Controls.Add(control);
                int height = control is NavBarGroupControlContainer
                    ? (current != null && current.GroupClientHeight > 0 ? Math.Max(current.GroupClientHeight, control.Height) : control.Height)
                    : control.Height;
                control.SetBounds(0, y, ClientSize.Width, height);
                control.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
                y += height;
            }
            ResumeLayout(true);
        }

        private Button MakeHeader(NavBarGroup group)
        {
            Button header = new Button();
            header.Text = group.Caption;
            header.Tag = group;
            header.Height = 28;
            header.TextAlign = ContentAlignment.MiddleLeft;
            if (group.Appearance.Font != null)
                header.Font = group.Appearance.Font;
            // A header click only sets ActiveGroup, which rebuilds the bar. No ActiveGroupChanged
            // event is raised, as the real control would.
            header.Click += delegate { ActiveGroup = group; };
            return header;
        }

        private Button MakeItemButton(NavBarItemLink link)
        {
            NavBarItem item = link.Item;
            Button button = new Button();
            button.FlatStyle = FlatStyle.Flat;
            button.FlatAppearance.BorderSize = 0;
            button.Text = item.Caption;
            button.Tag = link;
            button.Image = item.LargeImage;
            button.ImageAlign = ContentAlignment.MiddleLeft;
            // The text keeps clear of the image by the padding, so it can wrap on several lines.
            button.TextImageRelation = TextImageRelation.Overlay;
            button.TextAlign = ContentAlignment.MiddleLeft;
            if (item.Appearance.Font != null)
                button.Font = item.Appearance.Font;
            // High enough for the image and for the caption wrapped to the bar's width.
            int imageWidth = item.LargeImage != null ? item.LargeImage.Width + 8 : 0;
            button.Padding = new Padding(imageWidth, 0, 0, 0);
            Size text = TextRenderer.MeasureText(item.Caption, button.Font,
                new Size(Math.Max(20, ClientSize.Width - imageWidth - 16), int.MaxValue), TextFormatFlags.WordBreak);
            button.Height = Math.Max(Math.Max(28, text.Height + 12), item.LargeImage != null ? item.LargeImage.Height + 8 : 0);
            if (imageWidth > 0 && ClientSize.Width - imageWidth - 16 < 40)
            {
                // Too narrow for the text beside the image (a collapsed pane): the caption goes
                // under the image, in a font small enough for its longest word, and in a tooltip.
                button.Padding = Padding.Empty;
                button.TextImageRelation = TextImageRelation.ImageAboveText;
                button.ImageAlign = ContentAlignment.TopCenter;
                button.TextAlign = ContentAlignment.BottomCenter;
                string mot = "";
                foreach (string m in item.Caption.Split(' '))
                    if (m.Length > mot.Length) mot = m;
                float taille = button.Font.Size;
                while (taille > 7 && TextRenderer.MeasureText(mot, new Font(button.Font.FontFamily, taille)).Width > ClientSize.Width - 4)
                    taille -= 0.5f;
                button.Font = new Font(button.Font.FontFamily, taille);
                button.ForeColor = SystemColors.ControlText;
                text = TextRenderer.MeasureText(item.Caption, button.Font, new Size(Math.Max(20, ClientSize.Width - 8), int.MaxValue), TextFormatFlags.WordBreak);
                button.Height = item.LargeImage.Height + text.Height + 12;
                captions.SetToolTip(button, item.Caption);
            }
            // Only the bar's LinkClicked is raised. The real NavBarItem also raises its own
            // LinkClicked, which items in this stub do not have.
            button.Click += delegate { RaiseLinkClicked(link); };
            return button;
        }
    }

    public class NavBarGroup : Component
    {
        private readonly NavLinkCollection itemLinks;
        private readonly AppearanceObject appearance = new AppearanceObject();
        private readonly AppearanceObject appearancePressed = new AppearanceObject();
        private readonly AppearanceObject appearanceBackground = new AppearanceObject();
        private readonly AppearanceObject appearanceHotTracked = new AppearanceObject();
        private string caption = "";
        private bool visible = true;
        private NavBarGroupStyle groupStyle;
        private NavBarGroupControlContainer controlContainer;

        public NavBarGroup()
        {
            itemLinks = new NavLinkCollection(this);
        }

        public NavBarGroup(string caption)
            : this()
        {
            Caption = caption;
        }

        public string Name { get; set; }
        /// <summary>
        /// Expanded is stored but never read. Only one group, the active or else the first visible
        /// one, shows its content, whereas the real explorer bar view expands and collapses each
        /// group on its own.
        /// </summary>
        public bool Expanded { get; set; }
        /// <summary>
        /// GroupCaptionUseImage and the group's LargeImage are ignored, so a header is a plain
        /// button with the caption text and none of the image the real control can draw there.
        /// </summary>
        public NavBarImage GroupCaptionUseImage { get; set; }
        public bool NavigationPaneVisible { get; set; }
        public int GroupClientHeight { get; set; }
        public Image LargeImage { get; set; }
        public NavLinkCollection ItemLinks { get { return itemLinks; } }
        public AppearanceObject Appearance { get { return appearance; } }
        /// <summary>
        /// Of the group's appearances, only Appearance.Font is read, when the header button is
        /// made. The pressed, background and hot-tracked appearances have no effect, unlike in the
        /// real control.
        /// </summary>
        public AppearanceObject AppearancePressed { get { return appearancePressed; } }
        public AppearanceObject AppearanceBackground { get { return appearanceBackground; } }
        public AppearanceObject AppearanceHotTracked { get { return appearanceHotTracked; } }
        public NavBarControl NavBar { get; internal set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? ""; Changed(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Changed(); }
        }

        public NavBarGroupStyle GroupStyle
        {
            get { return groupStyle; }
            set { groupStyle = value; Changed(); }
        }

        public NavBarGroupControlContainer ControlContainer
        {
            get { return controlContainer; }
            set { controlContainer = value; Changed(); }
        }

        internal void Changed()
        {
            if (NavBar != null)
                NavBar.Rebuild();
        }
    }

    public class NavBarItem : Component
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        private readonly AppearanceObject appearanceDisabled = new AppearanceObject();
        private readonly AppearanceObject appearanceHotTracked = new AppearanceObject();
        private readonly AppearanceObject appearancePressed = new AppearanceObject();
        private string caption = "";
        private bool visible = true;
        private Image largeImage;

        public NavBarItem()
        {
        }

        public NavBarItem(string caption)
        {
            this.caption = caption ?? "";
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        public AppearanceObject Appearance { get { return appearance; } }
        /// <summary>
        /// Only Appearance.Font is applied to the item button. The disabled, hot-tracked and
        /// pressed appearances are kept but never used.
        /// </summary>
        public AppearanceObject AppearanceDisabled { get { return appearanceDisabled; } }
        public AppearanceObject AppearanceHotTracked { get { return appearanceHotTracked; } }
        public AppearanceObject AppearancePressed { get { return appearancePressed; } }
        public NavBarControl NavBar { get; internal set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? ""; Changed(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Changed(); }
        }

        public Image LargeImage
        {
            get { return largeImage; }
            set { largeImage = value; Changed(); }
        }

        private void Changed()
        {
            if (NavBar != null)
                NavBar.Rebuild();
        }
    }

    /// <summary>An item placed in a group.</summary>
    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item)
        {
            Item = item;
        }

        public NavBarItem Item { get; private set; }
        public NavBarGroup Group { get; internal set; }
        public string Caption { get { return Item.Caption; } }
    }

    public class NavLinkCollection : IEnumerable<NavBarItemLink>
    {
        private readonly List<NavBarItemLink> links = new List<NavBarItemLink>();
        private readonly NavBarGroup group;

        internal NavLinkCollection(NavBarGroup group)
        {
            this.group = group;
        }

        public int Count { get { return links.Count; } }

        public NavBarItemLink this[int index] { get { return links[index]; } }

        public NavBarItemLink Add(NavBarItem item)
        {
            NavBarItemLink link = new NavBarItemLink(item);
            AddLink(link);
            group.Changed();
            return link;
        }

        public void AddRange(NavBarItemLink[] newLinks)
        {
            foreach (NavBarItemLink link in newLinks)
                AddLink(link);
            group.Changed();
        }

        private void AddLink(NavBarItemLink link)
        {
            link.Group = group;
            links.Add(link);
            if (group.NavBar != null)
                group.NavBar.Items.Add(link.Item);
        }

        internal void RemoveLinksOf(NavBarItem item)
        {
            links.RemoveAll(delegate(NavBarItemLink link) { return link.Item == item; });
        }

        public IEnumerator<NavBarItemLink> GetEnumerator()
        {
            return links.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return links.GetEnumerator();
        }
    }

    public class NavBarGroupCollection : IEnumerable<NavBarGroup>
    {
        private readonly List<NavBarGroup> list = new List<NavBarGroup>();
        private readonly NavBarControl navBar;

        internal NavBarGroupCollection(NavBarControl navBar)
        {
            this.navBar = navBar;
        }

        public int Count { get { return list.Count; } }

        public NavBarGroup this[int index] { get { return list[index]; } }

        public NavBarGroup Add(NavBarGroup group)
        {
            AddGroup(group);
            navBar.Rebuild();
            return group;
        }

        public void AddRange(NavBarGroup[] newGroups)
        {
            foreach (NavBarGroup group in newGroups)
                AddGroup(group);
            navBar.Rebuild();
        }

        private void AddGroup(NavBarGroup group)
        {
            group.NavBar = navBar;
            list.Add(group);
            foreach (NavBarItemLink link in group.ItemLinks)
                navBar.Items.Add(link.Item);
        }

        internal bool Contains(NavBarGroup group)
        {
            return list.Contains(group);
        }

        public IEnumerator<NavBarGroup> GetEnumerator()
        {
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }

    public class NavBarItemCollection : IEnumerable<NavBarItem>
    {
        private readonly List<NavBarItem> list = new List<NavBarItem>();
        private readonly NavBarControl navBar;

        internal NavBarItemCollection(NavBarControl navBar)
        {
            this.navBar = navBar;
        }

        public int Count { get { return list.Count; } }

        public NavBarItem this[int index] { get { return list[index]; } }

        public void AddRange(NavBarItem[] newItems)
        {
            foreach (NavBarItem item in newItems)
                Add(item);
        }

        internal void Add(NavBarItem item)
        {
            if (list.Contains(item))
                return;
            item.NavBar = navBar;
            list.Add(item);
        }

        /// <summary>Removes every item, and with them their links in the groups.</summary>
        public void Clear()
        {
            foreach (NavBarItem item in list)
            {
                item.NavBar = null;
                foreach (NavBarGroup group in navBar.Groups)
                    group.ItemLinks.RemoveLinksOf(item);
            }
            list.Clear();
            navBar.Rebuild();
        }

        public IEnumerator<NavBarItem> GetEnumerator()
        {
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }
}
