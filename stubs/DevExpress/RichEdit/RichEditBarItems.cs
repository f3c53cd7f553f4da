// Stand-in for the vendor's UI suite: only what FenveTor uses.
// One bar item type per editor command. Bound to a RichEditControl (by RichEditBarController), an
// item runs its command on the hosted RichTextBox when clicked, where the box has it plainly
// (clipboard, font style, alignment, undo/redo, zoom...); commands the box has no counterpart
// for (tables, headers and footers, mail merge, page setup, views) only raise ItemClick.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Commands;

namespace DevExpress.XtraRichEdit.UI
{
    public class RichEditCommandBarItem : BarButtonItem
    {
        public RichEditCommandBarItem(string caption)
        {
            Caption = caption;
        }

        /// <summary>The editor the command runs on (set by the controller).</summary>
        public RichEditControl RichEditControl { get; internal set; }

        /// <summary>
        /// Raises the click through the base class, then runs Execute on the RichTextBox the
        /// control hosts, but only when a control is bound; an unbound item only raises ItemClick.
        /// DevExpress items instead run their command on the RichEditControl's own document model.
        /// </summary>
        public override void PerformClick()
        {
            base.PerformClick();
            if (RichEditControl != null)
                Execute(RichEditControl.TextBox);
        }

        internal virtual void Execute(RichTextBox box)
        {
        }

        internal static Font SelectionFont(RichTextBox box)
        {
            return box.SelectionFont ?? box.Font;
        }

        internal static void ToggleStyle(RichTextBox box, FontStyle style)
        {
            Font font = SelectionFont(box);
            box.SelectionFont = new Font(font, font.Style ^ style);
        }
    }

    /// <summary>A menu of command items (made once, linked under it by the designer code).</summary>
    public class RichEditCommandSubItem : BarSubItem, IBarSubItem
    {
        private readonly List<BarItem> subItems = new List<BarItem>();

        public RichEditCommandSubItem(string caption, params BarItem[] items)
        {
            Caption = caption;
            subItems.AddRange(items);
        }

        public List<BarItem> GetSubItems()
        {
            return new List<BarItem>(subItems);
        }
    }

    #region File
    public class NewDocumentItem : RichEditCommandBarItem { public NewDocumentItem() : base("New") { } internal override void Execute(RichTextBox box) { box.Clear(); } }
    public class OpenDocumentItem : RichEditCommandBarItem
    {
        public OpenDocumentItem() : base("Open") { }
        internal override void Execute(RichTextBox box)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Rich Text (*.rtf)|*.rtf|Text (*.txt)|*.txt";
                if (dialog.ShowDialog() == DialogResult.OK)
                    box.LoadFile(dialog.FileName, dialog.FilterIndex == 1 ? RichTextBoxStreamType.RichText : RichTextBoxStreamType.PlainText);
            }
        }
    }
    public class SaveDocumentAsItem : RichEditCommandBarItem
    {
        public SaveDocumentAsItem() : base("Save As") { }
        internal override void Execute(RichTextBox box)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "Rich Text (*.rtf)|*.rtf|Text (*.txt)|*.txt";
                if (dialog.ShowDialog() == DialogResult.OK)
                    box.SaveFile(dialog.FileName, dialog.FilterIndex == 1 ? RichTextBoxStreamType.RichText : RichTextBoxStreamType.PlainText);
            }
        }
    }
    public class UndoItem : RichEditCommandBarItem { public UndoItem() : base("Undo") { } internal override void Execute(RichTextBox box) { box.Undo(); } }
    public class RedoItem : RichEditCommandBarItem { public RedoItem() : base("Redo") { } internal override void Execute(RichTextBox box) { box.Redo(); } }
    #endregion

    #region Home
    public class PasteItem : RichEditCommandBarItem { public PasteItem() : base("Paste") { } internal override void Execute(RichTextBox box) { box.Paste(); } }
    public class CutItem : RichEditCommandBarItem { public CutItem() : base("Cut") { } internal override void Execute(RichTextBox box) { box.Cut(); } }
    public class CopyItem : RichEditCommandBarItem { public CopyItem() : base("Copy") { } internal override void Execute(RichTextBox box) { box.Copy(); } }
    public class PasteSpecialItem : RichEditCommandBarItem { public PasteSpecialItem() : base("Paste Special (plain text)") { } internal override void Execute(RichTextBox box) { box.Paste(DataFormats.GetFormat(DataFormats.Text)); } }

    public class FontNameValueItem : RichEditCommandBarItem
    {
        private readonly string name;
        public FontNameValueItem(string name) : base(name) { this.name = name; }
        internal override void Execute(RichTextBox box) { Font font = SelectionFont(box); box.SelectionFont = new Font(name, font.Size, font.Style); }
    }
    public class FontSizeValueItem : RichEditCommandBarItem
    {
        private readonly float size;
        public FontSizeValueItem(float size) : base(size.ToString()) { this.size = size; }
        internal override void Execute(RichTextBox box) { Font font = SelectionFont(box); box.SelectionFont = new Font(font.FontFamily, size, font.Style); }
    }
    /// <summary>
    /// In DevExpress this is an edit item with a font-name box that lists the installed fonts; this
    /// stub gives a submenu of four fixed names instead.
    /// </summary>
    public class ChangeFontNameItem : RichEditCommandSubItem
    {
        public ChangeFontNameItem() : base("Font", new FontNameValueItem("Arial"), new FontNameValueItem("Courier New"), new FontNameValueItem("Times New Roman"), new FontNameValueItem("Verdana")) { }
    }
    /// <summary>
    /// In DevExpress this is an edit item with a font-size box; this stub gives a submenu of six
    /// fixed sizes instead.
    /// </summary>
    public class ChangeFontSizeItem : RichEditCommandSubItem
    {
        public ChangeFontSizeItem() : base("Font Size", new FontSizeValueItem(8), new FontSizeValueItem(10), new FontSizeValueItem(12), new FontSizeValueItem(14), new FontSizeValueItem(18), new FontSizeValueItem(24)) { }
    }
    public class FontBoldItem : RichEditCommandBarItem { public FontBoldItem() : base("Bold") { } internal override void Execute(RichTextBox box) { ToggleStyle(box, FontStyle.Bold); } }
    public class FontItalicItem : RichEditCommandBarItem { public FontItalicItem() : base("Italic") { } internal override void Execute(RichTextBox box) { ToggleStyle(box, FontStyle.Italic); } }
    public class FontUnderlineItem : RichEditCommandBarItem { public FontUnderlineItem() : base("Underline") { } internal override void Execute(RichTextBox box) { ToggleStyle(box, FontStyle.Underline); } }
    public class FontStrikeoutItem : RichEditCommandBarItem { public FontStrikeoutItem() : base("Strikethrough") { } internal override void Execute(RichTextBox box) { ToggleStyle(box, FontStyle.Strikeout); } }
    public class ClearFormattingItem : RichEditCommandBarItem { public ClearFormattingItem() : base("Clear Formatting") { } internal override void Execute(RichTextBox box) { box.SelectionFont = box.Font; box.SelectionColor = box.ForeColor; } }

    public class AlignLeftItem : RichEditCommandBarItem { public AlignLeftItem() : base("Align Left") { } internal override void Execute(RichTextBox box) { box.SelectionAlignment = HorizontalAlignment.Left; } }
    public class AlignCenterItem : RichEditCommandBarItem { public AlignCenterItem() : base("Center") { } internal override void Execute(RichTextBox box) { box.SelectionAlignment = HorizontalAlignment.Center; } }
    public class AlignRightItem : RichEditCommandBarItem { public AlignRightItem() : base("Align Right") { } internal override void Execute(RichTextBox box) { box.SelectionAlignment = HorizontalAlignment.Right; } }
    public class BulletsItem : RichEditCommandBarItem { public BulletsItem() : base("Bullets") { } internal override void Execute(RichTextBox box) { box.SelectionBullet = !box.SelectionBullet; } }
    public class IncreaseIndentItem : RichEditCommandBarItem { public IncreaseIndentItem() : base("Increase Indent") { } internal override void Execute(RichTextBox box) { box.SelectionIndent += 20; } }
    public class DecreaseIndentItem : RichEditCommandBarItem { public DecreaseIndentItem() : base("Decrease Indent") { } internal override void Execute(RichTextBox box) { box.SelectionIndent = Math.Max(0, box.SelectionIndent - 20); } }

    public class StyleValueItem : RichEditCommandBarItem
    {
        private readonly float size;
        private readonly FontStyle style;
        public StyleValueItem(string name, float size, FontStyle style) : base(name) { this.size = size; this.style = style; }
        internal override void Execute(RichTextBox box) { box.SelectionFont = new Font(box.Font.FontFamily, size, style); }
    }
    /// <summary>
    /// In DevExpress this is an edit item that lists the document's styles; this stub offers three
    /// fixed entries, each setting the box's own font family with a fixed size and style.
    /// </summary>
    public class ChangeStyleItem : RichEditCommandSubItem
    {
        public ChangeStyleItem() : base("Styles", new StyleValueItem("Normal", 10, FontStyle.Regular), new StyleValueItem("Heading 1", 16, FontStyle.Bold), new StyleValueItem("Heading 2", 13, FontStyle.Bold)) { }
    }

    /// <summary>
    /// Clicking only raises ItemClick in this stub, unlike DevExpress, which opens its Find dialog.
    /// </summary>
    public class FindItem : RichEditCommandBarItem { public FindItem() : base("Find") { } }
    /// <summary>
    /// Clicking only raises ItemClick in this stub, unlike DevExpress, which opens its Replace
    /// dialog.
    /// </summary>
    public class ReplaceItem : RichEditCommandBarItem { public ReplaceItem() : base("Replace") { } }
    public class SelectAllItem : RichEditCommandBarItem { public SelectAllItem() : base("Select All") { } internal override void Execute(RichTextBox box) { box.SelectAll(); } }
    #endregion

    #region Insert
    /// <summary>
    /// This item and every other one in this region except the symbol ones have no Execute
    /// override, so clicking only raises ItemClick in this stub, unlike DevExpress, which runs the
    /// matching editor command.
    /// </summary>
    public class InsertPageBreakItem : RichEditCommandBarItem { public InsertPageBreakItem() : base("Page Break") { } }
    public class InsertTableItem : RichEditCommandBarItem { public InsertTableItem() : base("Table") { } }
    public class InsertPictureItem : RichEditCommandBarItem { public InsertPictureItem() : base("Picture") { } }
    public class InsertBookmarkItem : RichEditCommandBarItem { public InsertBookmarkItem() : base("Bookmark") { } }
    public class InsertHyperlinkItem : RichEditCommandBarItem { public InsertHyperlinkItem() : base("Hyperlink") { } }
    public class EditPageHeaderItem : RichEditCommandBarItem { public EditPageHeaderItem() : base("Header") { } }
    public class EditPageFooterItem : RichEditCommandBarItem { public EditPageFooterItem() : base("Footer") { } }
    public class InsertPageNumberItem : RichEditCommandBarItem { public InsertPageNumberItem() : base("Page Number") { } }
    public class GoToPageHeaderItem : RichEditCommandBarItem { public GoToPageHeaderItem() : base("Go to Header") { } }
    public class GoToPageFooterItem : RichEditCommandBarItem { public GoToPageFooterItem() : base("Go to Footer") { } }
    public class GoToNextHeaderFooterItem : RichEditCommandBarItem { public GoToNextHeaderFooterItem() : base("Show Next") { } }
    public class GoToPreviousHeaderFooterItem : RichEditCommandBarItem { public GoToPreviousHeaderFooterItem() : base("Show Previous") { } }
    public class ToggleDifferentFirstPageItem : RichEditCommandBarItem { public ToggleDifferentFirstPageItem() : base("Different First Page") { } }
    public class ToggleDifferentOddAndEvenPagesItem : RichEditCommandBarItem { public ToggleDifferentOddAndEvenPagesItem() : base("Different Odd & Even Pages") { } }
    public class CloseHeaderFooterItem : RichEditCommandBarItem { public CloseHeaderFooterItem() : base("Close Header and Footer") { } }

    public class SymbolValueItem : RichEditCommandBarItem
    {
        private readonly string symbol;
        public SymbolValueItem(string symbol) : base(symbol) { this.symbol = symbol; }
        internal override void Execute(RichTextBox box) { box.SelectedText = symbol; }
    }
    /// <summary>
    /// In DevExpress this item opens a symbol dialog; this stub offers a submenu of five fixed
    /// symbols, each typed over the selection.
    /// </summary>
    public class InsertSymbolItem : RichEditCommandSubItem
    {
        public InsertSymbolItem() : base("Symbol", new SymbolValueItem("©"), new SymbolValueItem("®"), new SymbolValueItem("€"), new SymbolValueItem("§"), new SymbolValueItem("°")) { }
    }
    #endregion

    #region Page Layout, Mailings, View, Layout
    /// <summary>
    /// None of these items overrides Execute except the two zoom items, so clicking the rest only
    /// raises ItemClick in this stub, unlike DevExpress, which runs the matching editor command.
    /// </summary>
    public class ChangeMarginsItem : RichEditCommandBarItem { public ChangeMarginsItem() : base("Margins") { } }
    public class ChangeOrientationItem : RichEditCommandBarItem { public ChangeOrientationItem() : base("Orientation") { } }
    public class ChangePaperSizeItem : RichEditCommandBarItem { public ChangePaperSizeItem() : base("Size") { } }
    public class ChangeColumnsItem : RichEditCommandBarItem { public ChangeColumnsItem() : base("Columns") { } }

    public class InsertMergeFieldItem : RichEditCommandBarItem { public InsertMergeFieldItem() : base("Insert Merge Field") { } }
    public class ShowAllFieldCodesItem : RichEditCommandBarItem { public ShowAllFieldCodesItem() : base("Show All Field Codes") { } }
    public class ViewMergedDataItem : RichEditCommandBarItem { public ViewMergedDataItem() : base("View Merged Data") { } }

    public class SimpleViewItem : RichEditCommandBarItem { public SimpleViewItem() : base("Simple View") { } }
    public class DraftViewItem : RichEditCommandBarItem { public DraftViewItem() : base("Draft View") { } }
    public class PrintLayoutViewItem : RichEditCommandBarItem { public PrintLayoutViewItem() : base("Print Layout") { } }
    public class ZoomInItem : RichEditCommandBarItem { public ZoomInItem() : base("Zoom In") { } internal override void Execute(RichTextBox box) { box.ZoomFactor = Math.Min(5f, box.ZoomFactor * 1.25f); } }
    public class ZoomOutItem : RichEditCommandBarItem { public ZoomOutItem() : base("Zoom Out") { } internal override void Execute(RichTextBox box) { box.ZoomFactor = Math.Max(0.2f, box.ZoomFactor / 1.25f); } }

    public class InsertTableRowAboveItem : RichEditCommandBarItem { public InsertTableRowAboveItem() : base("Insert Above") { } }
    public class InsertTableRowBelowItem : RichEditCommandBarItem { public InsertTableRowBelowItem() : base("Insert Below") { } }
    public class InsertTableColumnToLeftItem : RichEditCommandBarItem { public InsertTableColumnToLeftItem() : base("Insert Left") { } }
    public class InsertTableColumnToRightItem : RichEditCommandBarItem { public InsertTableColumnToRightItem() : base("Insert Right") { } }
    public class DeleteTableRowsItem : RichEditCommandBarItem { public DeleteTableRowsItem() : base("Delete Rows") { } }
    #endregion
}
