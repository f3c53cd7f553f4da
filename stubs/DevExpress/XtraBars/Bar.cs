// Stand-in for the vendor's UI suite: only what FenveTor uses.
// A bar is shown as a plain ToolStrip inside the BarDockControl of its DockStyle.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool UseWholeRow { get; set; }
        public bool MultiLine { get; set; }
    }

    public class Bar : Component
    {
        private readonly BarItemLinkCollection itemLinks;
        private readonly LinksInfo linksPersistInfo;
        private readonly BarOptions optionsBar = new BarOptions();
        private readonly AppearanceObject appearance = new AppearanceObject();
        private ToolStrip strip;

        public Bar()
        {
            DockStyle = BarDockStyle.Top;
            itemLinks = new BarItemLinkCollection(this);
            itemLinks.Changed += delegate
            {
                if (strip != null)
                    FillStrip();
            };
            linksPersistInfo = new LinksInfo(itemLinks);
        }

        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public int Offset { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public BarOptions OptionsBar { get { return optionsBar; } }
        public AppearanceObject Appearance { get { return appearance; } }
        public LinksInfo LinksPersistInfo { get { return linksPersistInfo; } }
        public BarItemLinkCollection ItemLinks { get { return itemLinks; } }
        public BarManager Manager { get; internal set; }

        public BarItemLink AddItem(BarItem item)
        {
            if (Manager != null)
                Manager.Items.Add(item);
            return itemLinks.Add(item);
        }

        /// <summary>Puts the bar on the next free row among its manager's bars of the same dock style.</summary>
        public void ApplyDockRowCol()
        {
            int row = 0;
            if (Manager != null)
            {
                foreach (Bar other in Manager.Bars)
                {
                    if (other != this && other.DockStyle == DockStyle && other.DockRow >= row)
                        row = other.DockRow + 1;
                }
            }
            DockRow = row;
            DockCol = 0;
        }

        /// <summary>The strip that shows this bar (made by the manager when it lays its bars out).</summary>
        internal ToolStrip CreateStrip()
        {
            ReleaseStrip();
            strip = new ToolStrip();
            strip.GripStyle = ToolStripGripStyle.Hidden;
            strip.Dock = System.Windows.Forms.DockStyle.Top;
            // Items that don't fit go on a new line rather than out of sight.
            strip.LayoutStyle = ToolStripLayoutStyle.Flow;
            // Bars keep their own font, whatever the form's.
            strip.Font = new Font("Tahoma", 8.25f);
            strip.Text = Text;
            strip.Tag = this;
            FillStrip();
            return strip;
        }

        internal void ReleaseStrip()
        {
            if (strip == null)
                return;
            foreach (BarItemLink link in itemLinks)
                link.DetachStripItem();
            strip.Dispose();
            strip = null;
        }

        private void FillStrip()
        {
            foreach (BarItemLink link in itemLinks)
                link.DetachStripItem();
            strip.Items.Clear();
            Size imageSize = new Size(16, 16);
            foreach (BarItemLink link in itemLinks)
            {
                if (link.BeginGroup && strip.Items.Count > 0)
                    strip.Items.Add(new ToolStripSeparator());
                strip.Items.Add(link.AttachStripItem());
                Image glyph = link.Item.Glyph;
                if (glyph != null)
                    imageSize = new Size(Math.Max(imageSize.Width, glyph.Width), Math.Max(imageSize.Height, glyph.Height));
            }
            strip.ImageScalingSize = imageSize;
        }
    }
}
