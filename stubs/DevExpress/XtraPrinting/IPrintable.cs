// Stand-in for the vendor's UI suite: only what FenveTor uses.
using System.Collections.Generic;

namespace DevExpress.XtraPrinting
{
    /// <summary>
    /// A grid (or any printable control of the stand-in) hands its rows to a
    /// PrintableComponentLink through this; internal to the stand-in assembly.
    /// </summary>
    internal interface IPrintable
    {
        /// <summary>Captions of the shown columns, in their order.</summary>
        string[] GetPrintHeaders();

        /// <summary>Display texts of the shown columns, one array per row as the control shows them.</summary>
        List<string[]> GetPrintRows();
    }
}
