// Stand-in for the vendor's UI suite: only what FenveTor uses.
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Combo, DropDown, Ellipsis, Delete, Close, Right, Left, Up, Down, OK, Plus, Minus }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    /// <summary>A button shown at the side of a ButtonEdit.</summary>
    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Combo) { }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
            Enabled = true;
            Visible = true;
            Width = -1;
            Appearance = new AppearanceObject();
        }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance,
            string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
            : this(kind)
        {
            Caption = caption;
            Width = width;
            Enabled = enabled;
            Visible = visible;
            IsLeft = isLeft;
            ImageLocation = imageLocation;
            Image = image;
            if (appearance != null) { Appearance = appearance; }
            ToolTip = toolTip;
            Tag = tag;
            SuperTip = superTip;
        }

        private bool visible, enabled;
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Enabled { get { return enabled; } set { enabled = value; } }
        public bool Visible { get { return visible; } set { visible = value; } }
        public bool IsLeft { get; set; }
        public ImageLocation ImageLocation { get; set; }
        public Image Image { get; set; }
        public AppearanceObject Appearance { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public SuperToolTip SuperTip { get; set; }

        internal bool IsDefaultButton { get { return Kind == ButtonPredefines.Combo || Kind == ButtonPredefines.DropDown; } }
    }

    public class EditorButtonCollection : List<EditorButton>
    {
        public event EventHandler CollectionChanged;

        public new void Add(EditorButton button) { base.Add(button); CollectionChanged?.Invoke(this, EventArgs.Empty); }

        public void AddRange(EditorButton[] buttons) { base.AddRange(buttons); CollectionChanged?.Invoke(this, EventArgs.Empty); }

        public new void Clear() { base.Clear(); CollectionChanged?.Invoke(this, EventArgs.Empty); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    /// <summary>Handed to ValidatingEditor before the active grid editor's value is written to the row.</summary>
    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value) { Value = value; Valid = true; }
        public object Value { get; set; }
        public bool Valid { get; set; }
        public string ErrorText { get; set; }
    }

    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);

    /// <summary>One column of a look-up editor's drop-down list.</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, int width, string caption)
        {
            FieldName = fieldName;
            Width = width;
            Caption = caption;
            Visible = true;
        }

        public string FieldName { get; private set; }
        public string Caption { get; private set; }
        public int Width { get; private set; }
        public bool Visible { get; set; }
    }

    public class LookUpColumnInfoCollection : List<LookUpColumnInfo>
    {
        public LookUpColumnInfo this[string fieldName]
        {
            get { return Find(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)); }
        }
    }

    /// <summary>An item of a combo box editor.</summary>
    public class ComboBoxItemCollection : List<object>
    {
        public void AddRange(object[] items) { base.AddRange(items); }
    }

    /// <summary>One item of a CheckedComboBoxEdit: a value, its shown text and its check state.</summary>
    public class CheckedListBoxItem
    {
        /// <summary>
        /// This constructor is internal in the stub, so code outside it cannot create items
        /// directly and gets them only through the collection's Add overloads. In DevExpress,
        /// CheckedListBoxItem has public constructors.
        /// </summary>
        internal CheckedListBoxItem(object value, string description, bool isChecked)
        {
            Value = value;
            Description = description;
            CheckState = isChecked ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked;
        }

        public object Value { get; private set; }
        public string Description { get; private set; }
        public System.Windows.Forms.CheckState CheckState { get; set; }

        public override string ToString()
        {
            return Description ?? Convert.ToString(Value);
        }
    }

    public class CheckedListBoxItemCollection : List<CheckedListBoxItem>
    {
        public void Add(object value) { base.Add(new CheckedListBoxItem(value, null, false)); }
        public void Add(object value, bool isChecked)
        {
            base.Add(new CheckedListBoxItem(value, null, isChecked));
            if (isChecked && CheckedItemAdded != null) { CheckedItemAdded(this, EventArgs.Empty); }
        }

        /// <summary>Raised when an item is added checked: the combo's text and value follow it.</summary>
        internal event EventHandler CheckedItemAdded;
        internal void Add(object value, string description) { base.Add(new CheckedListBoxItem(value, description, false)); }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    /// <summary>Input mask of a text editor. Masks are not enforced by the stand-in.</summary>
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; }
    }
}

namespace DevExpress.XtraEditors.Calendar
{
    /// <summary>Handed to a calendar's CustomDrawDayNumberCell for each day cell; Handled stops the default drawing.</summary>
    public class CustomDrawDayNumberCellEventArgs : EventArgs
    {
        public CustomDrawDayNumberCellEventArgs(Graphics graphics, Rectangle bounds, DateTime date, AppearanceObject style)
        {
            Graphics = graphics;
            Cache = new DevExpress.Utils.Drawing.GraphicsCache(graphics);
            Bounds = bounds;
            Date = date;
            Style = style ?? new AppearanceObject();
        }

        public Graphics Graphics { get; private set; }
        public DevExpress.Utils.Drawing.GraphicsCache Cache { get; private set; }
        public Rectangle Bounds { get; private set; }
        public DateTime Date { get; private set; }
        public AppearanceObject Style { get; private set; }
        public bool Selected { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void CustomDrawDayNumberCellEventHandler(object sender, CustomDrawDayNumberCellEventArgs e);
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public sealed class NamespaceAnchor { }
}

namespace DevExpress.XtraEditors.Drawing
{
    public sealed class NamespaceAnchor { }
}

namespace DevExpress.XtraEditors.Filtering
{
    public sealed class NamespaceAnchor { }
}

namespace DevExpress.XtraEditors.Popup
{
    public sealed class NamespaceAnchor { }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    public sealed class NamespaceAnchor { }
}
