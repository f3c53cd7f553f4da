// Stand-in for the vendor's UI suite: only what FenveTor uses.
// The rich-text editor is a WinForms RichTextBox hosted in a control; the bar items bound to it
// (through RichEditBarController) run their commands on that box.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit
{
    [Designer(typeof(DevExpress.XtraRichEdit.Design.XtraRichEditDesigner))]
    public class RichEditControl : Control
    {
        private readonly RichTextBox textBox = new RichTextBox();

        public RichEditControl()
        {
            textBox.Dock = DockStyle.Fill;
            Controls.Add(textBox);
        }

        /// <summary>The document's plain text (the hosted box's).</summary>
        public override string Text
        {
            get { return textBox.Text; }
            set { textBox.Text = value; }
        }

        internal RichTextBox TextBox { get { return textBox; } }
    }
}

// The code imports this namespace without taking a type from it.
namespace DevExpress.XtraRichEdit.API
{
    public sealed class NamespaceAnchor
    {
        private NamespaceAnchor()
        {
        }
    }
}

namespace DevExpress.XtraRichEdit.Internal
{
    /// <summary>A component that holds bar items it can hand over to a controller.</summary>
    public interface IRichEditBarItemContainer
    {
        System.Collections.Generic.List<DevExpress.XtraBars.BarItem> GetBarItems();
    }
}
