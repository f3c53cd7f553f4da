// Stand-in for the vendor's UI suite: only what FenveTor uses.
using System;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum CustomSummaryProcess { Start, Calculate, Finalize }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }

    /// <summary>Handed to CustomSummaryCalculate once with Start, once per row with Calculate, then with Finalize.</summary>
    public class CustomSummaryEventArgs : EventArgs
    {
        public CustomSummaryEventArgs(int rowHandle, object item, CustomSummaryProcess process)
        {
            RowHandle = rowHandle;
            Item = item;
            SummaryProcess = process;
        }

        public int RowHandle { get; private set; }
        public object Item { get; private set; }
        public CustomSummaryProcess SummaryProcess { get; private set; }
        public object TotalValue { get; set; }
    }

    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);
}

namespace DevExpress.Data.Filtering
{
    public sealed class NamespaceAnchor { }
}
