// Stand-in for the vendor's UI suite: only what FenveTor uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// The settings of an editor. A standalone editor owns one; a grid column or cell shares one
    /// with the editor the grid opens in the cell. Events raised here have the editor as sender.
    /// </summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool readOnly;
        private readonly List<BaseEdit> owners = new List<BaseEdit>();

        public RepositoryItem()
        {
            Appearance = new AppearanceObject();
            AppearanceDisabled = new AppearanceObject();
            AppearanceFocused = new AppearanceObject();
            AppearanceReadOnly = new AppearanceObject();
            DisplayFormat = new FormatInfo();
            AutoHeight = true;
            AllowFocused = true;
        }

        public event EventHandler EditValueChanged;
        public event EventHandler Leave;

        public string Name { get; set; }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnPropertiesChanged(); } }
        public bool AutoHeight { get; set; }
        public bool AllowFocused { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceDisabled { get; private set; }
        public AppearanceObject AppearanceFocused { get; private set; }
        public AppearanceObject AppearanceReadOnly { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }

        /// <summary>
        /// BeginInit does nothing in this stub, so setters that notify, such as ReadOnly, refresh
        /// the owning editors at once even during initialization. DevExpress instead holds
        /// property-change updates from BeginInit until the matching EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { OnPropertiesChanged(); }

        /// <summary>Makes the editor control that edits a value with these settings (used by the grid).</summary>
        internal BaseEdit CreateEditor()
        {
            BaseEdit edit = CreateEditorCore();
            edit.AttachProperties(this);
            return edit;
        }

        protected virtual BaseEdit CreateEditorCore() { return new TextEdit(); }

        /// <summary>The text a value shows with these settings (the grid's cells use it).</summary>
        public virtual string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue == DBNull.Value) { return ""; }
            return DisplayFormat.Format(editValue);
        }

        internal void AddOwner(BaseEdit edit) { if (!owners.Contains(edit)) { owners.Add(edit); } }
        internal void RemoveOwner(BaseEdit edit) { owners.Remove(edit); }

        /// <summary>Tells the editors using these settings to show them again.</summary>
        protected void OnPropertiesChanged()
        {
            foreach (BaseEdit edit in owners.ToArray())
            {
                edit.OnPropertiesChanged();
            }
        }

        internal void RaiseEditValueChanged(object sender, EventArgs e) { EditValueChanged?.Invoke(sender, e); }
        internal void RaiseLeave(object sender, EventArgs e) { Leave?.Invoke(sender, e); }

        /// <summary>Loose equality of two values read from different places (an Int32 key against an Int64 column...).</summary>
        internal static bool ValuesEqual(object a, object b)
        {
            if (a == DBNull.Value) { a = null; }
            if (b == DBNull.Value) { b = null; }
            if (a == null || b == null) { return a == null && b == null; }
            if (a.Equals(b)) { return true; }
            if (IsNumber(a) && IsNumber(b))
            {
                try { return Convert.ToDecimal(a) == Convert.ToDecimal(b); }
                catch (OverflowException) { return Convert.ToDouble(a) == Convert.ToDouble(b); }
            }
            if (IsNumber(a) || IsNumber(b) || a is string || b is string)
            {
                return string.Equals(Convert.ToString(a).Trim(), Convert.ToString(b).Trim(), StringComparison.Ordinal);
            }
            return false;
        }

        private static bool IsNumber(object o)
        {
            return o is int || o is long || o is short || o is byte || o is decimal || o is double || o is float
                || o is uint || o is ulong || o is ushort || o is sbyte;
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int maxLength;
        private char passwordChar;
        public RepositoryItemTextEdit() { Mask = new MaskProperties(); }
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnPropertiesChanged(); } }
        public MaskProperties Mask { get; private set; }
        public int MaxLength { get { return maxLength; } set { maxLength = value; OnPropertiesChanged(); } }
        public string NullText { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        protected override BaseEdit CreateEditorCore() { return new TextEdit(); }

        public override string GetDisplayText(object editValue)
        {
            if ((editValue == null || editValue == DBNull.Value) && NullText != null) { return NullText; }
            string text = base.GetDisplayText(editValue);
            return passwordChar != '\0' ? new string(passwordChar, text.Length) : text;
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        protected override BaseEdit CreateEditorCore() { return new MemoEdit(); }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
            Buttons.CollectionChanged += (s, e) => OnPropertiesChanged();
        }

        public event ButtonPressedEventHandler ButtonClick;

        public EditorButtonCollection Buttons { get; private set; }
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnPropertiesChanged(); } }
        protected override BaseEdit CreateEditorCore() { return new ButtonEdit(); }

        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) { ButtonClick?.Invoke(sender, e); }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public RepositoryItemPopupBase() { AppearanceDropDown = new AppearanceObject(); }
        public AppearanceObject AppearanceDropDown { get; private set; }
        public bool ShowPopupShadow { get; set; } = true;
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items = new ComboBoxItemCollection(); }
        public ComboBoxItemCollection Items { get; private set; }
        /// <summary>
        /// The drop-down row count is fixed at 7 and internal in this stub. In DevExpress,
        /// DropDownRows on a combo box is a public property the caller can set.
        /// </summary>
        internal int DropDownRows { get { return 7; } }
        protected override BaseEdit CreateEditorCore() { return new ComboBoxEdit(); }
    }

    /// <summary>Look-up settings: the list (DataSource), the field kept as value and the field shown.</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        private object dataSource;
        private string displayMember = "", valueMember = "";

        public object DataSource { get { return dataSource; } set { dataSource = value; OnDataSourceChanged(); OnPropertiesChanged(); } }

        protected virtual void OnDataSourceChanged() { }

        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; OnPropertiesChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; OnPropertiesChanged(); } }
        public bool ValidateOnEnterKey { get; set; }
        public int DropDownRows { get; set; } = 7;

        /// <summary>The rows of the data source (DataRowView for a table or view).</summary>
        internal IList GetRows() { return ListSource.GetList(dataSource); }

        /// <summary>The row whose ValueMember field equals the value, or null.</summary>
        internal object GetRowByKeyValue(object value)
        {
            if (value == null || value == DBNull.Value) { return null; }
            IList rows = GetRows();
            string member = KeyMember;
            foreach (object row in rows)
            {
                if (ValuesEqual(ListSource.GetValue(row, member), value)) { return row; }
            }
            return null;
        }

        internal object GetKeyValue(object row) { return ListSource.GetValue(row, KeyMember); }
        internal string GetRowDisplayText(object row) { return Convert.ToString(ListSource.GetValue(row, ShownMember)); }

        /// <summary>The row whose shown text matches the text typed (whole text first, then its start).</summary>
        internal object GetRowByDisplayText(string text)
        {
            if (string.IsNullOrEmpty(text)) { return null; }
            IList rows = GetRows();
            foreach (object row in rows)
            {
                if (string.Equals(GetRowDisplayText(row), text, StringComparison.CurrentCultureIgnoreCase)) { return row; }
            }
            foreach (object row in rows)
            {
                if (GetRowDisplayText(row).StartsWith(text, StringComparison.CurrentCultureIgnoreCase)) { return row; }
            }
            return null;
        }

        internal string KeyMember { get { return valueMember != "" ? valueMember : displayMember; } }
        internal string ShownMember { get { return displayMember != "" ? displayMember : valueMember != "" ? valueMember : DefaultShownMember(); } }

        /// <summary>The field shown when neither member is set.</summary>
        internal virtual string DefaultShownMember() { return ""; }

        public override string GetDisplayText(object editValue)
        {
            object row = GetRowByKeyValue(editValue);
            if (row == null)
            {
                return editValue == null || editValue == DBNull.Value ? (NullText ?? "") : "";
            }
            return GetRowDisplayText(row);
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public RepositoryItemLookUpEdit()
        {
            Columns = new LookUpColumnInfoCollection();
            AppearanceDropDownHeader = new AppearanceObject();
            NullText = "";
        }

        public LookUpColumnInfoCollection Columns { get; private set; }
        public AppearanceObject AppearanceDropDownHeader { get; private set; }
        protected override BaseEdit CreateEditorCore() { return new LookUpEdit(); }
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        private DevExpress.XtraGrid.Views.Grid.GridView view;

        public RepositoryItemGridLookUpEdit() { NullText = ""; }

        /// <summary>The grid view the drop-down shows the rows in.</summary>
        public DevExpress.XtraGrid.Views.Grid.GridView View
        {
            get
            {
                if (view == null) { view = new DevExpress.XtraGrid.Views.Grid.GridView(); }
                return view;
            }
            set { view = value; }
        }

        protected override void OnDataSourceChanged()
        {
            View.SetDataSource(DataSource, null);
        }

        /// <summary>Focuses the view's row holding the value, so the chosen row can be read from View.</summary>
        internal void FocusRowOfValue(object value)
        {
            DevExpress.XtraGrid.Views.Grid.GridView v = View;
            object row = GetRowByKeyValue(value);
            System.Data.DataRowView drv = row as System.Data.DataRowView;
            if (drv == null) { return; }
            int handle = v.GetRowHandle(drv.Row);
            if (handle >= 0) { v.FocusedRowHandle = handle; }
        }

        /// <summary>Without members a chosen row shows as its first shown column (FrmOrdonnancesTypes shows only Nom_Medicament).</summary>
        internal override string DefaultShownMember()
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in View.Columns)
            {
                if (c.Visible) { return c.FieldName; }
            }
            return "";
        }

        protected override BaseEdit CreateEditorCore() { return new GridLookUpEdit(); }
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        private object dataSource;
        private string displayMember = "", valueMember = "";

        public RepositoryItemCheckedComboBoxEdit()
        {
            Items = new CheckedListBoxItemCollection();
            SeparatorChar = ',';
        }

        public CheckedListBoxItemCollection Items { get; private set; }
        public char SeparatorChar { get; set; }
        public bool ValidateOnEnterKey { get; set; }

        /// <summary>Setting the list (DataSource, DisplayMember, ValueMember) fills Items from it, all unchecked.</summary>
        public object DataSource { get { return dataSource; } set { dataSource = value; FillItemsFromDataSource(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; FillItemsFromDataSource(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; FillItemsFromDataSource(); } }

        protected override BaseEdit CreateEditorCore() { return new CheckedComboBoxEdit(); }

        private void FillItemsFromDataSource()
        {
            if (dataSource == null) { return; }
            Items.Clear();
            string key = valueMember != "" ? valueMember : displayMember;
            string shown = displayMember != "" ? displayMember : valueMember;
            foreach (object row in ListSource.GetList(dataSource))
            {
                object value = ListSource.GetValue(row, key);
                Items.Add(value, Convert.ToString(ListSource.GetValue(row, shown)));
            }
            OnPropertiesChanged();
        }

        /// <summary>The edit value for the checked items: their values joined by the separator.</summary>
        internal string GetCheckedValuesString()
        {
            List<string> values = new List<string>();
            foreach (CheckedListBoxItem item in Items)
            {
                if (item.CheckState == CheckState.Checked) { values.Add(Convert.ToString(item.Value)); }
            }
            return string.Join(SeparatorChar + " ", values.ToArray());
        }

        /// <summary>Checks exactly the items whose values are listed in the edit value.</summary>
        internal void CheckFromValue(object editValue)
        {
            string text = editValue == null || editValue == DBNull.Value ? "" : Convert.ToString(editValue);
            List<string> parts = new List<string>();
            foreach (string p in text.Split(SeparatorChar))
            {
                if (p.Trim() != "") { parts.Add(p.Trim()); }
            }
            foreach (CheckedListBoxItem item in Items)
            {
                item.CheckState = parts.Contains(Convert.ToString(item.Value).Trim()) ? CheckState.Checked : CheckState.Unchecked;
            }
        }

        public override string GetDisplayText(object editValue)
        {
            string text = editValue == null || editValue == DBNull.Value ? "" : Convert.ToString(editValue);
            List<string> shown = new List<string>();
            foreach (string p in text.Split(SeparatorChar))
            {
                string v = p.Trim();
                if (v == "") { continue; }
                CheckedListBoxItem item = Items.Find(i => Convert.ToString(i.Value).Trim() == v);
                shown.Add(item == null ? v : item.ToString());
            }
            return string.Join(SeparatorChar + " ", shown.ToArray());
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit()
        {
            VistaTimeProperties = new RepositoryItemTimeEdit();
            DisplayFormat.FormatType = FormatType.DateTime;
            DisplayFormat.FormatString = "d";
        }

        public RepositoryItemTimeEdit VistaTimeProperties { get; private set; }
        protected override BaseEdit CreateEditorCore() { return new DateEdit(); }
    }

    public class RepositoryItemMemoExEdit : RepositoryItemPopupBase
    {
        protected override BaseEdit CreateEditorCore() { return new MemoEdit(); }
    }

    public class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
        public bool StoreColorAsInteger { get; set; }
        protected override BaseEdit CreateEditorCore() { return new ColorEdit(); }

        public override string GetDisplayText(object editValue)
        {
            if (editValue is int) { return Color.FromArgb((int)editValue).Name; }
            if (editValue is Color) { return ((Color)editValue).Name; }
            return base.GetDisplayText(editValue);
        }
    }

    public class RepositoryItemBaseSpinEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemSpinEdit : RepositoryItemBaseSpinEdit
    {
        public bool IsFloatValue { get; set; } = true;
        public decimal MaxValue { get; set; }
        public decimal MinValue { get; set; }
        public decimal Increment { get; set; } = 1;
        protected override BaseEdit CreateEditorCore() { return new SpinEdit(); }

        /// <summary>Keeps a value within MinValue..MaxValue when a range is set.</summary>
        internal decimal Clamp(decimal value)
        {
            if (MinValue != 0 || MaxValue != 0)
            {
                if (value < MinValue) { value = MinValue; }
                if (value > MaxValue) { value = MaxValue; }
            }
            return IsFloatValue ? value : Math.Round(value);
        }
    }

    public class RepositoryItemTimeEdit : RepositoryItemBaseSpinEdit
    {
        public RepositoryItemTimeEdit()
        {
            DisplayFormat.FormatType = FormatType.DateTime;
            DisplayFormat.FormatString = "t";
        }

        protected override BaseEdit CreateEditorCore() { return new TimeEdit(); }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public RepositoryItemCheckEdit()
        {
            ValueChecked = true;
            ValueUnchecked = false;
            ValueGrayed = null;
        }

        public event EventHandler CheckedChanged;

        private string caption = "Check";
        public string Caption { get { return caption; } set { caption = value; OnPropertiesChanged(); } }
        public object ValueChecked { get; set; }
        public object ValueUnchecked { get; set; }
        public object ValueGrayed { get; set; }
        protected override BaseEdit CreateEditorCore() { return new CheckEdit(); }

        /// <summary>The check state a value stands for.</summary>
        internal CheckState GetCheckState(object editValue)
        {
            if (ValuesEqual(editValue, ValueChecked)) { return CheckState.Checked; }
            if (ValuesEqual(editValue, ValueUnchecked)) { return CheckState.Unchecked; }
            if (editValue is bool) { return (bool)editValue ? CheckState.Checked : CheckState.Unchecked; }
            return CheckState.Unchecked;
        }

        internal object GetValueByState(CheckState state)
        {
            return state == CheckState.Checked ? ValueChecked : state == CheckState.Unchecked ? ValueUnchecked : ValueGrayed;
        }

        public override string GetDisplayText(object editValue)
        {
            return GetCheckState(editValue) == CheckState.Checked ? "✔" : "";
        }

        internal void RaiseCheckedChanged(object sender, EventArgs e) { CheckedChanged?.Invoke(sender, e); }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode sizeMode;
        public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; OnPropertiesChanged(); } }
        public bool ShowMenu { get; set; } = true;
        protected override BaseEdit CreateEditorCore() { return new PictureEdit(); }
        public override string GetDisplayText(object editValue) { return ""; }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        private int maximum = 100;
        public int Maximum { get { return maximum; } set { maximum = value; OnPropertiesChanged(); } }
        /// <summary>
        /// Minimum is fixed at 0 and Step at 10, and both are internal in this stub. In DevExpress,
        /// Minimum and Step on a progress bar are public properties that can be set.
        /// </summary>
        internal int Minimum { get { return 0; } }
        internal int Step { get { return 10; } }
        public Color EndColor { get; set; }
        public bool ShowTitle { get; set; }
        protected override BaseEdit CreateEditorCore() { return new ProgressBarControl(); }
    }

    /// <summary>Reads rows and fields from a data source: a DataTable, a DataView, a DataSet's first table, or a list.</summary>
    internal static class ListSource
    {
        public static IList GetList(object dataSource)
        {
            if (dataSource == null) { return new object[0]; }
            if (dataSource is System.Data.DataSet)
            {
                System.Data.DataSet ds = (System.Data.DataSet)dataSource;
                return ds.Tables.Count == 0 ? (IList)new object[0] : ds.Tables[0].DefaultView;
            }
            if (dataSource is System.Data.DataTable) { return ((System.Data.DataTable)dataSource).DefaultView; }
            if (dataSource is IListSource) { return ((IListSource)dataSource).GetList(); }
            if (dataSource is IList) { return (IList)dataSource; }
            List<object> items = new List<object>();
            if (dataSource is IEnumerable) { foreach (object o in (IEnumerable)dataSource) { items.Add(o); } }
            return items;
        }

        public static object GetValue(object row, string member)
        {
            if (row == null) { return null; }
            if (string.IsNullOrEmpty(member)) { return row; }
            System.Data.DataRowView drv = row as System.Data.DataRowView;
            if (drv != null)
            {
                return drv.Row.Table.Columns.Contains(member) ? drv[member] : null;
            }
            System.Data.DataRow dr = row as System.Data.DataRow;
            if (dr != null)
            {
                return dr.Table.Columns.Contains(member) ? dr[member] : null;
            }
            PropertyDescriptor pd = TypeDescriptor.GetProperties(row).Find(member, true);
            return pd == null ? null : pd.GetValue(row);
        }
    }
}
