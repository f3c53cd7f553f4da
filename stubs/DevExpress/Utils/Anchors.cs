// Stand-in for the vendor's UI suite: only what FenveTor uses.
// Namespaces the code imports without taking a type from them.
using System;
using System.Drawing;

namespace DevExpress.Utils.Drawing
{
    /// <summary>Drawing helper handed to custom-draw handlers.</summary>
    public class GraphicsCache
    {
        public GraphicsCache(Graphics graphics) { Graphics = graphics; }
        public Graphics Graphics { get; private set; }

        public void DrawString(string text, Font font, Brush brush, Rectangle bounds, StringFormat format)
        {
            Graphics.DrawString(text, font ?? SystemFonts.DefaultFont, brush, bounds, format);
        }
    }
}

namespace DevExpress.Utils.Frames
{
    using System.Windows.Forms;

    /// <summary>A message panel: ArrowImage at the left, then the Text, wrapped.</summary>
    public class NotePanel : Control
    {
        private Image arrowImage;

        public NotePanel()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public Image ArrowImage
        {
            get { return arrowImage; }
            set { arrowImage = value; Invalidate(); }
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int x = 4;
            if (arrowImage != null)
            {
                e.Graphics.DrawImage(arrowImage, x, (Height - arrowImage.Height) / 2, arrowImage.Width, arrowImage.Height);
                x += arrowImage.Width + 6;
            }
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(x, 0, Width - x - 4, Height), ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis);
        }
    }
}

namespace DevExpress.Utils.Paint
{
    public sealed class NamespaceAnchor { }
}

namespace DevExpress.Skins
{
    public sealed class NamespaceAnchor { }
}

namespace DevExpress.UserSkins
{
    public sealed class NamespaceAnchor { }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    /// <summary>Looks settings of a control (looks only).</summary>
    public class UserLookAndFeel
    {
        public LookAndFeelStyle Style { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
        private string skinName;

        /// <summary>Raised when the skin changes, so that a control using it paints again.</summary>
        public event EventHandler StyleChanged;

        public string SkinName
        {
            get { return skinName; }
            set
            {
                skinName = value;
                if (StyleChanged != null) { StyleChanged(this, EventArgs.Empty); }
            }
        }
        public UserLookAndFeel ParentLookAndFeel { get; set; }
    }
}
