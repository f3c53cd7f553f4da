// Stand-in for the vendor's UI suite: only what FenveTor uses.
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Only None and Expression exist here, so a style condition can match rows only through an
    /// expression, whereas DevExpress also offers value comparisons such as Equal and Between
    /// against a column.
    /// </summary>
    public enum FormatConditionEnum { None, Expression }

    /// <summary>A summary of a field over the view's rows (Sum, Count, Custom...).</summary>
    public class GridSummaryItem
    {
        private ColumnView view;

        public GridSummaryItem() { SummaryType = SummaryItemType.None; }

        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }

        internal ColumnView View { get { return OwnerColumn != null ? OwnerColumn.View : view; } set { view = value; } }
        internal DevExpress.XtraGrid.Columns.GridColumn OwnerColumn { get; set; }
        internal string RealFieldName { get { return string.IsNullOrEmpty(FieldName) && OwnerColumn != null ? OwnerColumn.FieldName : FieldName; } }

        /// <summary>The summary computed over the rows the view shows now.</summary>
        public object SummaryValue
        {
            get { return View == null ? null : View.CalculateSummary(this); }
        }

        /// <summary>The summary's text as the footer shows it.</summary>
        internal string GetDisplayText(object value)
        {
            if (SummaryType == SummaryItemType.None) { return ""; }
            string format = string.IsNullOrEmpty(DisplayFormat) ? "{0}" : DisplayFormat;
            if (!format.Contains("{")) { format = "{0:" + format + "}"; }
            try { return string.Format(format, value); }
            catch (FormatException) { return Convert.ToString(value); }
        }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
    }

    /// <summary>A level of the grid's detail tree: the relation shown under master rows and the view showing it.</summary>
    public class GridLevelNode
    {
        public GridLevelNode() { Nodes = new GridLevelNodeCollection(this); }

        public string RelationName { get; set; }
        public BaseView LevelTemplate { get; set; }
        public GridLevelNodeCollection Nodes { get; private set; }
    }

    public class GridLevelNodeCollection : List<GridLevelNode>
    {
        internal GridLevelNodeCollection(GridLevelNode owner) { }

        public void AddRange(GridLevelNode[] nodes) { base.AddRange(nodes); }

        internal GridLevelNode FindRelation(string relationName) { return Find(n => n.RelationName == relationName); }
    }

    /// <summary>Colours the rows that meet an expression over the row's fields, e.g. "[Type] = 'E'".</summary>
    public class StyleFormatCondition
    {
        public StyleFormatCondition() { Appearance = new AppearanceObject(); Condition = FormatConditionEnum.None; }

        public AppearanceObject Appearance { get; private set; }
        public FormatConditionEnum Condition { get; set; }
        public string Expression { get; set; }

        /// <summary>Whether the row meets the condition.</summary>
        internal bool Matches(DataRow row, Func<string, HashSet<DataRow>> rowsMatching)
        {
            if (row == null || Condition != FormatConditionEnum.Expression) { return false; }
            HashSet<DataRow> set = rowsMatching(Expression);
            return set != null && set.Contains(row);
        }
    }

    public class StyleFormatConditionCollection : List<StyleFormatCondition>
    {
        internal event EventHandler Changed;

        public new void Add(StyleFormatCondition condition) { base.Add(condition); Changed?.Invoke(this, EventArgs.Empty); }
    }
}

namespace DevExpress.XtraGrid.Blending { public sealed class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Repository { public sealed class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Scrolling { public sealed class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.StyleFormatConditions { public sealed class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Views.BandedGrid { public sealed class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Views.Card { public sealed class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo { public sealed class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Views.Layout { public sealed class NamespaceAnchor { } }
namespace DevExpress.XtraGrid.Views.Printing { public sealed class NamespaceAnchor { } }
namespace DevExpress.XtraTreeList { public sealed class NamespaceAnchor { } }
namespace DevExpress.XtraTreeList.Columns { public sealed class NamespaceAnchor { } }
namespace DevExpress.XtraTreeList.Menu { public sealed class NamespaceAnchor { } }
namespace DevExpress.XtraTreeList.Nodes { public sealed class NamespaceAnchor { } }
