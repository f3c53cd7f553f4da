// Stand-in for the vendor's UI suite: only what FenveTor uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public class ValidateRowEventArgs : EventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row)
        {
            RowHandle = rowHandle;
            Row = row;
            Valid = true;
        }

        public int RowHandle { get; private set; }
        public object Row { get; private set; }
        public bool Valid { get; set; }
        public string ErrorText { get; set; }
    }

    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    /// <summary>The filter the view applies (ActiveFilterString), as a list of conditions.</summary>
    public class ViewFilter
    {
        private readonly ColumnView view;

        internal ViewFilter(ColumnView view) { this.view = view; }

        public void Clear() { view.ActiveFilterString = ""; }

        public override string ToString() { return view.ActiveFilterString ?? ""; }
    }

    /// <summary>Base of the grid's views.</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;

        protected BaseView()
        {
            Appearance = CreateAppearances();
        }

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event System.Windows.Forms.KeyEventHandler KeyDown;
        public event System.Windows.Forms.KeyEventHandler KeyUp;

        public string Name { get; set; }
        public string ViewCaption { get; set; }
        public GridViewAppearances Appearance { get; private set; }

        protected virtual GridViewAppearances CreateAppearances() { return new GridViewAppearances(); }

        /// <summary>The grid control showing the view.</summary>
        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value) { return; }
                gridControl = value;
                if (value != null) { value.RegisterView(this); }
            }
        }

        internal void SetGridSilently(GridControl grid) { gridControl = grid; }

        /// <summary>The master view, for a detail view made from a level template.</summary>
        internal BaseView ParentView { get; set; }

        public abstract int RowCount { get; }

        public virtual void BeginInit() { }
        public virtual void EndInit() { }
        public virtual void BeginUpdate() { }
        public virtual void EndUpdate() { }
        public virtual void LayoutChanged() { }
        public virtual void RefreshData() { }

        internal abstract void SetDataSource(object dataSource, string dataMember);

        internal void RaiseClick(EventArgs e) { Click?.Invoke(this, e); }
        internal void RaiseDoubleClick(EventArgs e) { DoubleClick?.Invoke(this, e); }
        internal void RaiseKeyDown(System.Windows.Forms.KeyEventArgs e) { KeyDown?.Invoke(this, e); }
        internal void RaiseKeyUp(System.Windows.Forms.KeyEventArgs e) { KeyUp?.Invoke(this, e); }

        /// <summary>Copies the template's event handlers to a view made from it.</summary>
        internal virtual void CopyEventsTo(BaseView target)
        {
            target.Click = Click;
            target.DoubleClick = DoubleClick;
            target.KeyDown = KeyDown;
            target.KeyUp = KeyUp;
        }
    }

    /// <summary>Looks of a view's parts.</summary>
    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
    }

    /// <summary>
    /// A view of rows and columns over a DataTable or DataView. Row handles 0..RowCount-1 index the rows
    /// as the view shows them (after its sort and filter); GridControl.NewItemRowHandle is the row being added.
    /// </summary>
    public abstract class ColumnView : BaseView
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;
        // The code compares with this value written out (FrmOrdonnancesTypes.cs:380, FrmFicheCommandes.cs:16, FrmBonCommand.cs:1098).
        public const int AutoFilterRowHandle = -999997;

        private DataTable table;
        private DataView sourceView;
        private DataView shown;
        private string activeFilterString = "";
        private int focusedRowHandle = InvalidRowHandle;
        private GridColumn focusedColumn;
        private int updateCount;
        private bool dataChangedWhileUpdating;
        private DataRow newRow;
        private object[] editSnapshot;
        private DataRow editRow;
        private bool rowModified;
        private bool validating;
        private readonly Dictionary<GridColumn, string> columnErrors = new Dictionary<GridColumn, string>();
        private readonly Dictionary<string, HashSet<DataRow>> expressionCache = new Dictionary<string, HashSet<DataRow>>();
        private readonly Dictionary<GridColumn, string> autoFilterValues = new Dictionary<GridColumn, string>();

        protected ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection();
            FormatConditions = new StyleFormatConditionCollection();
            FormatConditions.Changed += (s, e) => OnLayoutChanged();
            ActiveFilter = new ViewFilter(this);
        }

        public event ValidateRowEventHandler ValidateRow;
        public event DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler InitNewRow;
        public event EventHandler ColumnFilterChanged;
        public event EventHandler ShownEditor;
        public event DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event CustomSummaryEventHandler CustomSummaryCalculate;

        public GridColumnCollection Columns { get; private set; }
        public GridColumnSortInfoCollection SortInfo { get; private set; }
        public StyleFormatConditionCollection FormatConditions { get; private set; }
        public ViewFilter ActiveFilter { get; private set; }

        /// <summary>The rows shown: a live view of the table with this view's sort and filter.</summary>
        internal DataView ShownRows { get { return shown; } }
        internal DataTable Table { get { return table; } }

        #region Data source

        internal override void SetDataSource(object ds, string member)
        {
            CloseEditor();
            DetachShown();
            newRow = null;
            editRow = null;
            rowModified = false;
            columnErrors.Clear();
            table = null;
            sourceView = null;
            if (ds is DataView) { sourceView = (DataView)ds; }
            else if (ds is DataTable) { sourceView = ((DataTable)ds).DefaultView; }
            else if (ds is DataSet)
            {
                DataSet set = (DataSet)ds;
                DataTable t = !string.IsNullOrEmpty(member) && set.Tables.Contains(member) ? set.Tables[member] : (set.Tables.Count > 0 ? set.Tables[0] : null);
                if (t != null) { sourceView = t.DefaultView; }
            }
            else if (ds is IListSource)
            {
                sourceView = ((IListSource)ds).GetList() as DataView;
            }
            if (sourceView != null) { table = sourceView.Table; }
            if (table != null && Columns.Count == 0) { PopulateColumns(); }
            BuildShownRows();
            focusedRowHandle = InvalidRowHandle;
            int first = RowCount > 0 ? 0 : InvalidRowHandle;
            SetFocusedRowHandleCore(first);
            OnDataChanged();
        }

        /// <summary>Makes one column per field of the data (FieldName = the field's name).</summary>
        internal void PopulateColumns()
        {
            Columns.Clear();
            if (table == null) { return; }
            int i = 0;
            foreach (DataColumn dc in table.Columns)
            {
                GridColumn c = new GridColumn { FieldName = dc.ColumnName, Name = "col" + dc.ColumnName };
                // A caption given to the data column (FrmActesNonFinis: "Tél. GSM") is the column's.
                if (dc.Caption != dc.ColumnName) { c.Caption = dc.Caption; }
                Columns.Add(c);
                c.VisibleIndex = i++;
            }
        }

        private void DetachShown()
        {
            if (shown != null)
            {
                shown.ListChanged -= Shown_ListChanged;
                shown = null;
            }
            if (table != null)
            {
                table.ColumnChanged -= Table_ColumnChanged;
            }
        }

        /// <summary>(Re)builds the live list of rows the view shows from the source, the sort and the filter.</summary>
        private void BuildShownRows()
        {
            DataRow focusedRow = GetDataRow(focusedRowHandle);
            DetachShown();
            expressionCache.Clear();
            if (sourceView == null || table == null) { return; }
            string filter = CombineFilters(sourceView.RowFilter, TranslateCriteria(activeFilterString), AutoFilterExpression());
            string sort = BuildSort();
            if (string.IsNullOrEmpty(sort)) { sort = sourceView.Sort; }
            try
            {
                shown = new DataView(table, filter, sort, sourceView.RowStateFilter);
            }
            catch (Exception)
            {
                shown = new DataView(table, sourceView.RowFilter, sourceView.Sort, sourceView.RowStateFilter);
            }
            shown.ListChanged += Shown_ListChanged;
            table.ColumnChanged += Table_ColumnChanged;
            if (focusedRow != null)
            {
                int h = GetRowHandle(focusedRow);
                focusedRowHandle = h >= 0 ? h : (RowCount > 0 ? 0 : InvalidRowHandle);
            }
        }

        private void Table_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            expressionCache.Clear();
        }

        private void Shown_ListChanged(object sender, ListChangedEventArgs e)
        {
            expressionCache.Clear();
            if (focusedRowHandle >= 0 && focusedRowHandle >= RowCount)
            {
                focusedRowHandle = RowCount > 0 ? RowCount - 1 : InvalidRowHandle;
            }
            OnDataChanged();
        }

        private static string CombineFilters(params string[] parts)
        {
            List<string> list = new List<string>();
            foreach (string p in parts)
            {
                if (!string.IsNullOrEmpty(p) && p.Trim() != "") { list.Add("(" + p + ")"); }
            }
            return string.Join(" AND ", list.ToArray());
        }

        private string BuildSort()
        {
            List<GridColumn> sorted = new List<GridColumn>();
            foreach (GridColumn c in Columns)
            {
                if (c.SortOrder != ColumnSortOrder.None && table.Columns.Contains(c.FieldName)) { sorted.Add(c); }
            }
            sorted.Sort((a, b) => a.SortIndex.CompareTo(b.SortIndex));
            List<string> parts = new List<string>();
            foreach (GridColumn c in sorted)
            {
                parts.Add("[" + c.FieldName.Replace("]", "\\]") + "]" + (c.SortOrder == ColumnSortOrder.Descending ? " DESC" : " ASC"));
            }
            return string.Join(", ", parts.ToArray());
        }

        /// <summary>The view's filter text turned into a DataView filter (the forms write plain comparisons).</summary>
        internal static string TranslateCriteria(string criteria)
        {
            // In this stub only "==" and "!=" are rewritten before the text goes to
            // DataView.RowFilter. DevExpress instead parses filter strings in its own criteria
            // language, so a criteria function that the DataColumn expression syntax lacks is not
            // understood here. BuildShownRows then falls back to the source view's own filter and
            // sort, which drops the whole view filter along with the auto-filter texts.
            if (string.IsNullOrEmpty(criteria)) { return ""; }
            return criteria.Replace("==", "=").Replace("!=", "<>");
        }

        private string AutoFilterExpression()
        {
            List<string> parts = new List<string>();
            foreach (KeyValuePair<GridColumn, string> f in autoFilterValues)
            {
                if (string.IsNullOrEmpty(f.Value) || table == null || !table.Columns.Contains(f.Key.FieldName)) { continue; }
                string text = f.Value.Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
                parts.Add("CONVERT([" + f.Key.FieldName.Replace("]", "\\]") + "], 'System.String') LIKE '" + text + "%'");
            }
            return string.Join(" AND ", parts.ToArray());
        }

        /// <summary>Filters the rows by the text typed in the auto-filter row for the column.</summary>
        internal void SetAutoFilterValue(GridColumn column, object value)
        {
            if (column == null) { return; }
            string text = value == null || value == DBNull.Value ? "" : Convert.ToString(value);
            if (text == "") { autoFilterValues.Remove(column); } else { autoFilterValues[column] = text; }
            BuildShownRows();
            ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
            OnDataChanged();
        }

        internal object GetAutoFilterValue(GridColumn column)
        {
            string v;
            return column != null && autoFilterValues.TryGetValue(column, out v) ? v : null;
        }

        /// <summary>The filter applied to the rows, e.g. "[Reste] > 0".</summary>
        public string ActiveFilterString
        {
            get { return activeFilterString; }
            set
            {
                activeFilterString = value ?? "";
                if (value == "") { autoFilterValues.Clear(); }
                BuildShownRows();
                ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
                OnDataChanged();
            }
        }

        internal void OnSortChanged()
        {
            if (table == null) { return; }
            BuildShownRows();
            OnDataChanged();
        }

        internal int NextSortIndex(GridColumn except)
        {
            int max = -1;
            foreach (GridColumn c in Columns) { if (c != except && c.SortIndex > max) { max = c.SortIndex; } }
            return max + 1;
        }

        internal int NextVisibleIndex()
        {
            int max = -1;
            foreach (GridColumn c in Columns) { if (c.Visible && c.OrderKey > max) { max = c.OrderKey; } }
            return max + 1;
        }

        #endregion

        #region Rows

        /// <summary>The number of rows the view shows.</summary>
        public override int RowCount { get { return shown == null ? 0 : shown.Count; } }

        public int DataRowCount { get { return RowCount; } }

        /// <summary>The data row behind a row handle (the row being added for NewItemRowHandle), or null.</summary>
        public DataRow GetDataRow(int rowHandle)
        {
            if (rowHandle == NewItemRowHandle) { return newRow; }
            if (shown == null || rowHandle < 0 || rowHandle >= shown.Count) { return null; }
            return shown[rowHandle].Row;
        }

        /// <summary>The list item behind a row handle (a DataRowView).</summary>
        internal object GetRow(int rowHandle)
        {
            if (shown == null || rowHandle < 0 || rowHandle >= shown.Count) { return rowHandle == NewItemRowHandle ? newRow : null; }
            return shown[rowHandle];
        }

        /// <summary>The handle of a data row as the view shows it, or InvalidRowHandle.</summary>
        internal int GetRowHandle(DataRow row)
        {
            if (row == null || shown == null) { return InvalidRowHandle; }
            if (row == newRow) { return NewItemRowHandle; }
            for (int i = 0; i < shown.Count; i++)
            {
                if (shown[i].Row == row) { return i; }
            }
            return InvalidRowHandle;
        }

        #endregion

        #region Cell values

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            if (rowHandle == AutoFilterRowHandle) { return GetAutoFilterValue(Columns[fieldName]); }
            DataRow row = GetDataRow(rowHandle);
            if (row == null || fieldName == null) { return null; }
            if (!row.Table.Columns.Contains(fieldName))
            {
                GridColumn c = Columns[fieldName];
                return c == null ? null : GetUnboundValue(row, c);
            }
            if (row.RowState == DataRowState.Deleted || row.RowState == DataRowState.Detached && row != newRow) { return null; }
            return row[fieldName];
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (column == null) { return null; }
            return GetRowCellValue(rowHandle, column.FieldName);
        }

        private readonly Dictionary<DataRow, Dictionary<GridColumn, object>> unboundValues = new Dictionary<DataRow, Dictionary<GridColumn, object>>();

        private object GetUnboundValue(DataRow row, GridColumn column)
        {
            Dictionary<GridColumn, object> values;
            object v;
            return unboundValues.TryGetValue(row, out values) && values.TryGetValue(column, out v) ? v : null;
        }

        /// <summary>Writes a value into a cell: the field of the data row (or the row being added).</summary>
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            SetRowCellValue(rowHandle, Columns[fieldName], fieldName, value);
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column == null) { return; }
            SetRowCellValue(rowHandle, column, column.FieldName, value);
        }

        private void SetRowCellValue(int rowHandle, GridColumn column, string fieldName, object value)
        {
            if (rowHandle == AutoFilterRowHandle)
            {
                SetAutoFilterValue(column, value);
                return;
            }
            if (rowHandle == NewItemRowHandle && newRow == null)
            {
                if (!BeginNewRow()) { return; }
            }
            DataRow row = GetDataRow(rowHandle);
            if (row == null || fieldName == null) { return; }
            // The program wrote the cell being edited (a look-up's handler puts the chosen name there): its value stays, the editor's is not posted over it.
            if (activeEditor != null && !postingEditor && rowHandle == editorRowHandle && fieldName == editorColumn.FieldName) { editorCellSet = true; }
            if (rowHandle == focusedRowHandle) { BeginRowEdit(row); }
            if (!row.Table.Columns.Contains(fieldName))
            {
                if (column == null) { return; }
                Dictionary<GridColumn, object> values;
                if (!unboundValues.TryGetValue(row, out values)) { unboundValues[row] = values = new Dictionary<GridColumn, object>(); }
                values[column] = value;
            }
            else
            {
                DataColumn dc = row.Table.Columns[fieldName];
                row[dc] = ConvertValue(value, dc.DataType);
            }
            if (rowHandle == NewItemRowHandle) { OnDataChanged(); }
        }

        /// <summary>Converts a value to a field's type as typing it in the cell would (empty text gives DBNull).</summary>
        internal static object ConvertValue(object value, Type type)
        {
            if (value == null || value == DBNull.Value) { return DBNull.Value; }
            if (type.IsInstanceOfType(value)) { return value; }
            string s = value as string;
            if (s != null && s.Trim() == "" && type != typeof(string)) { return DBNull.Value; }
            if (type == typeof(string)) { return Convert.ToString(value, CultureInfo.CurrentCulture); }
            if (type == typeof(bool) && s != null)
            {
                string t = s.Trim();
                if (t == "1" || t == "-1" || t.Equals("O", StringComparison.OrdinalIgnoreCase)) { return true; }
                if (t == "0" || t.Equals("N", StringComparison.OrdinalIgnoreCase)) { return false; }
            }
            try
            {
                return Convert.ChangeType(value, type, CultureInfo.CurrentCulture);
            }
            catch (Exception)
            {
                if (s != null)
                {
                    string alt = s.Contains(",") ? s.Replace(",", ".") : s.Replace(".", ",");
                    try { return Convert.ChangeType(alt, type, CultureInfo.CurrentCulture); }
                    catch (Exception) { }
                    try { return Convert.ChangeType(s, type, CultureInfo.InvariantCulture); }
                    catch (Exception) { }
                }
                throw;
            }
        }

        /// <summary>The text a cell shows (through its editor settings or the column's format).</summary>
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (column == null) { return ""; }
            object value = GetRowCellValue(rowHandle, column);
            string text = GetDisplayText(rowHandle, column, value);
            // A ticked check reads as the suite's French text, which the code compares with (FrmActesNonFinis.cs:512, FrmTaches.cs:549).
            return text == "✔" ? "Coché" : text;
        }

        public string GetRowCellDisplayText(int rowHandle, string fieldName)
        {
            return GetRowCellDisplayText(rowHandle, Columns[fieldName]);
        }

        internal string GetDisplayText(int rowHandle, GridColumn column, object value)
        {
            if (value == null || value == DBNull.Value) { return ""; }
            if (column.DisplayFormat.FormatType != FormatType.None && !string.IsNullOrEmpty(column.DisplayFormat.FormatString))
            {
                return column.DisplayFormat.Format(value);
            }
            RepositoryItem item = GetCellRepositoryItem(rowHandle, column, false);
            if (item != null) { return item.GetDisplayText(value); }
            if (value is DateTime)
            {
                DateTime d = (DateTime)value;
                return d.TimeOfDay == TimeSpan.Zero ? d.ToString("d", CultureInfo.CurrentCulture) : d.ToString("g", CultureInfo.CurrentCulture);
            }
            if (value is bool) { return (bool)value ? "✔" : ""; }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>The editor settings a cell uses; the GridView asks its CustomRowCellEdit handlers.</summary>
        internal virtual RepositoryItem GetCellRepositoryItem(int rowHandle, GridColumn column, bool forEditing)
        {
            return column.ColumnEdit;
        }

        internal RepositoryItem GetDefaultEditor(GridColumn column)
        {
            Type t = table != null && table.Columns.Contains(column.FieldName) ? table.Columns[column.FieldName].DataType : typeof(string);
            if (t == typeof(bool)) { return new RepositoryItemCheckEdit(); }
            if (t == typeof(DateTime)) { return new RepositoryItemDateEdit(); }
            if (t == typeof(byte[])) { return new RepositoryItemPictureEdit(); }
            return new RepositoryItemTextEdit();
        }

        #endregion

        #region Focus and row editing

        /// <summary>The focused row; moving it away from a changed row validates that row first (ValidateRow).</summary>
        public int FocusedRowHandle
        {
            get { return focusedRowHandle; }
            set
            {
                if (value == focusedRowHandle) { return; }
                if (!CloseEditor()) { return; }
                if (!ValidateCurrentRow()) { return; }
                SetFocusedRowHandleCore(value);
            }
        }

        private void SetFocusedRowHandleCore(int value)
        {
            int old = focusedRowHandle;
            if (value >= 0 && value >= RowCount) { value = RowCount > 0 ? RowCount - 1 : InvalidRowHandle; }
            focusedRowHandle = value;
            if (old != value) { OnFocusedRowMoved(); }
        }

        protected virtual void OnFocusedRowMoved() { if (GridControl != null) { GridControl.SyncFocus(this); } }

        public GridColumn FocusedColumn
        {
            get
            {
                if (focusedColumn == null || !Columns.Contains(focusedColumn))
                {
                    focusedColumn = null;
                    foreach (GridColumn c in GetVisibleColumns()) { focusedColumn = c; break; }
                }
                return focusedColumn;
            }
            set
            {
                if (value == focusedColumn) { return; }
                CloseEditor();
                focusedColumn = value;
            }
        }

        /// <summary>The shown columns in their order.</summary>
        internal List<GridColumn> GetVisibleColumns()
        {
            List<GridColumn> list = new List<GridColumn>();
            foreach (GridColumn c in Columns) { if (c.Visible) { list.Add(c); } }
            list.Sort((a, b) => a.OrderKey.CompareTo(b.OrderKey));
            return list;
        }

        /// <summary>Values a new row starts with (a detail view's link to its master row).</summary>
        internal Dictionary<string, object> NewRowDefaults { get; set; }

        /// <summary>Starts the row being added (raises InitNewRow with NewItemRowHandle).</summary>
        internal bool BeginNewRow()
        {
            if (table == null) { return false; }
            if (newRow != null) { return true; }
            newRow = table.NewRow();
            if (NewRowDefaults != null)
            {
                foreach (KeyValuePair<string, object> d in NewRowDefaults)
                {
                    if (table.Columns.Contains(d.Key)) { newRow[d.Key] = d.Value; }
                }
            }
            editRow = newRow;
            editSnapshot = null;
            rowModified = true;
            InitNewRow?.Invoke(this, new DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs(NewItemRowHandle));
            return true;
        }

        private void BeginRowEdit(DataRow row)
        {
            if (editRow == row) { rowModified = true; return; }
            editRow = row;
            editSnapshot = row == newRow ? null : (object[])row.ItemArray.Clone();
            rowModified = true;
        }

        /// <summary>Whether the focused row has changes not yet validated.</summary>
        internal bool IsRowModified { get { return rowModified; } }

        /// <summary>Validates the changed focused row (ValidateRow); a new row valid is added to the table.</summary>
        public bool UpdateCurrentRow()
        {
            return CloseEditor() && ValidateCurrentRow();
        }

        internal bool ValidateCurrentRow()
        {
            if (!rowModified || validating) { return true; }
            int handle = editRow == newRow && newRow != null ? NewItemRowHandle : GetRowHandle(editRow);
            if (editRow == null || (handle == InvalidRowHandle && editRow != newRow))
            {
                rowModified = false;
                editRow = null;
                return true;
            }
            ValidateRowEventArgs e = new ValidateRowEventArgs(handle, handle == NewItemRowHandle ? (object)newRow : GetRow(handle));
            validating = true;
            try
            {
                ValidateRow?.Invoke(this, e);
            }
            finally
            {
                validating = false;
            }
            if (!e.Valid)
            {
                OnInvalidRow(e);
                return false;
            }
            rowModified = false;
            editSnapshot = null;
            if (editRow == newRow && newRow != null)
            {
                DataRow added = newRow;
                newRow = null;
                editRow = null;
                table.Rows.Add(added);
                int h = GetRowHandle(added);
                if (focusedRowHandle == NewItemRowHandle) { focusedRowHandle = h; }
            }
            editRow = null;
            columnErrors.Clear();
            OnDataChanged();
            return true;
        }

        private void OnInvalidRow(ValidateRowEventArgs e)
        {
            if (GridControl != null) { GridControl.ShowRowError(this, e.ErrorText); }
            OnDataChanged();
        }

        /// <summary>Undoes the changes of the focused row (drops the row being added).</summary>
        internal void CancelUpdateCurrentRow()
        {
            HideEditor();
            if (editRow != null)
            {
                if (editRow == newRow) { newRow = null; if (focusedRowHandle == NewItemRowHandle) { focusedRowHandle = RowCount > 0 ? 0 : InvalidRowHandle; } }
                else if (editSnapshot != null && editRow.RowState != DataRowState.Deleted && editRow.RowState != DataRowState.Detached)
                {
                    for (int i = 0; i < editSnapshot.Length && i < editRow.Table.Columns.Count; i++)
                    {
                        if (!Equals(editRow[i], editSnapshot[i]) && !editRow.Table.Columns[i].ReadOnly) { editRow[i] = editSnapshot[i]; }
                    }
                }
            }
            editRow = null;
            editSnapshot = null;
            rowModified = false;
            columnErrors.Clear();
            OnDataChanged();
        }

        /// <summary>Deletes the row from the data (or drops the row being added).</summary>
        public void DeleteRow(int rowHandle)
        {
            if (rowHandle == NewItemRowHandle)
            {
                if (newRow != null) { CancelUpdateCurrentRow(); }
                return;
            }
            DataRow row = GetDataRow(rowHandle);
            if (row == null) { return; }
            HideEditor();
            if (row == editRow) { editRow = null; rowModified = false; editSnapshot = null; columnErrors.Clear(); }
            unboundValues.Remove(row);
            row.Delete();
            if (focusedRowHandle >= RowCount) { focusedRowHandle = RowCount > 0 ? RowCount - 1 : InvalidRowHandle; }
            OnDataChanged();
        }

        public void SetColumnError(GridColumn column, string errorText)
        {
            if (column == null) { return; }
            if (string.IsNullOrEmpty(errorText)) { columnErrors.Remove(column); } else { columnErrors[column] = errorText; }
            OnLayoutChanged();
        }

        public string GetColumnError(GridColumn column)
        {
            string s;
            return column != null && columnErrors.TryGetValue(column, out s) ? s : "";
        }

        public void ClearColumnErrors()
        {
            columnErrors.Clear();
            OnLayoutChanged();
        }

        internal bool HasColumnErrors { get { return columnErrors.Count > 0; } }

        #endregion

        #region Editor

        private BaseEdit activeEditor;
        private object editorStartValue;
        private bool editorCellSet;
        private bool postingEditor;
        private int editorRowHandle;
        private GridColumn editorColumn;
        private bool editorLeft;
        private bool closingEditor;

        /// <summary>The editor open in the focused cell, or null.</summary>
        public BaseEdit ActiveEditor { get { return activeEditor; } }
        public bool IsEditing { get { return activeEditor != null; } }

        internal virtual bool CanEditCell(int rowHandle, GridColumn column) { return column != null && column.OptionsColumn.AllowEdit; }

        /// <summary>Opens the editor of the focused cell (ShownEditor follows).</summary>
        public void ShowEditor()
        {
            if (activeEditor != null) { return; }
            GridColumn column = FocusedColumn;
            int handle = focusedRowHandle;
            if (column == null || !CanEditCell(handle, column)) { return; }
            if (handle == InvalidRowHandle || (handle >= 0 && handle >= RowCount)) { return; }
            RepositoryItem item = GetCellRepositoryItem(handle, column, true) ?? GetDefaultEditor(column);
            BaseEdit editor = item.CreateEditor();
            editor.InplaceMode = true;
            editorRowHandle = handle;
            editorColumn = column;
            editorLeft = false;
            editorCellSet = false;
            editor.SetOpeningValue(handle == NewItemRowHandle && newRow == null ? null : GetRowCellValue(handle, column));
            editor.IsModified = false;
            editor.Leave += Editor_Leave;
            editor.KeyDown += Editor_KeyDown;
            activeEditor = editor;
            if (GridControl != null) { GridControl.PlaceEditor(this, editor, handle, column); }
            ShownEditor?.Invoke(this, EventArgs.Empty);
            editorStartValue = editor.EditValue;
        }

        private void Editor_Leave(object sender, EventArgs e)
        {
            editorLeft = true;
            if (!closingEditor && sender == activeEditor) { CloseEditor(); }
        }

        private void Editor_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                HideEditor();
                if (GridControl != null) { GridControl.FocusView(this); }
                e.Handled = true;
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Enter && !(sender is MemoEdit))
            {
                CloseEditor();
                if (GridControl != null) { GridControl.FocusView(this); }
                e.Handled = true;
            }
        }

        /// <summary>Validates the editor's value (ValidatingEditor) and writes it into the cell.</summary>
        public bool PostEditor()
        {
            if (activeEditor == null) { return true; }
            activeEditor.DoValidate();
            if (editorCellSet) { return true; }
            object value = activeEditor.EditValue;
            if (RepositoryItem.ValuesEqual(value, editorStartValue) && Equals(value == null ? null : value.GetType(), editorStartValue == null ? null : editorStartValue.GetType()))
            {
                return true;
            }
            DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e = new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs(value);
            ValidatingEditor?.Invoke(this, e);
            if (!e.Valid)
            {
                activeEditor.ErrorText = e.ErrorText;
                return false;
            }
            try
            {
                postingEditor = true;
                SetRowCellValue(editorRowHandle, editorColumn, e.Value);
                editorStartValue = e.Value;
            }
            catch (Exception ex)
            {
                activeEditor.ErrorText = ex.Message;
                return false;
            }
            finally
            {
                postingEditor = false;
            }
            return true;
        }

        /// <summary>Writes the editor's value into the cell and closes the editor.</summary>
        public bool CloseEditor()
        {
            if (activeEditor == null) { return true; }
            if (!PostEditor()) { return false; }
            HideEditor();
            return true;
        }

        /// <summary>Closes the editor without writing its value. The editor's Leave is raised if focus had not left it.</summary>
        public void HideEditor()
        {
            if (activeEditor == null || closingEditor) { return; }
            closingEditor = true;
            BaseEdit editor = activeEditor;
            try
            {
                if (GridControl != null) { GridControl.RemoveEditor(this, editor); }
                if (!editorLeft) { editorLeft = true; editor.RaiseLeaveOnClose(); }
                editor.Leave -= Editor_Leave;
                editor.KeyDown -= Editor_KeyDown;
                activeEditor = null;
                editor.DetachProperties();
                editor.Dispose();
            }
            finally
            {
                activeEditor = null;
                closingEditor = false;
            }
            OnDataChanged();
        }

        public bool ValidateEditor() { return PostEditor(); }

        #endregion

        #region Summaries, formats, refresh

        /// <summary>Computes a summary over the shown rows: Sum, Count, Min, Max, Average, or Custom through CustomSummaryCalculate.</summary>
        internal object CalculateSummary(GridSummaryItem item)
        {
            int count = RowCount;
            switch (item.SummaryType)
            {
                case SummaryItemType.Count:
                    return count;
                case SummaryItemType.Custom:
                    CustomSummaryEventArgs start = new CustomSummaryEventArgs(InvalidRowHandle, item, CustomSummaryProcess.Start);
                    CustomSummaryCalculate?.Invoke(this, start);
                    object total = start.TotalValue;
                    for (int i = 0; i < count; i++)
                    {
                        CustomSummaryEventArgs calc = new CustomSummaryEventArgs(i, item, CustomSummaryProcess.Calculate) { TotalValue = total };
                        CustomSummaryCalculate?.Invoke(this, calc);
                        total = calc.TotalValue;
                    }
                    CustomSummaryEventArgs fin = new CustomSummaryEventArgs(InvalidRowHandle, item, CustomSummaryProcess.Finalize) { TotalValue = total };
                    CustomSummaryCalculate?.Invoke(this, fin);
                    return fin.TotalValue;
                case SummaryItemType.Sum:
                case SummaryItemType.Average:
                case SummaryItemType.Min:
                case SummaryItemType.Max:
                    decimal sum = 0, min = 0, max = 0;
                    int n = 0;
                    for (int i = 0; i < count; i++)
                    {
                        object v = GetRowCellValue(i, item.RealFieldName);
                        if (v == null || v == DBNull.Value) { continue; }
                        decimal d;
                        try { d = Convert.ToDecimal(v, CultureInfo.CurrentCulture); }
                        catch (Exception) { continue; }
                        sum += d;
                        min = n == 0 ? d : Math.Min(min, d);
                        max = n == 0 ? d : Math.Max(max, d);
                        n++;
                    }
                    if (item.SummaryType == SummaryItemType.Sum) { return sum; }
                    if (n == 0) { return null; }
                    if (item.SummaryType == SummaryItemType.Average) { return sum / n; }
                    return item.SummaryType == SummaryItemType.Min ? min : max;
                default:
                    return null;
            }
        }

        /// <summary>The rows meeting a format condition's expression.</summary>
        internal HashSet<DataRow> RowsMatching(string expression)
        {
            if (string.IsNullOrEmpty(expression) || table == null) { return null; }
            HashSet<DataRow> set;
            if (expressionCache.TryGetValue(expression, out set)) { return set; }
            set = new HashSet<DataRow>();
            try
            {
                foreach (DataRow r in table.Select(TranslateCriteria(expression))) { set.Add(r); }
            }
            catch (Exception) { }
            expressionCache[expression] = set;
            return set;
        }

        public override void BeginUpdate() { updateCount++; }

        public override void EndUpdate()
        {
            if (updateCount > 0) { updateCount--; }
            if (updateCount == 0 && dataChangedWhileUpdating) { dataChangedWhileUpdating = false; OnDataChanged(); }
        }

        public void BeginDataUpdate() { BeginUpdate(); }
        public void EndDataUpdate() { if (table != null) { BuildShownRows(); } EndUpdate(); OnDataChanged(); }

        /// <summary>Reads the data again (rows added or removed in the table outside the grid).</summary>
        public override void RefreshData()
        {
            if (table != null) { BuildShownRows(); }
            OnDataChanged();
        }

        public override void LayoutChanged() { OnLayoutChanged(); }

        internal void OnColumnsChanged()
        {
            OnLayoutChanged();
        }

        /// <summary>The data changed: the control shows it again.</summary>
        protected void OnDataChanged()
        {
            if (updateCount > 0) { dataChangedWhileUpdating = true; return; }
            UpdateTotalSummary();
            if (GridControl != null) { GridControl.RefreshView(this); }
        }

        private bool calculatingSummaries;

        /// <summary>The footer's summaries are computed again as soon as the data changes (CustomSummaryCalculate runs then, not only when the footer is drawn).</summary>
        public void UpdateTotalSummary()
        {
            DevExpress.XtraGrid.Views.Grid.GridView gv = this as DevExpress.XtraGrid.Views.Grid.GridView;
            if (gv == null || !gv.OptionsView.ShowFooter || table == null || calculatingSummaries) { return; }
            calculatingSummaries = true;
            try
            {
                foreach (GridColumn c in Columns)
                {
                    if (c.SummaryItem.SummaryType == SummaryItemType.None) { continue; }
                    // In this stub each total is computed and then discarded, so only the side
                    // effects of the CustomSummaryCalculate handlers remain. DevExpress keeps the
                    // computed value on the column's summary item so the footer can show it.
                    try { CalculateSummary(c.SummaryItem); }
                    catch (Exception) { }
                }
            }
            finally
            {
                calculatingSummaries = false;
            }
        }

        protected void OnLayoutChanged()
        {
            if (updateCount > 0) { dataChangedWhileUpdating = true; return; }
            if (GridControl != null) { GridControl.RefreshView(this); }
        }

        internal override void CopyEventsTo(BaseView target)
        {
            base.CopyEventsTo(target);
            ColumnView t = target as ColumnView;
            if (t == null) { return; }
            t.ValidateRow = ValidateRow;
            t.InitNewRow = InitNewRow;
            t.ColumnFilterChanged = ColumnFilterChanged;
            t.ShownEditor = ShownEditor;
            t.ValidatingEditor = ValidatingEditor;
            t.CustomSummaryCalculate = CustomSummaryCalculate;
        }

        #endregion
    }
}
