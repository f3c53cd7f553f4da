// Stand-in for the vendor's UI suite: only what FenveTor uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A text editor with a list of items to choose from (Properties.Items).</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        private int lastIndex = -1;

        /// <summary>Raised when the value held moves to another item of the list.</summary>
        public event EventHandler SelectedIndexChanged;

        protected override void OnEditValueChanged(EventArgs e)
        {
            base.OnEditValueChanged(e);
            int index = SelectedIndex;
            if (index != lastIndex)
            {
                lastIndex = index;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }

        [Browsable(false)]
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

        /// <summary>Index in Properties.Items of the value held, or -1.</summary>
        [Browsable(false)]
        public int SelectedIndex
        {
            get
            {
                for (int i = 0; i < Properties.Items.Count; i++)
                {
                    if (RepositoryItem.ValuesEqual(Properties.Items[i], EditValue)) { return i; }
                }
                return -1;
            }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }

        protected override Control CreatePopupControl()
        {
            ListBox list = new ListBox { IntegralHeight = false, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle, Font = Font };
            foreach (object item in Properties.Items) { list.Items.Add(item); }
            list.SelectedIndex = SelectedIndex;
            list.Size = new Size(PopupWidth, Math.Min(Properties.Items.Count, Properties.DropDownRows) * list.ItemHeight + 4);
            list.MouseClick += (s, e) => { if (list.SelectedIndex >= 0) { Choose(list.SelectedIndex); } };
            list.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter && list.SelectedIndex >= 0) { Choose(list.SelectedIndex); }
                else if (e.KeyCode == Keys.Escape) { ClosePopup(); }
            };
            return list;
        }

        protected override void AcceptPopupItem(int index) { Choose(index); }

        private void Choose(int index)
        {
            ClosePopup();
            SelectedIndex = index;
            textBox.Focus();
        }

        protected override void OnInnerKeyDown(KeyEventArgs e)
        {
            if (!e.Alt && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && Properties.Items.Count > 0 && !Properties.ReadOnly)
            {
                int i = SelectedIndex + (e.KeyCode == Keys.Down ? 1 : -1);
                if (i >= 0 && i < Properties.Items.Count) { SelectedIndex = i; }
                e.Handled = true;
            }
            base.OnInnerKeyDown(e);
        }
    }

    /// <summary>
    /// Base of the look-up editors: EditValue is a value of the ValueMember field of Properties.DataSource;
    /// the box shows the DisplayMember field of that row. Typed text is matched against the shown field.
    /// </summary>
    public class LookUpEditBase : PopupBaseEdit
    {
        private bool typing;

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEditBase(); }

        [Browsable(false)]
        public new RepositoryItemLookUpEditBase Properties { get { return (RepositoryItemLookUpEditBase)base.Properties; } }

        /// <summary>Setting the text picks the row that shows it (none for an empty text).</summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                DoValidate();
            }
        }

        /// <summary>
        /// Typed text only sets a flag here, and no row is searched until the value is validated.
        /// DevExpress look-up editors, by default, search the list and complete the text as the
        /// user types.
        /// </summary>
        protected override void OnInnerTextChanged()
        {
            // Typed text is matched when the user validates it (Enter, leaving the editor).
            typing = true;
        }

        /// <summary>Takes the typed text: its row's value becomes the EditValue.</summary>
        internal override bool DoValidate()
        {
            if (!typing) { return true; }
            typing = false;
            string text = base.Text;
            if (text.Trim() == "")
            {
                SetEditValueCore(null, true);
                return true;
            }
            object row = Properties.GetRowByDisplayText(text);
            if (row != null) { SetEditValueCore(Properties.GetKeyValue(row), true); }
            else { UpdateDisplayText(); }
            return row != null;
        }

        protected override void UpdateDisplayText()
        {
            typing = false;
            base.UpdateDisplayText();
        }

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (!typing && textBox != null) { UpdateDisplayText(); }
        }

        /// <summary>The program's KeyDown reads the typed text before Enter takes it.</summary>
        protected override void OnInnerKeyDown(KeyEventArgs e)
        {
            base.OnInnerKeyDown(e);
            if (e.KeyCode == Keys.Enter) { DoValidate(); }
        }

        protected override void AcceptPopupItem(int index)
        {
            ListView list = PopupContent as ListView;
            if (list != null && index < list.Items.Count) { ChooseRow(list.Items[index].Tag); } else { ClosePopup(); }
        }

        /// <summary>Picks a row of the list, as a click in the drop-down does.</summary>
        protected void ChooseRow(object row)
        {
            ClosePopup();
            SetEditValueCore(Properties.GetKeyValue(row), true);
            if (textBox.CanFocus) { textBox.Focus(); }
        }

        /// <summary>The fields the drop-down shows: (field, caption, width).</summary>
        protected virtual List<Tuple<string, string, int>> GetPopupColumns()
        {
            List<Tuple<string, string, int>> cols = new List<Tuple<string, string, int>>();
            cols.Add(Tuple.Create(Properties.ShownMember, Properties.ShownMember, PopupWidth));
            return cols;
        }

        protected override Control CreatePopupControl()
        {
            IList rows = Properties.GetRows();
            List<Tuple<string, string, int>> cols = GetPopupColumns();
            ListView list = new ListView
            {
                View = View.Details,
                FullRowSelect = true,
                MultiSelect = false,
                HideSelection = false,
                HeaderStyle = cols.Count > 1 ? ColumnHeaderStyle.Nonclickable : ColumnHeaderStyle.None,
                Font = Font
            };
            int width = 0;
            foreach (Tuple<string, string, int> c in cols)
            {
                list.Columns.Add(c.Item2, Math.Max(c.Item3, 40));
                width += Math.Max(c.Item3, 40);
            }
            object current = Properties.GetRowByKeyValue(EditValue);
            foreach (object row in rows)
            {
                ListViewItem item = new ListViewItem(Convert.ToString(ListSource.GetValue(row, cols[0].Item1))) { Tag = row };
                for (int i = 1; i < cols.Count; i++) { item.SubItems.Add(Convert.ToString(ListSource.GetValue(row, cols[i].Item1))); }
                list.Items.Add(item);
                if (row == current) { item.Selected = true; item.Focused = true; }
            }
            int visibleRows = Math.Max(1, Math.Min(rows.Count, Math.Max(Properties.DropDownRows, 7)));
            list.Size = new Size(Math.Max(PopupWidth, width + 4), visibleRows * (Font.Height + 4) + (cols.Count > 1 ? 24 : 6));
            list.MouseClick += (s, e) => { if (list.SelectedItems.Count > 0) { ChooseRow(list.SelectedItems[0].Tag); } };
            list.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter && list.SelectedItems.Count > 0) { ChooseRow(list.SelectedItems[0].Tag); }
                else if (e.KeyCode == Keys.Escape) { ClosePopup(); }
            };
            return list;
        }
    }

    /// <summary>A look-up editor whose drop-down lists Properties.Columns.</summary>
    public class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }

        [Browsable(false)]
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }

        protected override List<Tuple<string, string, int>> GetPopupColumns()
        {
            List<Tuple<string, string, int>> cols = new List<Tuple<string, string, int>>();
            foreach (LookUpColumnInfo c in Properties.Columns)
            {
                // Width 0 lets the column take the drop-down's width.
                if (c.Visible) { cols.Add(Tuple.Create(c.FieldName, c.Caption ?? c.FieldName, c.Width > 0 ? c.Width * 4 : PopupWidth - 4)); }
            }
            return cols.Count > 0 ? cols : base.GetPopupColumns();
        }
    }

    /// <summary>A look-up editor whose drop-down is a grid view (Properties.View) of the data source.</summary>
    public class GridLookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemGridLookUpEdit(); }

        [Browsable(false)]
        public new RepositoryItemGridLookUpEdit Properties { get { return (RepositoryItemGridLookUpEdit)base.Properties; } }

        protected override void OnEditValueChanged(EventArgs e)
        {
            // The view's focused row is the row chosen, so handlers can read it from Properties.View.
            Properties.FocusRowOfValue(EditValue);
            base.OnEditValueChanged(e);
        }

        protected override List<Tuple<string, string, int>> GetPopupColumns()
        {
            List<Tuple<string, string, int>> cols = new List<Tuple<string, string, int>>();
            // The drop-down here is a WinForms ListView that shows only the text of the view's
            // visible columns. DevExpress instead opens a full grid built from Properties.View,
            // with its formatting, sorting and filtering.
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in Properties.View.Columns)
            {
                if (c.Visible) { cols.Add(Tuple.Create(c.FieldName, string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption, c.Width > 0 ? c.Width : 100)); }
            }
            return cols.Count > 0 ? cols : base.GetPopupColumns();
        }
    }

    /// <summary>A drop-down list of check boxes; EditValue is the checked values joined by Properties.SeparatorChar.</summary>
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        public CheckedComboBoxEdit()
        {
            SetEditValueCore("", true);
            Properties.Items.CheckedItemAdded += delegate { RefreshEditValue(); };
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckedComboBoxEdit(); }

        [Browsable(false)]
        public new RepositoryItemCheckedComboBoxEdit Properties { get { return (RepositoryItemCheckedComboBoxEdit)base.Properties; } }

        protected override bool IsTextEditable { get { return false; } }

        /// <summary>The checked values joined by the separator; setting it checks those items.</summary>
        public override object EditValue
        {
            get { return base.EditValue; }
            set { SetEditValue(value); }
        }

        /// <summary>Checks the items listed in the value and takes it as the EditValue.</summary>
        public void SetEditValue(object value)
        {
            Properties.CheckFromValue(value);
            SetEditValueCore(value == null || value == DBNull.Value ? "" : Convert.ToString(value), true);
        }

        /// <summary>Recomputes the EditValue from the items' check states.</summary>
        public void RefreshEditValue()
        {
            SetEditValueCore(Properties.GetCheckedValuesString(), true);
        }

        /// <summary>Unchecks every item.</summary>
        public void DeselectAll()
        {
            foreach (CheckedListBoxItem item in Properties.Items) { item.CheckState = CheckState.Unchecked; }
        }

        protected override void OnInnerTextChanged() { }

        protected override Control CreatePopupControl()
        {
            CheckedListBox list = new CheckedListBox { CheckOnClick = true, IntegralHeight = false, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle, Font = Font };
            foreach (CheckedListBoxItem item in Properties.Items) { list.Items.Add(item, item.CheckState); }
            list.ItemCheck += (s, e) =>
            {
                ((CheckedListBoxItem)list.Items[e.Index]).CheckState = e.NewValue;
                BeginInvoke(new MethodInvoker(RefreshEditValue));
            };
            list.Size = new Size(PopupWidth, Math.Min(Math.Max(Properties.Items.Count, 1), 10) * (list.ItemHeight + 2) + 6);
            list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape) { ClosePopup(); } };
            return list;
        }
    }

    /// <summary>A colour: its button opens the colour dialog; EditValue is the ARGB value with StoreColorAsInteger, otherwise the Color.</summary>
    public class ColorEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemColorEdit(); }

        [Browsable(false)]
        public new RepositoryItemColorEdit Properties { get { return (RepositoryItemColorEdit)base.Properties; } }

        protected override bool IsTextEditable { get { return false; } }

        public override void ShowPopup()
        {
            if (Properties.ReadOnly) { return; }
            // The stub shows only the standard WinForms colour dialog. The DevExpress ColorEdit
            // drops down a panel of colour palettes under the editor instead.
            using (ColorDialog dialog = new ColorDialog())
            {
                object value = EditValue;
                if (value is Color) { dialog.Color = (Color)value; }
                else if (value != null && value != DBNull.Value) { dialog.Color = Color.FromArgb(Convert.ToInt32(value)); }
                if (ShowPopupDialog(dialog) == DialogResult.OK)
                {
                    EditValue = Properties.StoreColorAsInteger ? (object)dialog.Color.ToArgb() : dialog.Color;
                }
            }
        }
    }

    /// <summary>A date editor: EditValue is a DateTime (or null), shown as a short date; the drop-down is a calendar.</summary>
    public class DateEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }

        [Browsable(false)]
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        /// <summary>The date held (DateTime.MinValue when empty); setting it sets the EditValue.</summary>
        [Browsable(false)]
        public DateTime DateTime
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
            set { EditValue = value; }
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                object v = value;
                if (v is string)
                {
                    DateTime d;
                    v = DateTime.TryParse((string)v, CultureInfo.CurrentCulture, DateTimeStyles.None, out d) ? (object)d : null;
                }
                if (v == DBNull.Value) { v = null; }
                base.EditValue = v;
            }
        }

        protected override void UpdateDisplayText()
        {
            SetDisplayText(EditValue is DateTime ? Properties.GetDisplayText(EditValue) : "");
        }

        private bool typing;

        /// <summary>Text set by the program is taken at once; text typed is taken when the user validates it.</summary>
        protected override void OnInnerTextChanged()
        {
            if (textBox.Focused) { typing = true; return; }
            TakeText();
        }

        private void TakeText()
        {
            typing = false;
            string text = base.Text.Trim();
            DateTime d;
            if (text == "") { SetEditValueCore(null, false); }
            else if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) { SetEditValueCore(d, false); }
        }

        internal override bool DoValidate()
        {
            if (typing) { TakeText(); }
            UpdateDisplayText();
            return true;
        }

        protected override void OnInnerKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && typing) { DoValidate(); }
            base.OnInnerKeyDown(e);
        }

        protected override Control CreatePopupControl()
        {
            // The drop-down is a WinForms MonthCalendar, not the DevExpress calendar, so that
            // calendar's look and options do not apply here.
            MonthCalendar calendar = new MonthCalendar { MaxSelectionCount = 1 };
            if (EditValue is DateTime) { calendar.SetDate((DateTime)EditValue); }
            calendar.DateSelected += (s, e) =>
            {
                ClosePopup();
                DateTime old = EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue;
                EditValue = e.Start.Date + old.TimeOfDay;
            };
            calendar.Size = calendar.PreferredSize;
            return calendar;
        }
    }

    /// <summary>Base of the spin editors: Up/Down keys step the value.</summary>
    public class BaseSpinEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemBaseSpinEdit(); }

        [Browsable(false)]
        public new RepositoryItemBaseSpinEdit Properties { get { return (RepositoryItemBaseSpinEdit)base.Properties; } }

        /// <summary>
        /// The stub draws no spin buttons, so the value can be stepped only with the Up and Down
        /// keys. DevExpress spin editors show up and down buttons at their side.
        /// </summary>
        protected override bool ShowsDefaultButton { get { return false; } }

        protected virtual void Spin(bool up) { }

        protected override bool IsEditorKey(Keys keyData)
        {
            Keys key = keyData & Keys.KeyCode;
            return key == Keys.Up || key == Keys.Down || base.IsEditorKey(keyData);
        }

        protected override void OnInnerKeyDown(KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && !Properties.ReadOnly)
            {
                Spin(e.KeyCode == Keys.Up);
                e.Handled = true;
            }
            base.OnInnerKeyDown(e);
        }
    }

    /// <summary>A number editor: EditValue and Value are a decimal.</summary>
    public class SpinEdit : BaseSpinEdit
    {
        public SpinEdit()
        {
            SetEditValueCore(0m, true);
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSpinEdit(); }

        [Browsable(false)]
        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }

        [Browsable(false)]
        public decimal Value
        {
            get { return ToDecimal(EditValue); }
            set { EditValue = Properties.Clamp(value); }
        }

        private static decimal ToDecimal(object value)
        {
            if (value == null || value == DBNull.Value) { return 0m; }
            decimal d;
            if (value is string) { return decimal.TryParse((string)value, NumberStyles.Number, CultureInfo.CurrentCulture, out d) ? d : 0m; }
            try { return Convert.ToDecimal(value); }
            catch (FormatException) { return 0m; }
            catch (InvalidCastException) { return 0m; }
        }

        protected override void OnInnerTextChanged()
        {
            decimal d;
            string text = base.Text.Trim();
            if (text == "") { SetEditValueCore(null, false); }
            else if (decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out d)) { SetEditValueCore(d, false); }
        }

        internal override bool DoValidate()
        {
            if (EditValue != null) { SetEditValueCore(Properties.Clamp(Value), true); }
            return true;
        }

        protected override void Spin(bool up)
        {
            Value = Value + (up ? Properties.Increment : -Properties.Increment);
        }
    }

    /// <summary>A time editor: Time and EditValue are a DateTime whose time of day is shown.</summary>
    public class TimeEdit : BaseSpinEdit
    {
        public TimeEdit()
        {
            SetEditValueCore(DateTime.Today, true);
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTimeEdit(); }

        [Browsable(false)]
        public new RepositoryItemTimeEdit Properties { get { return (RepositoryItemTimeEdit)base.Properties; } }

        [Browsable(false)]
        public DateTime Time
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
            set { EditValue = value; }
        }

        protected override void UpdateDisplayText()
        {
            SetDisplayText(EditValue is DateTime ? Properties.GetDisplayText(EditValue) : "");
        }

        protected override void OnInnerTextChanged()
        {
            DateTime d;
            if (DateTime.TryParse(base.Text.Trim(), CultureInfo.CurrentCulture, DateTimeStyles.NoCurrentDateDefault, out d))
            {
                DateTime date = EditValue is DateTime ? ((DateTime)EditValue).Date : DateTime.Today;
                SetEditValueCore(date + d.TimeOfDay, false);
            }
        }

        internal override bool DoValidate()
        {
            UpdateDisplayText();
            return true;
        }

        protected override void Spin(bool up)
        {
            // Each step here is one minute, wherever the caret is. The DevExpress TimeEdit steps
            // the hour, minute or second segment under the caret.
            Time = Time.AddMinutes(up ? 1 : -1);
        }
    }
}
