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

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            // Mono leaves a close request unanswered while a modal dialog outside this window is
            // active (a window manager makes it so); Windows closes the window all the same.
            if (m.Msg == 0x10 && !IsDisposed)
                Dispose();
        }
    }
}
