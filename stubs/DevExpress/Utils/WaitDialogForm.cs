// Stand-in for the vendor's UI suite: only what FenveTor uses.
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>A small borderless "please wait" window, shown as soon as it is made and gone on Close.</summary>
    public class WaitDialogForm : Form
    {
        private readonly Label label;
        private readonly Control focused;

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
            for (Control c = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.ContainsFocus); c != null; c = c.Controls.Cast<Control>().FirstOrDefault(x => x.ContainsFocus))
                focused = c;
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

        /// <summary>Gives the focus back to the control that had it, as Windows does when the window goes (Mono without a window manager doesn't).</summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing && focused != null && !focused.IsDisposed && focused.CanFocus) { focused.Focus(); }
        }
    }
}
