// Stand-in for the vendor's UI suite: only what FenveTor uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
    }

    /// <summary>A column of a view: the data field it shows (FieldName), and how.</summary>
    public class GridColumn : Component
    {
        private bool visible = true;
        private int visibleIndex = -1;
        private int width = 75;
        private string caption;
        private ColumnSortOrder sortOrder;
        private RepositoryItem columnEdit;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn();
            AppearanceCell = new AppearanceObject();
            AppearanceHeader = new AppearanceObject();
            DisplayFormat = new FormatInfo();
            SummaryItem = new GridColumnSummaryItem { OwnerColumn = this };
            SortIndex = -1;
        }

        /// <summary>The view the column belongs to.</summary>
        internal ColumnView View { get; set; }

        public string Name { get; set; }
        public string FieldName { get; set; }
        public object Tag { get; set; }
        public OptionsColumn OptionsColumn { get; private set; }
        public AppearanceObject AppearanceCell { get; private set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public GridColumnSummaryItem SummaryItem { get; private set; }
        public UnboundColumnType UnboundType { get; set; }
        internal int SortIndex { get; set; }

        public string Caption
        {
            get { return string.IsNullOrEmpty(caption) ? FieldName : caption; }
            set { caption = value; Changed(); }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value) { return; }
                visible = value;
                if (value && visibleIndex < 0 && View != null) { visibleIndex = View.NextVisibleIndex(); }
                Changed();
            }
        }

        /// <summary>Position among the shown columns; -1 hides the column.</summary>
        public int VisibleIndex
        {
            get { return visible ? visibleIndex : -1; }
            set
            {
                visibleIndex = value;
                visible = value >= 0;
                Changed();
            }
        }

        internal int OrderKey { get { return visibleIndex; } set { visibleIndex = value; } }

        public int Width
        {
            get { return width; }
            set { width = value; Changed(); }
        }

        /// <summary>Sorting the view's rows by this column.</summary>
        public ColumnSortOrder SortOrder
        {
            get { return sortOrder; }
            set
            {
                sortOrder = value;
                if (value == ColumnSortOrder.None) { SortIndex = -1; }
                else if (SortIndex < 0 && View != null) { SortIndex = View.NextSortIndex(this); }
                if (View != null) { View.OnSortChanged(); }
            }
        }

        /// <summary>The editor settings used for this column's cells.</summary>
        public RepositoryItem ColumnEdit
        {
            get { return columnEdit; }
            set { columnEdit = value; Changed(); }
        }

        private void Changed()
        {
            if (View != null) { View.OnColumnsChanged(); }
        }

        public override string ToString() { return Caption; }
    }

    public class GridColumnCollection : CollectionBase, IEnumerable<GridColumn>
    {
        private readonly ColumnView view;

        public GridColumnCollection(ColumnView view) { this.view = view; }

        public GridColumn this[int index] { get { return (GridColumn)List[index]; } }

        /// <summary>The column showing the given field (or named so); null when there is none.</summary>
        public GridColumn this[string fieldName]
        {
            get
            {
                foreach (GridColumn c in List)
                {
                    if (string.Equals(c.FieldName, fieldName, StringComparison.Ordinal)) { return c; }
                }
                foreach (GridColumn c in List)
                {
                    if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) { return c; }
                }
                foreach (GridColumn c in List)
                {
                    if (string.Equals(c.Name, fieldName, StringComparison.Ordinal)) { return c; }
                }
                return null;
            }
        }

        public int Add(GridColumn column)
        {
            return List.Add(column);
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn c in columns) { Add(c); }
        }

        internal bool Contains(GridColumn column) { return List.Contains(column); }

        protected override void OnInsertComplete(int index, object value)
        {
            GridColumn c = (GridColumn)value;
            c.View = view;
            if (c.Visible && c.OrderKey < 0) { c.OrderKey = view.NextVisibleIndex(); }
            view.OnColumnsChanged();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            ((GridColumn)value).View = null;
            view.OnColumnsChanged();
        }

        protected override void OnClearComplete() { view.OnColumnsChanged(); }

        public new IEnumerator<GridColumn> GetEnumerator()
        {
            foreach (GridColumn c in List) { yield return c; }
        }
    }

    /// <summary>A sort the designer sets on a view (column and order).</summary>
    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; private set; }
        public ColumnSortOrder SortOrder { get; private set; }
    }

    public class GridColumnSortInfoCollection : List<GridColumnSortInfo>
    {
        public void AddRange(GridColumnSortInfo[] infos)
        {
            foreach (GridColumnSortInfo i in infos)
            {
                Add(i);
                if (i.Column != null) { i.Column.SortOrder = i.SortOrder; }
            }
        }
    }
}
