// Stand-in for the vendor's UI suite: only what FenveTor uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// The grid control: DataSource goes to its MainView, which makes one column per data field.
    /// The rows are drawn by a plain DataGridView; details of an expanded master row show under it.
    /// </summary>
    public class GridControl : Control, ISupportInitialize, DevExpress.XtraPrinting.IPrintable
    {
        public const int InvalidRowHandle = ColumnView.InvalidRowHandle;
        public const int NewItemRowHandle = ColumnView.NewItemRowHandle;
        public const int AutoFilterRowHandle = ColumnView.AutoFilterRowHandle;

        private object dataSource;
        private BaseView mainView;
        private readonly GridViewHost mainHost;
        private readonly GridViewHost detailHost;
        private readonly Splitter splitter;
        private int updateCount;
        private bool initializing;

        public GridControl()
        {
            ViewCollection = new ViewRepositoryCollection(this);
            LevelTree = new GridLevelNode();
            LookAndFeel = new UserLookAndFeel();
            // Details of an expanded master row show in this single bottom panel, below a
            // splitter, one view at a time. The real XtraGrid instead draws each opened detail
            // inline, nested directly under its master row.
            detailHost = new GridViewHost(this) { Dock = DockStyle.Bottom, Height = 150, Visible = false };
            splitter = new Splitter { Dock = DockStyle.Bottom, Visible = false };
            mainHost = new GridViewHost(this) { Dock = DockStyle.Fill };
            Controls.Add(mainHost);
            Controls.Add(splitter);
            Controls.Add(detailHost);
            Size = new Size(400, 200);
        }

        [Browsable(false)]
        public ViewRepositoryCollection ViewCollection { get; private set; }
        public GridLevelNode LevelTree { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public bool ShowOnlyPredefinedDetails { get; set; }
        public object MenuManager { get; set; }

        /// <summary>The view shown at the top level.</summary>
        public BaseView MainView
        {
            get
            {
                if (mainView == null && !initializing) { MainView = new GridView(); }
                return mainView;
            }
            set
            {
                if (mainView == value) { return; }
                mainView = value;
                if (value != null)
                {
                    value.GridControl = this;
                    if (dataSource != null) { value.SetDataSource(dataSource, null); }
                }
                mainHost.Bind(value as ColumnView);
            }
        }

        /// <summary>The data: a DataTable or DataView (or a DataSet with DataMember).</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                if (!initializing || mainView != null)
                {
                    BaseView v = MainView;
                    if (v != null) { v.SetDataSource(value, null); }
                }
            }
        }

        public void BeginInit() { initializing = true; }

        public void EndInit()
        {
            initializing = false;
            if (mainView == null && ViewCollection.Count > 0) { MainView = ViewCollection[0]; }
        }

        public void BeginUpdate()
        {
            updateCount++;
            if (mainView != null) { mainView.BeginUpdate(); }
        }

        public void EndUpdate()
        {
            if (updateCount > 0) { updateCount--; }
            if (mainView != null) { mainView.EndUpdate(); }
            if (updateCount == 0) { RefreshView(mainView); }
        }

        #region Printing (rows handed to a printable link)

        /// <summary>
        /// The printable link gets only plain strings here: captions, cell display texts and
        /// summary texts. The real XtraPrinting IPrintable has other members, and the real grid
        /// prints its own drawn layout with appearances.
        /// </summary>
        string[] DevExpress.XtraPrinting.IPrintable.GetPrintHeaders()
        {
            ColumnView v = mainView as ColumnView;
            if (v == null) { return new string[0]; }
            return v.GetVisibleColumns().ConvertAll(c => c.Caption).ToArray();
        }

        List<string[]> DevExpress.XtraPrinting.IPrintable.GetPrintRows()
        {
            List<string[]> rows = new List<string[]>();
            ColumnView v = mainView as ColumnView;
            if (v == null) { return rows; }
            List<GridColumn> columns = v.GetVisibleColumns();
            GridView gv = v as GridView;
            for (int i = 0; i < v.RowCount; i++)
            {
                rows.Add(columns.ConvertAll(c => v.GetRowCellDisplayText(i, c)).ToArray());
                if (gv == null || !gv.OptionsPrint.PrintDetails) { continue; }
                // The expanded details print under their master row, one cell to the right: their captions, rows and footer.
                for (int r = 0; gv.GetRelationName(i, r) != null; r++)
                {
                    GridView detail = gv.GetDetailView(i, r) as GridView;
                    if (detail == null) { continue; }
                    List<GridColumn> detailColumns = detail.GetVisibleColumns();
                    List<string[]> detailRows = new List<string[]> { detailColumns.ConvertAll(c => c.Caption).ToArray() };
                    for (int j = 0; j < detail.RowCount; j++) { detailRows.Add(detailColumns.ConvertAll(c => detail.GetRowCellDisplayText(j, c)).ToArray()); }
                    string[] detailFooter = PrintFooter(detail, detailColumns);
                    if (detailFooter != null) { detailRows.Add(detailFooter); }
                    foreach (string[] d in detailRows)
                    {
                        List<string> shifted = new List<string> { "" };
                        shifted.AddRange(d);
                        rows.Add(shifted.ToArray());
                    }
                }
            }
            string[] footer = PrintFooter(v, columns);
            if (footer != null) { rows.Add(footer); }
            return rows;
        }

        /// <summary>The footer's summaries under their columns, when the view shows a footer with any.</summary>
        private static string[] PrintFooter(ColumnView v, List<GridColumn> columns)
        {
            GridView gv = v as GridView;
            if (gv == null || !gv.OptionsView.ShowFooter || !columns.Exists(c => c.SummaryItem.SummaryType != DevExpress.Data.SummaryItemType.None)) { return null; }
            return columns.ConvertAll(c => c.SummaryItem.SummaryType == DevExpress.Data.SummaryItemType.None ? "" : c.SummaryItem.GetDisplayText(c.SummaryItem.SummaryValue)).ToArray();
        }

        #endregion

        #region Services for the views

        internal void RegisterView(BaseView view)
        {
            if (!ViewCollection.Contains(view) && view.ParentView == null) { ViewCollection.Add(view); }
        }

        internal GridLevelNode FindLevel(GridLevelNode node, BaseView template)
        {
            if (node == null || template == null) { return null; }
            foreach (GridLevelNode n in node.Nodes)
            {
                if (n.LevelTemplate == template) { return n; }
                GridLevelNode found = FindLevel(n, template);
                if (found != null) { return found; }
            }
            return null;
        }

        private GridViewHost HostOf(BaseView view)
        {
            if (view == null) { return null; }
            if (mainHost.View == view) { return mainHost; }
            if (detailHost.View == view) { return detailHost; }
            return null;
        }

        internal void RefreshView(BaseView view)
        {
            if (updateCount > 0) { return; }
            GridViewHost host = HostOf(view);
            if (host != null) { host.RefreshAll(); }
        }

        internal void SyncFocus(BaseView view)
        {
            GridViewHost host = HostOf(view);
            if (host != null) { host.SyncFocus(); }
            if (view == mainView) { UpdateDetailHost(); }
        }

        internal void PlaceEditor(ColumnView view, BaseEdit editor, int rowHandle, GridColumn column)
        {
            GridViewHost host = HostOf(view);
            if (host != null) { host.PlaceEditor(editor, rowHandle, column); }
        }

        internal void RemoveEditor(ColumnView view, BaseEdit editor)
        {
            GridViewHost host = HostOf(view);
            if (host != null) { host.RemoveEditor(editor); }
        }

        internal void FocusView(ColumnView view)
        {
            GridViewHost host = HostOf(view);
            if (host != null) { host.FocusGrid(); }
        }

        internal void ShowRowError(ColumnView view, string errorText)
        {
            GridViewHost host = HostOf(view);
            if (host != null) { host.ShowRowError(errorText); }
        }

        internal void BestFit(ColumnView view, GridColumn column)
        {
            GridViewHost host = HostOf(view);
            if (host != null) { host.BestFit(column); }
        }

        internal void OnDetailsChanged(GridView view)
        {
            if (view == mainView) { UpdateDetailHost(); }
            RefreshView(view);
        }

        /// <summary>Shows the detail of the focused master row when it is expanded.</summary>
        private void UpdateDetailHost()
        {
            GridView master = mainView as GridView;
            // Only the focused row's first relation is shown, or else the last opened detail. The
            // real grid shows every expanded detail at the same time.
            GridView detail = master == null ? null : master.GetDetailView(master.FocusedRowHandle, 0) as GridView;
            if (detail == null && master != null)
            {
                List<GridView> open = master.GetOpenDetailViews();
                if (open.Count > 0) { detail = open[open.Count - 1]; }
            }
            if (detailHost.View != detail) { detailHost.Bind(detail); }
            detailHost.Visible = detail != null;
            splitter.Visible = detail != null;
        }

        #endregion

        public class ViewRepositoryCollection : CollectionBase
        {
            private readonly GridControl owner;

            internal ViewRepositoryCollection(GridControl owner) { this.owner = owner; }

            public BaseView this[int index] { get { return (BaseView)List[index]; } }
            public int Add(BaseView view) { return List.Add(view); }
            public void AddRange(BaseView[] views) { foreach (BaseView v in views) { if (!Contains(v)) { Add(v); } } }
            public bool Contains(BaseView view) { return List.Contains(view); }
            public void Remove(BaseView view) { List.Remove(view); }

            protected override void OnInsertComplete(int index, object value)
            {
                BaseView v = (BaseView)value;
                if (v.GridControl != owner) { v.GridControl = owner; }
            }
        }
    }
}
