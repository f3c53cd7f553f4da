// Stand-in for the vendor's UI suite: only what FenveTor uses.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Draws a column view with a DataGridView in virtual mode: the view keeps the data, this only shows it
    /// and turns the user's clicks and keys into the view's focus moves, editors and events.
    /// Shown rows: [auto-filter row][new-item row (top)] data rows [new-item row (bottom)].
    /// </summary>
    internal class GridViewHost : Panel
    {
        private readonly GridControl grid;
        private readonly DataGridView dgv;
        private readonly Panel footer;
        private ColumnView view;
        private readonly List<int> handles = new List<int>();
        private readonly List<GridColumn> shownColumns = new List<GridColumn>();
        private bool hasExpandColumn;
        private string columnsSignature = "";
        private bool syncing;
        private bool userInput;
        private BaseEdit editor;

        public GridViewHost(GridControl grid)
        {
            this.grid = grid;
            dgv = new GridDataGridView
            {
                Dock = DockStyle.Fill,
                VirtualMode = true,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                AllowUserToOrderColumns = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                RowHeadersWidth = 22,
                BackgroundColor = SystemColors.Window,
                EditMode = DataGridViewEditMode.EditProgrammatically,
                StandardTab = false,
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize
            };
            dgv.CellValueNeeded += Dgv_CellValueNeeded;
            dgv.CellFormatting += Dgv_CellFormatting;
            dgv.CellErrorTextNeeded += Dgv_CellErrorTextNeeded;
            dgv.CellToolTipTextNeeded += (s, e) =>
            {
                string error = CellError(e.RowIndex, e.ColumnIndex);
                if (error != "") { e.ToolTipText = error; }
            };
            dgv.RowValidating += Dgv_RowValidating;
            dgv.CurrentCellChanged += Dgv_CurrentCellChanged;
            dgv.CellMouseClick += Dgv_CellMouseClick;
            dgv.ColumnHeaderMouseClick += Dgv_ColumnHeaderMouseClick;
            dgv.ColumnWidthChanged += (s, e) => footer.Invalidate();
            Application.Idle += Application_Idle;
            dgv.Scroll += (s, e) => { if (view != null && view.IsEditing) { view.CloseEditor(); } footer.Invalidate(); };
            dgv.Click += (s, e) => { if (view != null) { view.RaiseClick(e); } };
            dgv.DoubleClick += (s, e) => { if (view != null) { view.RaiseDoubleClick(e); } };
            ((GridDataGridView)dgv).KeyHook = Dgv_CommandKey;
            dgv.KeyPress += Dgv_KeyPress;
            dgv.LostFocus += FocusMaybeLeft;
            dgv.KeyUp += (s, e) => { userInput = false; if (view != null && dgv.Focused) { view.RaiseKeyUp(e); } };
            dgv.MouseDown += (s, e) => { userInput = true; };
            dgv.MouseUp += (s, e) => { userInput = false; };
            dgv.PreviewKeyDown += (s, e) => { userInput = true; };
            footer = new FooterPanel(this) { Dock = DockStyle.Bottom, Height = 20, Visible = false };
            Controls.Add(dgv);
            Controls.Add(footer);
        }

        /// <summary>The grid or its editor lost the focus: once it is known where the focus went, see whether it left the grid.</summary>
        private void FocusMaybeLeft(object sender, EventArgs e)
        {
            if (IsHandleCreated) { BeginInvoke(new MethodInvoker(CheckFocusLeft)); }
        }

        /// <summary>The focus left the grid: the editor's value and the changed row are taken (ValidateRow).</summary>
        private void CheckFocusLeft()
        {
            if (view == null || ContainsFocus) { return; }
            PopupBaseEdit popup = view.ActiveEditor as PopupBaseEdit;
            if (popup != null && popup.IsPopupOpen) { return; }
            view.UpdateCurrentRow();
        }

        public ColumnView View { get { return view; } }
        private GridView GridView { get { return view as GridView; } }

        public void Bind(ColumnView v)
        {
            if (editor != null) { RemoveEditor(editor); }
            view = v;
            columnsSignature = null;
            RefreshAll();
        }

        #region Rows and columns

        private void BuildHandles()
        {
            handles.Clear();
            if (view == null) { return; }
            GridView gv = GridView;
            if (gv != null && gv.OptionsView.ShowAutoFilterRow) { handles.Add(GridControl.AutoFilterRowHandle); }
            bool newRowShown = gv != null && gv.OptionsBehavior.Editable && view.Table != null;
            if (newRowShown && gv.OptionsView.NewItemRowPosition == NewItemRowPosition.Top) { handles.Add(GridControl.NewItemRowHandle); }
            for (int i = 0; i < view.RowCount; i++) { handles.Add(i); }
            if (newRowShown && gv.OptionsView.NewItemRowPosition == NewItemRowPosition.Bottom) { handles.Add(GridControl.NewItemRowHandle); }
        }

        private void BuildColumns()
        {
            List<GridColumn> visible = view == null ? new List<GridColumn>() : view.GetVisibleColumns();
            GridView gv = GridView;
            bool expand = gv != null && gv.GetRelationName(0, 0) != null && gv.OptionsView.ShowDetailButtons;
            string signature = (expand ? "+|" : "|") + string.Join("|", visible.ConvertAll(c => c.FieldName + "/" + c.Caption + "/" + c.Width).ToArray());
            if (signature == columnsSignature) { return; }
            columnsSignature = signature;
            syncing = true;
            try
            {
                dgv.RowCount = 0;
                dgv.Columns.Clear();
                shownColumns.Clear();
                hasExpandColumn = expand;
                if (expand)
                {
                    // The real grid draws master-row expand buttons inside its own row area. Here
                    // they are an extra leading text column showing + or −, and a left click on it
                    // only toggles SetMasterRowExpanded.
                    dgv.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "", Width = 20, Resizable = DataGridViewTriState.False, SortMode = DataGridViewColumnSortMode.NotSortable, AutoSizeMode = DataGridViewAutoSizeColumnMode.None });
                }
                foreach (GridColumn c in visible)
                {
                    DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn
                    {
                        HeaderText = c.Caption,
                        Name = c.FieldName,
                        SortMode = DataGridViewColumnSortMode.Programmatic,
                        Width = Math.Max(20, c.Width),
                        FillWeight = Math.Max(1, c.Width),
                        Tag = c
                    };
                    dgv.Columns.Add(col);
                    shownColumns.Add(c);
                }
            }
            finally
            {
                syncing = false;
            }
        }

        private string optionsSignature;

        /// <summary>The view's options are plain settings: when they changed since the last display, show the view again.</summary>
        private void Application_Idle(object sender, EventArgs e)
        {
            // A real GridView applies an option change as soon as the option is set. Here a change
            // is only picked up on the next idle pass, and only for the options compared in
            // OptionsSignature. Other option changes appear only after the next RefreshAll.
            if (view != null && IsHandleCreated && OptionsSignature() != optionsSignature) { RefreshAll(); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { Application.Idle -= Application_Idle; }
            base.Dispose(disposing);
        }

        private string OptionsSignature()
        {
            GridView gv = GridView;
            if (gv == null) { return ""; }
            return gv.OptionsView.ShowFooter + "|" + gv.OptionsView.ShowAutoFilterRow + "|" + gv.OptionsView.NewItemRowPosition + "|" + gv.OptionsBehavior.Editable
                + "|" + gv.OptionsView.RowAutoHeight + "|" + gv.OptionsView.ShowIndicator + "|" + (gv.Appearance.Row.Font == null ? "" : gv.Appearance.Row.Font.ToString());
        }

        /// <summary>Shows the view's data, columns and options again.</summary>
        public void RefreshAll()
        {
            optionsSignature = OptionsSignature();
            if (view == null)
            {
                syncing = true;
                try { dgv.RowCount = 0; dgv.Columns.Clear(); shownColumns.Clear(); columnsSignature = ""; }
                finally { syncing = false; }
                footer.Visible = false;
                return;
            }
            BuildColumns();
            BuildHandles();
            GridView gv = GridView;
            syncing = true;
            try
            {
                if (gv != null)
                {
                    dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                    dgv.RowHeadersVisible = gv.OptionsView.ShowIndicator;
                    dgv.AutoSizeRowsMode = gv.OptionsView.RowAutoHeight ? DataGridViewAutoSizeRowsMode.AllCells : DataGridViewAutoSizeRowsMode.None;
                    dgv.DefaultCellStyle.WrapMode = gv.OptionsView.RowAutoHeight ? DataGridViewTriState.True : DataGridViewTriState.False;
                    if (gv.Appearance.Row.Options.UseFont && gv.Appearance.Row.Font != null) { dgv.DefaultCellStyle.Font = gv.Appearance.Row.Font; }
                    footer.Visible = gv.OptionsView.ShowFooter;
                }
                int count = dgv.Columns.Count == 0 ? 0 : handles.Count;
                if (dgv.RowCount != count) { dgv.RowCount = count; }
                SyncFocusCore();
            }
            finally
            {
                syncing = false;
            }
            dgv.Invalidate();
            footer.Invalidate();
        }

        private int DisplayIndexOf(int handle) { return handles.IndexOf(handle); }

        private int HandleAt(int rowIndex) { return rowIndex >= 0 && rowIndex < handles.Count ? handles[rowIndex] : GridControl.InvalidRowHandle; }

        private GridColumn ColumnAt(int columnIndex)
        {
            if (columnIndex < 0 || columnIndex >= dgv.Columns.Count) { return null; }
            return dgv.Columns[columnIndex].Tag as GridColumn;
        }

        private int ColumnIndexOf(GridColumn column)
        {
            for (int i = 0; i < dgv.Columns.Count; i++) { if (dgv.Columns[i].Tag == column) { return i; } }
            return -1;
        }

        #endregion

        #region Cells

        private void Dgv_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (view == null) { return; }
            int handle = HandleAt(e.RowIndex);
            GridColumn column = ColumnAt(e.ColumnIndex);
            if (column == null)
            {
                GridView gv = GridView;
                e.Value = handle >= 0 && gv != null && gv.GetRelationCount(handle) > 0 ? (gv.GetMasterRowExpanded(handle) ? "−" : "+") : "";
                return;
            }
            if (handle == GridControl.AutoFilterRowHandle)
            {
                // The filter cell shows only the plain string of its value. None of the real
                // auto-filter row's condition buttons or editor painting is drawn.
                e.Value = Convert.ToString(view.GetRowCellValue(handle, column));
                return;
            }
            if (handle == GridControl.NewItemRowHandle && view.GetDataRow(handle) == null)
            {
                e.Value = "";
                return;
            }
            try { e.Value = view.GetRowCellDisplayText(handle, column); }
            catch (Exception) { e.Value = ""; }
        }

        private void Dgv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            GridView gv = GridView;
            if (gv == null) { return; }
            int handle = HandleAt(e.RowIndex);
            GridColumn column = ColumnAt(e.ColumnIndex);
            if (CellError(e.RowIndex, e.ColumnIndex) != "")
            {
                e.CellStyle.BackColor = Color.MistyRose;
                e.CellStyle.SelectionBackColor = Color.IndianRed;
            }
            else if (handle == GridControl.AutoFilterRowHandle || handle == GridControl.NewItemRowHandle)
            {
                e.CellStyle.BackColor = Color.FromArgb(245, 245, 250);
                if (handle == GridControl.NewItemRowHandle && column == FirstColumn && gv.GetDataRow(handle) == null)
                {
                    e.Value = "…";
                    e.FormattingApplied = true;
                }
                return;
            }
            if (column == null) { return; }
            AppearanceObject a;
            try { a = gv.GetCellAppearance(handle, column, handle % 2 == 1); }
            catch (Exception) { return; }
            if (!a.BackColor.IsEmpty) { e.CellStyle.BackColor = a.BackColor; }
            if (!a.ForeColor.IsEmpty) { e.CellStyle.ForeColor = a.ForeColor; }
            if (a.Font != null) { e.CellStyle.Font = a.Font; }
            switch (a.TextOptions.HAlignment)
            {
                case HorzAlignment.Center: e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter; break;
                case HorzAlignment.Far: e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; break;
                case HorzAlignment.Near: e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft; break;
            }
        }

        private GridColumn FirstColumn { get { return shownColumns.Count > 0 ? shownColumns[0] : null; } }

        private void Dgv_CellErrorTextNeeded(object sender, DataGridViewCellErrorTextNeededEventArgs e)
        {
            e.ErrorText = CellError(e.RowIndex, e.ColumnIndex);
        }

        /// <summary>The error set on a column (SetColumnError), shown on the focused row's cell.</summary>
        private string CellError(int rowIndex, int columnIndex)
        {
            if (view == null || !view.HasColumnErrors || HandleAt(rowIndex) != view.FocusedRowHandle) { return ""; }
            GridColumn column = ColumnAt(columnIndex);
            return column == null ? "" : view.GetColumnError(column);
        }

        #endregion

        #region Focus

        public void SyncFocus()
        {
            if (syncing) { return; }
            syncing = true;
            try { SyncFocusCore(); }
            finally { syncing = false; }
        }

        private void SyncFocusCore()
        {
            if (view == null || dgv.Columns.Count == 0) { return; }
            int index = DisplayIndexOf(view.FocusedRowHandle);
            if (index < 0)
            {
                if (dgv.CurrentCell != null) { try { dgv.CurrentCell = null; } catch (InvalidOperationException) { } }
                return;
            }
            int col = ColumnIndexOf(view.FocusedColumn);
            if (col < 0) { col = hasExpandColumn && dgv.Columns.Count > 1 ? 1 : 0; }
            if (dgv.CurrentCell != null && dgv.CurrentCell.RowIndex == index && dgv.CurrentCell.ColumnIndex == col) { return; }
            try { dgv.CurrentCell = dgv.Rows[index].Cells[col]; }
            catch (InvalidOperationException) { }
            catch (ArgumentOutOfRangeException) { }
        }

        private void Dgv_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (syncing || view == null) { return; }
            if (!view.UpdateCurrentRow())
            {
                e.Cancel = true;
                // The row stays focused: show it selected again once the grid is done with the click.
                if (IsHandleCreated) { BeginInvoke(new MethodInvoker(SelectFocusedRow)); }
            }
        }

        private void SelectFocusedRow()
        {
            int index = view == null ? -1 : DisplayIndexOf(view.FocusedRowHandle);
            if (index < 0 || index >= dgv.RowCount) { return; }
            dgv.ClearSelection();
            dgv.Rows[index].Selected = true;
            dgv.Invalidate();
        }

        private void Dgv_CurrentCellChanged(object sender, EventArgs e)
        {
            if (syncing || view == null || dgv.CurrentCell == null) { return; }
            if (!userInput)
            {
                // The DataGridView moved its current cell by itself (first display): the view's focus stays.
                if (IsHandleCreated) { BeginInvoke(new MethodInvoker(SyncFocus)); }
                return;
            }
            syncing = true;
            try
            {
                GridColumn column = ColumnAt(dgv.CurrentCell.ColumnIndex);
                if (column != null) { view.FocusedColumn = column; }
                view.FocusedRowHandle = HandleAt(dgv.CurrentCell.RowIndex);
            }
            finally
            {
                syncing = false;
            }
            if (GridView != null && view == grid.MainView) { grid.SyncFocus(view); }
        }

        private void MoveColumn(int step)
        {
            if (dgv.CurrentCell == null) { return; }
            int col = dgv.CurrentCell.ColumnIndex + step;
            if (col < (hasExpandColumn ? 1 : 0) || col >= dgv.Columns.Count) { return; }
            userInput = true;
            try { dgv.CurrentCell = dgv.Rows[dgv.CurrentCell.RowIndex].Cells[col]; }
            catch (InvalidOperationException) { }
            userInput = false;
        }

        public void FocusGrid()
        {
            if (dgv.CanFocus) { dgv.Focus(); }
        }

        /// <summary>The focused row did not validate: its error cells are marked and the first error is shown by the row.</summary>
        public void ShowRowError(string errorText)
        {
            dgv.Invalidate();
            if (string.IsNullOrEmpty(errorText) && view != null)
            {
                foreach (GridColumn c in view.GetVisibleColumns())
                {
                    errorText = view.GetColumnError(c);
                    if (!string.IsNullOrEmpty(errorText)) { break; }
                }
            }
            int index = view == null ? -1 : DisplayIndexOf(view.FocusedRowHandle);
            if (!string.IsNullOrEmpty(errorText) && dgv.IsHandleCreated && index >= 0)
            {
                Rectangle r = dgv.GetRowDisplayRectangle(index, false);
                rowErrorTip.Show(errorText, dgv, r.X + 24, r.Bottom + 2, 3000);
            }
        }

        private readonly ToolTip rowErrorTip = new ToolTip();

        #endregion

        #region Mouse and keys

        private void Dgv_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (view == null || e.RowIndex < 0 || e.Button != MouseButtons.Left) { return; }
            int handle = HandleAt(e.RowIndex);
            GridColumn column = ColumnAt(e.ColumnIndex);
            if (column == null && hasExpandColumn && GridView != null && handle >= 0)
            {
                GridView.SetMasterRowExpanded(handle, !GridView.GetMasterRowExpanded(handle));
                return;
            }
            if (column != null && view.FocusedRowHandle == handle) { BeginInvoke(new MethodInvoker(ShowEditorByClick)); }
        }

        /// <summary>A click opens the cell's editor; a click on a check box cell also turns the box.</summary>
        private void ShowEditorByClick()
        {
            if (view == null) { return; }
            view.ShowEditor();
            CheckEdit check = view.ActiveEditor as CheckEdit;
            if (check != null && !check.Properties.ReadOnly)
            {
                check.Checked = !check.Checked;
                FocusGrid();
                view.CloseEditor();
            }
        }

        private void Dgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            GridColumn column = ColumnAt(e.ColumnIndex);
            GridView gv = GridView;
            if (column == null || gv == null || e.Button != MouseButtons.Left) { return; }
            if (!view.UpdateCurrentRow()) { return; }
            // In XtraGrid, a Shift+click on a header adds the column to the existing sort and a
            // Ctrl+click clears it. Here every left click drops the sort of all other columns and
            // toggles this one between ascending and descending, with no click that returns it to
            // unsorted.
            ColumnSortOrder next = column.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            foreach (GridColumn c in view.Columns) { if (c != column && c.SortOrder != ColumnSortOrder.None) { c.SortOrder = ColumnSortOrder.None; } }
            column.SortOrder = next;
            dgv.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = next == ColumnSortOrder.Ascending ? SortOrder.Ascending : SortOrder.Descending;
        }

        /// <summary>A key pressed in the grid (not in its editor): the view's KeyDown, then F2/Enter open the editor, Escape undoes the row.</summary>
        private bool Dgv_CommandKey(Keys keyData)
        {
            if (view != null && view.IsEditing && (keyData & Keys.KeyCode) == Keys.Tab && (keyData & (Keys.Control | Keys.Alt)) == Keys.None)
            {
                // Tab in a cell's editor takes its value and moves to the next (Shift: previous) cell.
                if (!view.CloseEditor()) { return true; }
                FocusGrid();
                MoveColumn((keyData & Keys.Shift) == Keys.Shift ? -1 : 1);
                return true;
            }
            if (view == null || !dgv.Focused) { return false; }
            KeyEventArgs e = new KeyEventArgs(keyData);
            view.RaiseKeyDown(e);
            if (e.Handled) { return true; }
            if (e.KeyCode == Keys.F2 || (e.KeyCode == Keys.Enter && !view.IsEditing))
            {
                view.ShowEditor();
                return view.IsEditing;
            }
            if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down))
            {
                view.ShowEditor();
                PopupBaseEdit popup = view.ActiveEditor as PopupBaseEdit;
                if (popup != null) { popup.ShowPopup(); }
                return view.IsEditing;
            }
            if (e.KeyCode == Keys.Escape && view.IsRowModified)
            {
                view.CancelUpdateCurrentRow();
                return true;
            }
            if (e.KeyCode == Keys.Down && view.FocusedRowHandle == GridControl.NewItemRowHandle && view.IsRowModified && dgv.CurrentCell != null && dgv.CurrentCell.RowIndex == dgv.RowCount - 1)
            {
                // Leaving the row being added downwards adds it, even when no row follows it.
                view.UpdateCurrentRow();
                return true;
            }
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown || e.KeyCode == Keys.Home || e.KeyCode == Keys.End || e.KeyCode == Keys.Tab)
            {
                userInput = true;
            }
            return false;
        }

        private void Dgv_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (view == null) { return; }
            if (e.Handled || char.IsControl(e.KeyChar) || view.IsEditing) { return; }
            view.ShowEditor();
            TextEdit text = view.ActiveEditor as TextEdit;
            if (text != null && !(text is LookUpEditBase) && !text.Properties.ReadOnly && !(text is DateEdit))
            {
                text.Text = e.KeyChar.ToString();
                text.SelectionStart = text.Text.Length;
                e.Handled = true;
            }
        }

        #endregion

        #region Editor

        public void PlaceEditor(BaseEdit edit, int rowHandle, GridColumn column)
        {
            int row = DisplayIndexOf(rowHandle);
            int col = ColumnIndexOf(column);
            if (row < 0 || col < 0) { return; }
            editor = edit;
            Rectangle r = dgv.GetCellDisplayRectangle(col, row, false);
            if (r.Width <= 0 || r.Height <= 0) { return; }
            edit.Bounds = new Rectangle(r.X, r.Y, r.Width, Math.Max(r.Height, edit is MemoEdit ? 60 : r.Height));
            dgv.Controls.Add(edit);
            edit.LostFocus += FocusMaybeLeft;
            edit.BringToFront();
            if (edit.CanFocus) { edit.Focus(); }
            if (view is GridView && ((GridView)view).OptionsBehavior.AutoSelectAllInEditor) { edit.SelectAll(); }
        }

        public void RemoveEditor(BaseEdit edit)
        {
            if (edit == null) { return; }
            edit.LostFocus -= FocusMaybeLeft;
            // An editor closed while it has the focus (a click on another cell of the row) leaves the focus in the grid.
            bool focused = edit.ContainsFocus;
            if (dgv.Controls.Contains(edit)) { dgv.Controls.Remove(edit); }
            if (focused) { FocusGrid(); }
            if (editor == edit) { editor = null; }
            dgv.Invalidate();
            FocusMaybeLeft(this, EventArgs.Empty);
        }

        #endregion

        public void BestFit(GridColumn column)
        {
            if (dgv.Columns.Count == 0) { return; }
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                GridColumn c = ColumnAt(i);
                if (c == null || (column != null && c != column)) { continue; }
                int w = Math.Max(dgv.Columns[i].GetPreferredWidth(DataGridViewAutoSizeColumnMode.AllCells, true), 30);
                dgv.Columns[i].FillWeight = w;
                if (dgv.AutoSizeColumnsMode != DataGridViewAutoSizeColumnsMode.Fill) { dgv.Columns[i].Width = w; }
            }
        }

        /// <summary>A DataGridView that hands the keys pressed in it to the view first.</summary>
        private class GridDataGridView : DataGridView
        {
            public Func<Keys, bool> KeyHook;

            protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
            {
                if (KeyHook != null && KeyHook(keyData)) { return true; }
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        /// <summary>The footer: each column's summary under the column.</summary>
        private class FooterPanel : Panel
        {
            private readonly GridViewHost host;

            public FooterPanel(GridViewHost host)
            {
                this.host = host;
                SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
                BackColor = SystemColors.Control;
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                if (host.view == null) { return; }
                for (int i = 0; i < host.dgv.Columns.Count; i++)
                {
                    GridColumn c = host.ColumnAt(i);
                    if (c == null || c.SummaryItem.SummaryType == SummaryItemType.None) { continue; }
                    string text;
                    try { text = c.SummaryItem.GetDisplayText(c.SummaryItem.SummaryValue); }
                    catch (Exception) { text = ""; }
                    Rectangle r = host.dgv.GetColumnDisplayRectangle(i, false);
                    if (r.Width <= 0) { continue; }
                    TextFormatFlags align = c.AppearanceCell.TextOptions.HAlignment == HorzAlignment.Far ? TextFormatFlags.Right
                        : c.AppearanceCell.TextOptions.HAlignment == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left;
                    // Only the column's single SummaryItem is drawn, as plain text across the
                    // column's width. The real footer draws a bordered cell per summary and can
                    // show several summaries from a column's Summary collection.
                    TextRenderer.DrawText(e.Graphics, text, host.dgv.DefaultCellStyle.Font ?? Font, new Rectangle(r.X + 2, 0, r.Width - 4, Height), ForeColor, align | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                }
            }
        }
    }
}
