// Stand-in for the vendor's UI suite: only what FenveTor uses.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public DXMenuItem() { }
        public DXMenuItem(string caption) { Caption = caption; }
        public DXMenuItem(string caption, EventHandler click) : this(caption) { if (click != null) { Click += click; } }
        public DXMenuItem(string caption, EventHandler click, Image image) : this(caption, click) { Image = image; }

        public event EventHandler Click;

        public string Caption { get; set; }
        public Image Image { get; set; }
        public bool BeginGroup { get; set; }

        /// <summary>Raises Click, as a user's choice of the item does.</summary>
        internal void GenerateClickEvent() { OnClick(EventArgs.Empty); }

        protected virtual void OnClick(EventArgs e) { Click?.Invoke(this, e); }

        internal virtual ToolStripItem CreateToolStripItem()
        {
            ToolStripMenuItem item = new ToolStripMenuItem(Caption, Image);
            item.Click += (s, e) => GenerateClickEvent();
            return item;
        }
    }

    /// <summary>
    /// This check item has no Checked state and builds the same plain menu item as DXMenuItem,
    /// unlike DevExpress's DXMenuCheckItem, which keeps a Checked value and shows a check mark.
    /// </summary>
    public class DXMenuCheckItem : DXMenuItem
    {
        public DXMenuCheckItem() { }
        public DXMenuCheckItem(string caption) : base(caption) { }
    }

    public class DXMenuItemCollection : List<DXMenuItem>
    {
    }

    public class DXPopupMenu : DXMenuItem
    {
        public DXPopupMenu() { Items = new DXMenuItemCollection(); }

        public DXMenuItemCollection Items { get; private set; }

        /// <summary>Shows the items as a context menu at the given point of the control.</summary>
        public void ShowPopup(Control control, Point location)
        {
            ContextMenuStrip menu = CreateContextMenu();
            menu.Show(control, location);
        }

        internal ContextMenuStrip CreateContextMenu()
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (DXMenuItem item in Items)
            {
                if (item.BeginGroup && menu.Items.Count > 0) { menu.Items.Add(new ToolStripSeparator()); }
                menu.Items.Add(item.CreateToolStripItem());
            }
            return menu;
        }
    }
}
