// Stand-in for the vendor's UI suite: only what FenveTor uses.
// Show(owner, caption, text, image) opens a small window in the lower right corner of the
// screen, above the alert windows already shown: BeforeFormShow is raised before it is shown,
// FormLoad when it loads and FormClosing when it closes. It closes itself after a few seconds
// unless its pin button is down.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Alerter
{
    public delegate void AlertFormLoadEventHandler(object sender, AlertFormLoadEventArgs e);
    public delegate void AlertFormEventHandler(object sender, AlertFormEventArgs e);
    public delegate void AlertFormClosingEventHandler(object sender, AlertFormClosingEventArgs e);

    public class AlertFormEventArgs : EventArgs
    {
        public AlertFormEventArgs(AlertForm alertForm)
        {
            AlertForm = alertForm;
        }

        public AlertForm AlertForm { get; private set; }
    }

    public class AlertFormLoadEventArgs : AlertFormEventArgs
    {
        public AlertFormLoadEventArgs(AlertForm alertForm)
            : base(alertForm)
        {
        }

        public AlertButtons Buttons { get { return AlertForm.Buttons; } }
    }

    public class AlertFormClosingEventArgs : AlertFormEventArgs
    {
        public AlertFormClosingEventArgs(AlertForm alertForm)
            : base(alertForm)
        {
        }
    }

    /// <summary>A button of the alert window that can be held down.</summary>
    public class AlertButton
    {
        private readonly CheckBox box;

        internal AlertButton(CheckBox box)
        {
            this.box = box;
        }

        public void SetDown(bool down)
        {
            box.Checked = down;
        }
    }

    public class AlertButtons
    {
        internal AlertButtons(AlertButton pinButton)
        {
            PinButton = pinButton;
        }

        public AlertButton PinButton { get; private set; }
    }

    /// <summary>The small window the alert control shows.</summary>
    public class AlertForm : Form
    {
        private readonly AlertControl owner;
        private readonly Timer closeTimer = new Timer();
        private readonly CheckBox pin = new CheckBox();

        internal AlertForm(AlertControl owner, string caption, string text, Image image)
        {
            this.owner = owner;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            Size = new Size(320, 120);
            Text = caption;

            PictureBox picture = new PictureBox();
            picture.Image = image;
            picture.SizeMode = PictureBoxSizeMode.CenterImage;
            picture.Bounds = new Rectangle(6, 6, 40, 40);

            Label captionLabel = new Label();
            captionLabel.Text = caption;
            captionLabel.Font = new Font(Font, FontStyle.Bold);
            captionLabel.Bounds = new Rectangle(52, 6, 175, 20);
            // The caption always takes the hot-tracked text's colour and font in this stub, unlike
            // DevExpress, which draws the caption with AppearanceCaption and uses
            // AppearanceHotTrackedText only for the text under the mouse.
            captionLabel.ForeColor = owner.AppearanceHotTrackedText.ForeColor.IsEmpty ? SystemColors.ControlText : owner.AppearanceHotTrackedText.ForeColor;
            if (owner.AppearanceHotTrackedText.Font != null)
                captionLabel.Font = new Font(owner.AppearanceHotTrackedText.Font, FontStyle.Bold);

            Label textLabel = new Label();
            textLabel.Text = text;
            textLabel.Bounds = new Rectangle(52, 28, 250, 56);
            if (owner.AppearanceText.Font != null)
                textLabel.Font = owner.AppearanceText.Font;

            pin.Appearance = System.Windows.Forms.Appearance.Button;
            pin.Text = "Épingler";
            pin.AutoSize = true;
            pin.Location = new Point(230, 2);
            pin.CheckedChanged += delegate { closeTimer.Enabled = !pin.Checked; };

            Controls.Add(picture);
            Controls.Add(captionLabel);
            Controls.Add(textLabel);
            Controls.Add(pin);

            Buttons = new AlertButtons(new AlertButton(pin));
            closeTimer.Interval = 7000;
            closeTimer.Tick += delegate
            {
                closeTimer.Stop();
                Close();
            };
        }

        public AlertButtons Buttons { get; private set; }

        protected override void OnLoad(EventArgs e)
        {
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            int shown = 0;
            foreach (Form f in Application.OpenForms)
            {
                if (f is AlertForm && f != this && f.Visible)
                    shown++;
            }
            Location = new Point(area.Right - Width - 8, Math.Max(area.Top, area.Bottom - (Height + 8) * (shown + 1)));
            base.OnLoad(e);
            closeTimer.Enabled = !pin.Checked;
            owner.RaiseFormLoad(this);
            closeTimer.Enabled = !pin.Checked;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            owner.RaiseFormClosing(this);
            base.OnFormClosing(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                closeTimer.Dispose();
            base.Dispose(disposing);
        }
    }

    public class AlertControl : Component
    {
        private readonly AppearanceObject appearanceText = new AppearanceObject();
        private readonly AppearanceObject appearanceHotTrackedText = new AppearanceObject();

        public AlertControl()
        {
        }

        public AlertControl(IContainer container)
            : this()
        {
            if (container != null)
                container.Add(this);
        }

        public event AlertFormLoadEventHandler FormLoad;
        public event AlertFormEventHandler BeforeFormShow;
        public event AlertFormClosingEventHandler FormClosing;

        public AppearanceObject AppearanceText { get { return appearanceText; } }
        public AppearanceObject AppearanceHotTrackedText { get { return appearanceHotTrackedText; } }

        public void Show(Form owner, string caption, string text, Image image)
        {
            AlertForm form = new AlertForm(this, caption, text, image);
            AlertFormEventHandler handler = BeforeFormShow;
            if (handler != null)
                handler(this, new AlertFormEventArgs(form));
            form.Show();
        }

        internal void RaiseFormLoad(AlertForm form)
        {
            AlertFormLoadEventHandler handler = FormLoad;
            if (handler != null)
                handler(this, new AlertFormLoadEventArgs(form));
        }

        internal void RaiseFormClosing(AlertForm form)
        {
            AlertFormClosingEventHandler handler = FormClosing;
            if (handler != null)
                handler(this, new AlertFormClosingEventArgs(form));
        }
    }
}
