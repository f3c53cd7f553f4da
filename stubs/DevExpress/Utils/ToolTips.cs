// Stand-in for the vendor's UI suite: only what FenveTor uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }
    public enum ToolTipType { Default, Standard, SuperTip }

    public class KeyShortcut
    {
        /// <summary>
        /// The key is dropped in this stub, unlike DevExpress's KeyShortcut, which keeps it.
        /// </summary>
        public KeyShortcut(Keys key) { }
    }

    public class BaseToolTipItem
    {
        public string Text { get; set; }
    }

    public class ToolTipItem : BaseToolTipItem
    {
        public int LeftIndent { get; set; }
    }

    public class ToolTipTitleItem : BaseToolTipItem
    {
    }

    public class ToolTipItemCollection : List<BaseToolTipItem>
    {
    }

    public class SuperToolTip
    {
        public SuperToolTip() { Items = new ToolTipItemCollection(); }
        public ToolTipItemCollection Items { get; private set; }
        public DefaultBoolean AllowHtmlText { get; set; }

        /// <summary>
        /// A super tip becomes plain text here, its items' texts joined line by line, so title
        /// items are not set apart and AllowHtmlText is ignored, unlike DevExpress, which draws
        /// each item in its own style.
        /// </summary>
        public override string ToString()
        {
            return string.Join(Environment.NewLine, Items.ConvertAll(i => i.Text).ToArray());
        }
    }

    public class ToolTipControllerShowEventArgs : EventArgs
    {
        public string ToolTip { get; set; }
        public string Title { get; set; }
        public ToolTipIconType IconType { get; set; }
    }

    public delegate void ToolTipControllerBeforeShowEventHandler(object sender, ToolTipControllerShowEventArgs e);

    /// <summary>Shows tool tips for controls through a WinForms ToolTip; BeforeShow lets the owner change the text.</summary>
    public class ToolTipController : Component
    {
        private readonly ToolTip tip = new ToolTip();
        private Control lastHintControl;
        private readonly Dictionary<Control, string> texts = new Dictionary<Control, string>();
        private readonly Dictionary<Control, string> titles = new Dictionary<Control, string>();
        private readonly Dictionary<Control, ToolTipIconType> icons = new Dictionary<Control, ToolTipIconType>();

        public ToolTipController() { }
        public ToolTipController(IContainer container) { if (container != null) { container.Add(this); } }

        public event ToolTipControllerBeforeShowEventHandler BeforeShow;

        /// <summary>The object under the mouse that the tip is being shown for (set by the control showing it).</summary>
        public object ActiveObject { get; set; }
        public int AutoPopDelay { get { return tip.AutoPopDelay; } set { tip.AutoPopDelay = value; } }
        public int InitialDelay { get { return tip.InitialDelay; } set { tip.InitialDelay = value; } }
        public int ReshowDelay { get { return tip.ReshowDelay; } set { tip.ReshowDelay = value; } }
        /// <summary>
        /// Rounded, RoundRadius, ShowBeak, ShowShadow and ToolTipType are only stored in this stub
        /// and change nothing on screen, unlike DevExpress, which draws the tip by them.
        /// </summary>
        public bool Rounded { get; set; }
        public int RoundRadius { get; set; }
        public bool ShowBeak { get; set; }
        public bool ShowShadow { get; set; }
        public ToolTipType ToolTipType { get; set; }

        public void SetToolTip(Control control, string text) { texts[control] = text; Apply(control); }
        public void SetTitle(Control control, string title) { titles[control] = title; Apply(control); }
        public void SetToolTipIconType(Control control, ToolTipIconType type) { icons[control] = type; Apply(control); }
        public void SetSuperTip(Control control, SuperToolTip superTip) { SetToolTip(control, superTip == null ? null : superTip.ToString()); }

        internal string GetToolTip(Control control) { string s; return texts.TryGetValue(control, out s) ? s : null; }

        /// <summary>Raises BeforeShow for the given object and shows the resulting text at the mouse position.</summary>
        public void ShowHint(object activeObject, Control control)
        {
            ActiveObject = activeObject;
            ToolTipControllerShowEventArgs e = new ToolTipControllerShowEventArgs();
            if (control != null) { e.ToolTip = GetToolTip(control); }
            BeforeShow?.Invoke(this, e);
            if (control != null && !string.IsNullOrEmpty(e.ToolTip))
            {
                tip.ToolTipTitle = e.Title ?? "";
                lastHintControl = control;
                tip.Show(e.ToolTip, control, control.PointToClient(Cursor.Position));
            }
        }

        /// <summary>Hides the tip shown by ShowHint.</summary>
        public void HideHint() { if (lastHintControl != null) { tip.Hide(lastHintControl); lastHintControl = null; } }

        private void Apply(Control control)
        {
            string text;
            texts.TryGetValue(control, out text);
            tip.SetToolTip(control, text);
            string title;
            // The title and icon go on the one WinForms ToolTip that serves every control, so the
            // last one set shows for all controls, unlike DevExpress, which keeps a title and icon
            // for each control.
            if (titles.TryGetValue(control, out title)) { tip.ToolTipTitle = title; }
            ToolTipIconType icon;
            if (icons.TryGetValue(control, out icon))
            {
                tip.ToolTipIcon = icon == ToolTipIconType.Error || icon == ToolTipIconType.Hand ? ToolTipIcon.Error
                    : icon == ToolTipIconType.Warning || icon == ToolTipIconType.Exclamation ? ToolTipIcon.Warning
                    : icon == ToolTipIconType.None ? ToolTipIcon.None : ToolTipIcon.Info;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { tip.Dispose(); }
            base.Dispose(disposing);
        }
    }
}
