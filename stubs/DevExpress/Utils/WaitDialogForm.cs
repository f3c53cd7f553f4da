// Stand-in for the vendor's UI suite: only what FenveTor uses.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>A small borderless "please wait" window, shown as soon as it is made and gone on Close.</summary>
    public class WaitDialogForm : Form
    {
        private readonly Label label;

        public WaitDialogForm(string caption, string title)
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(260, 80);
            Text = title;
            label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Text = caption };
            Controls.Add(label);
            Show();
            Refresh();
        }
    }
}
