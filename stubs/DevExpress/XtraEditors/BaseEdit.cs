// Stand-in for the vendor's UI suite: only what FenveTor uses.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    /// <summary>
    /// Base of every editor: EditValue is the value the editor holds; its settings are in Properties
    /// (a repository item, shared with the grid when the editor is opened in a cell).
    /// EditValueChanged, Leave, KeyDown... are raised on the editor and on its Properties, with the editor as sender.
    /// </summary>
    public class BaseEdit : Control
    {
        private static readonly ToolTip sharedToolTip = new ToolTip { ShowAlways = true };
        private RepositoryItem properties;
        private object editValue;
        private string toolTip;

        public BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.AddOwner(this);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public event EventHandler EditValueChanged;

        protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(); }

        [Browsable(false)]
        public RepositoryItem Properties { get { return properties; } }

        /// <summary>The value the editor holds and shows.</summary>
        [Browsable(false)]
        public virtual object EditValue
        {
            get { return editValue; }
            set { SetEditValueCore(value, true); }
        }

        internal bool IsModified { get; set; }
        public object MenuManager { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        /// <summary>Shown on hover, as ToolTip is (FrmImageActe names its blank act pictures only by it).</summary>
        public SuperToolTip SuperTip
        {
            get { return superTip; }
            set { superTip = value; if (string.IsNullOrEmpty(toolTip)) { sharedToolTip.SetToolTip(this, value == null ? null : value.ToString()); } }
        }
        public bool ShowToolTips { get; set; } = true;
        public string ErrorText { get; set; }
        public BorderStyles BorderStyle { get; set; }

        private SuperToolTip superTip;

        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value; sharedToolTip.SetToolTip(this, value); }
        }

        /// <summary>Whether the editor is open inside a grid cell.</summary>
        internal bool InplaceMode { get; set; }

        /// <summary>Shows the repository item given (the grid's), instead of the editor's own.</summary>
        internal void AttachProperties(RepositoryItem item)
        {
            if (item == null || item == properties) { return; }
            properties.RemoveOwner(this);
            properties = item;
            item.AddOwner(this);
            OnPropertiesChanged();
            UpdateDisplayText();
        }

        /// <summary>Raises Leave when the grid closes the editor without the focus having left it.</summary>
        internal void RaiseLeaveOnClose() { OnLeave(EventArgs.Empty); }

        internal void DetachProperties() { properties.RemoveOwner(this); }

        /// <summary>Stores a value; raises EditValueChanged when it differs from the one held.</summary>
        protected void SetEditValueCore(object value, bool updateDisplay)
        {
            object old = editValue;
            editValue = value;
            if (updateDisplay) { UpdateDisplayText(); }
            if (Equals(old, value)) { return; }
            IsModified = true;
            OnEditValueChanged(EventArgs.Empty);
        }

        /// <summary>Puts the value's text in the editor's visible part.</summary>
        protected virtual void UpdateDisplayText() { }

        /// <summary>The settings changed: show them again.</summary>
        protected internal virtual void OnPropertiesChanged() { }

        private bool opening;

        /// <summary>Takes the value the grid opens the in-place editor with: no EditValueChanged, the user changed nothing.</summary>
        internal void SetOpeningValue(object value)
        {
            opening = true;
            try { EditValue = value; }
            finally { opening = false; }
        }

        protected virtual void OnEditValueChanged(EventArgs e)
        {
            if (opening) { return; }
            EditValueChanged?.Invoke(this, e);
            properties.RaiseEditValueChanged(this, e);
        }

        public virtual void SelectAll() { }

        /// <summary>Makes the value typed final (a look-up finds its row...).</summary>
        internal virtual bool DoValidate() { return true; }

        protected override void OnLeave(EventArgs e)
        {
            DoValidate();
            base.OnLeave(e);
            properties.RaiseLeave(this, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { properties.RemoveOwner(this); }
            base.Dispose(disposing);
        }
    }
}
