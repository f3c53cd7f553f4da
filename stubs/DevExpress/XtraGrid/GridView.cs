// Stand-in for the vendor's UI suite: only what FenveTor uses.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum NewItemRowPosition { None, Top, Bottom }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum DetailExpandButtonMode { Default, AlwaysEnabled, CheckDefaultDetail, CheckAllDetails }

    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; private set; }
    }

    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    /// <summary>Handed to CustomRowCellEdit(ForEditing): the handler may choose the cell's editor settings.</summary>
    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem repositoryItem)
        {
            RowHandle = rowHandle;
            Column = column;
            RepositoryItem = repositoryItem;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public RepositoryItem RepositoryItem { get; set; }
    }

    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Appearance = appearance;
        }

        public int RowHandle { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Column = column;
            Appearance = appearance;
        }

        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class CustomMasterRowEventArgs : EventArgs
    {
        public CustomMasterRowEventArgs(int rowHandle) { RowHandle = rowHandle; }

        public int RowHandle { get; private set; }
    }

    public delegate void CustomMasterRowEventHandler(object sender, CustomMasterRowEventArgs e);

    public class MasterRowCanExpandEventArgs : CustomMasterRowEventArgs
    {
        public MasterRowCanExpandEventArgs(int rowHandle, bool allow) : base(rowHandle) { Allow = allow; }
        public bool Allow { get; set; }
    }

    public delegate void MasterRowCanExpandEventHandler(object sender, MasterRowCanExpandEventArgs e);

    #region Options (looks and behaviour switches)

    public class GridOptionsView
    {
        public bool ShowFooter { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
        public bool RowAutoHeight { get; set; }
        public NewItemRowPosition NewItemRowPosition { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowPreviewLines { get; set; } = true;
        public DevExpress.Utils.DefaultBoolean ToolTipVisibility { get; set; }
    }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool AutoSelectAllInEditor { get; set; } = true;
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool UseIndicatorForSelection { get; set; } = true;
    }

    public class GridOptionsNavigation
    {
        public bool UseOfficePageNavigation { get; set; } = true;
        public bool UseTabKey { get; set; } = true;
        public bool AutoMoveRowFocus { get; set; } = true;
    }

    public class GridOptionsDetail
    {
        public bool EnableDetailToolTip { get; set; }
        public DetailExpandButtonMode SmartDetailExpandButtonMode { get; set; }
        public bool EnableMasterViewMode { get; set; } = true;
        public bool ShowDetailTabs { get; set; } = true;
        public bool AllowZoomDetail { get; set; } = true;
    }

    public class GridOptionsPrint
    {
        public bool PrintDetails { get; set; }
    }

    public class GridOptionsCustomization
    {
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
    }

    #endregion

    /// <summary>The grid's table view: columns, rows, the new-item row, editors per cell, styles, master-detail.</summary>
    public class GridView : ColumnView
    {
        private readonly Dictionary<DataRow, Dictionary<int, GridView>> detailViews = new Dictionary<DataRow, Dictionary<int, GridView>>();

        /// <summary>For a detail view, the handle of its master row.</summary>
        public int SourceRowHandle { get; private set; }

        public GridView()
        {
            OptionsView = new GridOptionsView();
            OptionsBehavior = new GridOptionsBehavior();
            OptionsMenu = new GridOptionsMenu();
            OptionsSelection = new GridOptionsSelection();
            OptionsNavigation = new GridOptionsNavigation();
            OptionsDetail = new GridOptionsDetail();
            OptionsPrint = new GridOptionsPrint();
            OptionsCustomization = new GridOptionsCustomization();
        }

        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event CustomRowCellEditEventHandler CustomRowCellEditForEditing;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;
        public event CustomMasterRowEventHandler MasterRowExpanded;
        public event MasterRowCanExpandEventHandler MasterRowExpanding;

        public GridOptionsView OptionsView { get; private set; }
        public GridOptionsBehavior OptionsBehavior { get; private set; }
        public GridOptionsMenu OptionsMenu { get; private set; }
        public GridOptionsSelection OptionsSelection { get; private set; }
        public GridOptionsNavigation OptionsNavigation { get; private set; }
        public GridOptionsDetail OptionsDetail { get; private set; }
        public GridOptionsPrint OptionsPrint { get; private set; }
        public GridOptionsCustomization OptionsCustomization { get; private set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }

        /// <summary>Fits the shown columns' widths to their contents.</summary>
        public void BestFitColumns()
        {
            if (GridControl != null) { GridControl.BestFit(this, null); }
        }

        internal override bool CanEditCell(int rowHandle, GridColumn column)
        {
            if (!OptionsBehavior.Editable) { return rowHandle == AutoFilterRowHandle && column != null; }
            if (rowHandle == AutoFilterRowHandle) { return column != null; }
            return base.CanEditCell(rowHandle, column);
        }

        /// <summary>The cell's editor settings: the column's, then whatever CustomRowCellEdit(ForEditing) handlers choose.</summary>
        internal override RepositoryItem GetCellRepositoryItem(int rowHandle, GridColumn column, bool forEditing)
        {
            RepositoryItem item = column.ColumnEdit;
            // The auto filter row gets a plain text editor, and none for display, whatever the
            // column's ColumnEdit is, whereas DevExpress builds that cell's editor from the
            // column's own editor.
            if (rowHandle == AutoFilterRowHandle) { return forEditing ? new RepositoryItemTextEdit() : null; }
            CustomRowCellEditEventArgs e = new CustomRowCellEditEventArgs(rowHandle, column, item);
            CustomRowCellEdit?.Invoke(this, e);
            if (forEditing)
            {
                CustomRowCellEditForEditing?.Invoke(this, e);
            }
            return e.RepositoryItem;
        }

        /// <summary>The appearance of a cell after the row and cell style handlers and format conditions.</summary>
        internal AppearanceObject GetCellAppearance(int rowHandle, GridColumn column, bool oddRow)
        {
            AppearanceObject a = new AppearanceObject();
            a.Assign(Appearance.Row);
            if (rowHandle >= 0)
            {
                if (OptionsView.EnableAppearanceOddRow && oddRow) { Merge(a, Appearance.OddRow); }
                if (OptionsView.EnableAppearanceEvenRow && !oddRow) { Merge(a, Appearance.EvenRow); }
            }
            if (column != null) { Merge(a, column.AppearanceCell); }
            DataRow row = GetDataRow(rowHandle);
            foreach (StyleFormatCondition f in FormatConditions)
            {
                if (f.Matches(row, RowsMatching)) { Merge(a, f.Appearance); }
            }
            if (rowHandle >= 0 || rowHandle == NewItemRowHandle)
            {
                RowStyle?.Invoke(this, new RowStyleEventArgs(rowHandle, a));
                if (column != null)
                {
                    RowCellStyleEventArgs e = new RowCellStyleEventArgs(rowHandle, column, a);
                    RowCellStyle?.Invoke(this, e);
                }
            }
            return a;
        }

        private static void Merge(AppearanceObject target, AppearanceObject source)
        {
            if (source.Options.UseBackColor && !source.BackColor.IsEmpty) { target.BackColor = source.BackColor; }
            if (source.Options.UseForeColor && !source.ForeColor.IsEmpty) { target.ForeColor = source.ForeColor; }
            if (source.Options.UseFont && source.Font != null) { target.Font = source.Font; }
            if (source.Options.UseTextOptions || source.TextOptions.HAlignment != HorzAlignment.Default)
            {
                if (source.TextOptions.HAlignment != HorzAlignment.Default) { target.TextOptions.HAlignment = source.TextOptions.HAlignment; }
                if (source.TextOptions.VAlignment != VertAlignment.Default) { target.TextOptions.VAlignment = source.TextOptions.VAlignment; }
            }
        }

        #region Master-detail

        /// <summary>The relations of the data under a master row: the level tree's, or the table's child relations.</summary>
        private List<string> GetRelationNames()
        {
            List<string> names = new List<string>();
            GridLevelNode level = GetLevelNode();
            if (level != null)
            {
                foreach (GridLevelNode n in level.Nodes) { if (!string.IsNullOrEmpty(n.RelationName)) { names.Add(n.RelationName); } }
            }
            if (Table != null && (GridControl == null || !GridControl.ShowOnlyPredefinedDetails))
            {
                foreach (DataRelation r in Table.ChildRelations) { if (!names.Contains(r.RelationName)) { names.Add(r.RelationName); } }
            }
            return names;
        }

        private GridLevelNode GetLevelNode()
        {
            if (GridControl == null) { return null; }
            if (ParentView == null) { return GridControl.LevelTree; }
            return GridControl.FindLevel(GridControl.LevelTree, LevelTemplate);
        }

        /// <summary>The view template this detail view was made from.</summary>
        internal BaseView LevelTemplate { get; set; }

        internal int GetRelationCount(int rowHandle) { return GetDataRow(rowHandle) == null ? 0 : GetRelationNames().Count; }

        public string GetRelationName(int rowHandle, int relationIndex)
        {
            List<string> names = GetRelationNames();
            return relationIndex >= 0 && relationIndex < names.Count ? names[relationIndex] : null;
        }

        internal bool GetMasterRowExpanded(int rowHandle)
        {
            DataRow row = GetDataRow(rowHandle);
            return row != null && detailViews.ContainsKey(row);
        }

        /// <summary>The detail view open under an expanded master row, or null.</summary>
        public BaseView GetDetailView(int rowHandle, int relationIndex)
        {
            DataRow row = GetDataRow(rowHandle);
            Dictionary<int, GridView> views;
            GridView v;
            if (row != null && detailViews.TryGetValue(row, out views) && views.TryGetValue(relationIndex, out v)) { return v; }
            return null;
        }

        public void ExpandMasterRow(int rowHandle) { SetMasterRowExpandedEx(rowHandle, 0, true); }
        public void CollapseMasterRow(int rowHandle) { SetMasterRowExpandedEx(rowHandle, -1, false); }
        internal void SetMasterRowExpanded(int rowHandle, bool expanded) { SetMasterRowExpandedEx(rowHandle, 0, expanded); }

        public void SetMasterRowExpanded(int rowHandle, string relationName, bool expanded)
        {
            int index = GetRelationNames().IndexOf(relationName);
            if (index < 0) { return; }
            SetMasterRowExpandedEx(rowHandle, expanded ? index : -1, expanded);
        }

        /// <summary>Opens (MasterRowExpanding, then MasterRowExpanded) or closes the detail of a master row.</summary>
        internal void SetMasterRowExpandedEx(int rowHandle, int relationIndex, bool expanded)
        {
            DataRow row = GetDataRow(rowHandle);
            if (row == null || rowHandle < 0) { return; }
            Dictionary<int, GridView> views;
            detailViews.TryGetValue(row, out views);
            // Collapsing raises no event in this stub, whereas DevExpress raises
            // MasterRowCollapsing, which can cancel the collapse, and then MasterRowCollapsed.
            if (!expanded)
            {
                if (views == null) { return; }
                List<int> keys = new List<int>(views.Keys);
                foreach (int k in keys)
                {
                    if (relationIndex >= 0 && k != relationIndex) { continue; }
                    GridView detail = views[k];
                    views.Remove(k);
                    detail.CloseEditor();
                }
                if (views.Count == 0) { detailViews.Remove(row); }
                if (GridControl != null) { GridControl.OnDetailsChanged(this); }
                return;
            }
            if (views != null && views.ContainsKey(relationIndex)) { return; }
            string relation = GetRelationName(rowHandle, relationIndex);
            if (relation == null || !Table.ChildRelations.Contains(relation)) { return; }
            MasterRowCanExpandEventArgs e = new MasterRowCanExpandEventArgs(rowHandle, true);
            MasterRowExpanding?.Invoke(this, e);
            if (!e.Allow) { return; }
            GridView view = CreateDetailView(relation, rowHandle);
            if (views == null) { detailViews[row] = views = new Dictionary<int, GridView>(); }
            views[relationIndex] = view;
            DataRelation rel = Table.ChildRelations[relation];
            List<string> conditions = new List<string>();
            Dictionary<string, object> links = new Dictionary<string, object>();
            for (int i = 0; i < rel.ChildColumns.Length; i++)
            {
                object key = row[rel.ParentColumns[i]];
                links[rel.ChildColumns[i].ColumnName] = key;
                conditions.Add("[" + rel.ChildColumns[i].ColumnName.Replace("]", "\\]") + "]" + (key == DBNull.Value ? " IS NULL" : " = " + FilterLiteral(key)));
            }
            view.NewRowDefaults = links;
            view.SetDataSource(new DataView(rel.ChildTable, string.Join(" AND ", conditions.ToArray()), "", DataViewRowState.CurrentRows), null);
            if (GridControl != null) { GridControl.OnDetailsChanged(this); }
            MasterRowExpanded?.Invoke(this, new CustomMasterRowEventArgs(rowHandle));
        }

        /// <summary>A value written as a DataView filter literal.</summary>
        private static string FilterLiteral(object value)
        {
            if (value is string) { return "'" + ((string)value).Replace("'", "''") + "'"; }
            if (value is DateTime) { return "#" + ((DateTime)value).ToString("MM/dd/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "#"; }
            if (value is bool) { return (bool)value ? "true" : "false"; }
            if (value is IFormattable) { return ((IFormattable)value).ToString(null, System.Globalization.CultureInfo.InvariantCulture); }
            return "'" + Convert.ToString(value).Replace("'", "''") + "'";
        }

        /// <summary>A view for a detail: a copy of the level's template (settings and event handlers) or a new GridView.</summary>
        private GridView CreateDetailView(string relation, int rowHandle)
        {
            GridLevelNode level = GetLevelNode();
            GridLevelNode node = level == null ? null : level.Nodes.FindRelation(relation);
            GridView template = node == null ? null : node.LevelTemplate as GridView;
            GridView view = new GridView();
            if (template != null)
            {
                template.CopySettingsTo(view);
                template.CopyEventsTo(view);
                view.LevelTemplate = template;
            }
            view.ParentView = this;
            view.SourceRowHandle = rowHandle;
            view.AttachToGrid(GridControl);
            return view;
        }

        internal void AttachToGrid(GridControl grid) { SetGridSilently(grid); }

        /// <summary>The detail views open now, in the order of their master rows.</summary>
        internal List<GridView> GetOpenDetailViews()
        {
            List<GridView> list = new List<GridView>();
            for (int i = 0; i < RowCount; i++)
            {
                Dictionary<int, GridView> views;
                if (detailViews.TryGetValue(GetDataRow(i), out views)) { list.AddRange(views.Values); }
            }
            return list;
        }

        private void CopySettingsTo(GridView v)
        {
            CopyProperties(OptionsView, v.OptionsView);
            CopyProperties(OptionsBehavior, v.OptionsBehavior);
            CopyProperties(OptionsMenu, v.OptionsMenu);
            CopyProperties(OptionsSelection, v.OptionsSelection);
            CopyProperties(OptionsNavigation, v.OptionsNavigation);
            CopyProperties(OptionsDetail, v.OptionsDetail);
            CopyProperties(OptionsPrint, v.OptionsPrint);
            CopyProperties(OptionsCustomization, v.OptionsCustomization);
            v.Appearance.Row.Assign(Appearance.Row);
            v.Appearance.OddRow.Assign(Appearance.OddRow);
            v.Appearance.EvenRow.Assign(Appearance.EvenRow);
            v.Name = Name;
            v.ViewCaption = ViewCaption;
            foreach (GridColumn c in Columns)
            {
                // Only these column fields are copied, so a detail column's AppearanceCell,
                // summaries and similar settings stay at their defaults, whereas DevExpress clones
                // the whole pattern view.
                GridColumn n = new GridColumn { FieldName = c.FieldName, Name = c.Name, Caption = c.Caption, Width = c.Width, ColumnEdit = c.ColumnEdit };
                v.Columns.Add(n);
                n.VisibleIndex = c.VisibleIndex;
            }
        }

        private static void CopyProperties(object from, object to)
        {
            foreach (System.Reflection.PropertyInfo p in from.GetType().GetProperties())
            {
                if (p.CanRead && p.CanWrite) { p.SetValue(to, p.GetValue(from, null), null); }
            }
        }

        internal override void CopyEventsTo(BaseView target)
        {
            base.CopyEventsTo(target);
            GridView t = target as GridView;
            if (t == null) { return; }
            t.CustomRowCellEdit = CustomRowCellEdit;
            t.CustomRowCellEditForEditing = CustomRowCellEditForEditing;
            t.RowCellStyle = RowCellStyle;
            t.RowStyle = RowStyle;
            t.MasterRowExpanded = MasterRowExpanded;
            t.MasterRowExpanding = MasterRowExpanding;
        }

        internal override void SetDataSource(object dataSource, string dataMember)
        {
            detailViews.Clear();
            base.SetDataSource(dataSource, dataMember);
        }

        #endregion
    }
}
