// Stand-in for the vendor's UI suite: only what FenveTor uses.
// A bar creator makes one bar (or one ribbon page group, on the page it names) and the items of
// its commands, one item per command.
using System.Collections.Generic;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraRichEdit.UI
{
    public abstract class RichEditBarCreator
    {
        private readonly string pageText;
        private readonly string barText;

        protected RichEditBarCreator(string pageText, string barText)
        {
            this.pageText = pageText;
            this.barText = barText;
        }

        /// <summary>The ribbon page the group goes on.</summary>
        public string PageText { get { return pageText; } }

        public virtual Bar CreateBar()
        {
            Bar bar = new Bar();
            bar.BarName = barText;
            bar.Text = barText;
            return bar;
        }

        public virtual RibbonPage CreateRibbonPage()
        {
            RibbonPage page = new RibbonPage();
            page.Text = pageText;
            return page;
        }

        public virtual RibbonPageGroup CreateRibbonPageGroup()
        {
            RibbonPageGroup group = new RibbonPageGroup();
            group.Text = barText;
            return group;
        }

        /// <summary>Adds new items of the bar's commands, in the order the bar shows them.</summary>
        public abstract void PopulateItems(List<BarItem> items);
    }

    public class RichEditFileBarCreator : RichEditBarCreator
    {
        public RichEditFileBarCreator() : base("File", "Common") { }
        public override void PopulateItems(List<BarItem> items)
        {
            items.AddRange(new BarItem[] { new NewDocumentItem(), new OpenDocumentItem(), new SaveDocumentAsItem(), new UndoItem(), new RedoItem() });
        }
    }

    public class RichEditClipboardBarCreator : RichEditBarCreator
    {
        public RichEditClipboardBarCreator() : base("Home", "Clipboard") { }
        public override void PopulateItems(List<BarItem> items)
        {
            items.AddRange(new BarItem[] { new PasteItem(), new CutItem(), new CopyItem(), new PasteSpecialItem() });
        }
    }

    public class RichEditFontBarCreator : RichEditBarCreator
    {
        public RichEditFontBarCreator() : base("Home", "Font") { }
        public override void PopulateItems(List<BarItem> items)
        {
            items.AddRange(new BarItem[] { new ChangeFontNameItem(), new ChangeFontSizeItem(), new FontBoldItem(), new FontItalicItem(), new FontUnderlineItem(), new FontStrikeoutItem(), new ClearFormattingItem() });
        }
    }

    public class RichEditParagraphBarCreator : RichEditBarCreator
    {
        public RichEditParagraphBarCreator() : base("Home", "Paragraph") { }
        public override void PopulateItems(List<BarItem> items)
        {
            items.AddRange(new BarItem[] { new AlignLeftItem(), new AlignCenterItem(), new AlignRightItem(), new BulletsItem(), new DecreaseIndentItem(), new IncreaseIndentItem() });
        }
    }

    public class RichEditStylesBarCreator : RichEditBarCreator
    {
        public RichEditStylesBarCreator() : base("Home", "Styles") { }
        public override void PopulateItems(List<BarItem> items)
        {
            items.Add(new ChangeStyleItem());
        }
    }

    public class RichEditEditingBarCreator : RichEditBarCreator
    {
        public RichEditEditingBarCreator() : base("Home", "Editing") { }
        public override void PopulateItems(List<BarItem> items)
        {
            items.AddRange(new BarItem[] { new FindItem(), new ReplaceItem(), new SelectAllItem() });
        }
    }

    public class RichEditPagesBarCreator : RichEditBarCreator
    {
        public RichEditPagesBarCreator() : base("Insert", "Pages") { }
        public override void PopulateItems(List<BarItem> items)
        {
            items.Add(new InsertPageBreakItem());
        }
    }

    public class RichEditTablesBarCreator : RichEditBarCreator
    {
        public RichEditTablesBarCreator() : base("Insert", "Tables") { }
        public override void PopulateItems(List<BarItem> items)
        {
            items.Add(new InsertTableItem());
        }
    }

    public class RichEditIllustrationsBarCreator : RichEditBarCreator
    {
        public RichEditIllustrationsBarCreator() : base("Insert", "Illustrations") { }
        public override void PopulateItems(List<BarItem> items)
        {
            items.Add(new InsertPictureItem());
        }
    }

    public class RichEditLinksBarCreator : RichEditBarCreator
    {
        public RichEditLinksBarCreator() : base("Insert", "Links") { }
        public override void PopulateItems(List<BarItem> items)
        {
            items.AddRange(new BarItem[] { new InsertBookmarkItem(), new InsertHyperlinkItem() });
        }
    }

    public class RichEditHeaderFooterBarCreator : RichEditBarCreator
    {
        public RichEditHeaderFooterBarCreator() : base("Insert", "Header & Footer") { }
        public override void PopulateItems(List<BarItem> items)
        {
            items.AddRange(new BarItem[] { new EditPageHeaderItem(), new EditPageFooterItem(), new InsertPageNumberItem() });
        }
    }

    public class RichEditHeaderFooterToolsDesignNavigationBarCreator : RichEditBarCreator
    {
        public RichEditHeaderFooterToolsDesignNavigationBarCreator() : base("Header & Footer Tools", "Navigation") { }
        public override void PopulateItems(List<BarItem> items)
        {
            items.AddRange(new BarItem[] { new GoToPageHeaderItem(), new GoToPageFooterItem(), new GoToPreviousHeaderFooterItem(), new GoToNextHeaderFooterItem() });
        }
    }

    public class RichEditHeaderFooterToolsDesignOptionsBarCreator : RichEditBarCreator
    {
        public RichEditHeaderFooterToolsDesignOptionsBarCreator() : base("Header & Footer Tools", "Options") { }
        public override void PopulateItems(List<BarItem> items)
        {
            items.AddRange(new BarItem[] { new ToggleDifferentFirstPageItem(), new ToggleDifferentOddAndEvenPagesItem() });
        }
    }

    public class RichEditHeaderFooterToolsDesignCloseBarCreator : RichEditBarCreator
    {
        public RichEditHeaderFooterToolsDesignCloseBarCreator() : base("Header & Footer Tools", "Close") { }
        public override void PopulateItems(List<BarItem> items)
        {
            items.Add(new CloseHeaderFooterItem());
        }
    }

    public class RichEditSymbolsBarCreator : RichEditBarCreator
    {
        public RichEditSymbolsBarCreator() : base("Insert", "Symbols") { }
        public override void PopulateItems(List<BarItem> items)
        {
            items.Add(new InsertSymbolItem());
        }
    }

    public class RichEditPageSetupBarCreator : RichEditBarCreator
    {
        public RichEditPageSetupBarCreator() : base("Page Layout", "Page Setup") { }
        public override void PopulateItems(List<BarItem> items)
        {
            items.AddRange(new BarItem[] { new ChangeMarginsItem(), new ChangeOrientationItem(), new ChangePaperSizeItem(), new ChangeColumnsItem() });
        }
    }

    public class RichEditMailMergeBarCreator : RichEditBarCreator
    {
        public RichEditMailMergeBarCreator() : base("Mailings", "Mail Merge") { }
        public override void PopulateItems(List<BarItem> items)
        {
            items.AddRange(new BarItem[] { new InsertMergeFieldItem(), new ShowAllFieldCodesItem(), new ViewMergedDataItem() });
        }
    }

    public class RichEditDocumentViewsBarCreator : RichEditBarCreator
    {
        public RichEditDocumentViewsBarCreator() : base("View", "Document Views") { }
        public override void PopulateItems(List<BarItem> items)
        {
            items.AddRange(new BarItem[] { new SimpleViewItem(), new DraftViewItem(), new PrintLayoutViewItem() });
        }
    }

    public class RichEditZoomBarCreator : RichEditBarCreator
    {
        public RichEditZoomBarCreator() : base("View", "Zoom") { }
        public override void PopulateItems(List<BarItem> items)
        {
            items.AddRange(new BarItem[] { new ZoomOutItem(), new ZoomInItem() });
        }
    }

    public class RichEditRowsAndColumnsBarCreator : RichEditBarCreator
    {
        public RichEditRowsAndColumnsBarCreator() : base("Layout", "Rows & Columns") { }
        public override void PopulateItems(List<BarItem> items)
        {
            items.AddRange(new BarItem[] { new InsertTableRowAboveItem(), new InsertTableRowBelowItem(), new InsertTableColumnToLeftItem(), new InsertTableColumnToRightItem(), new DeleteTableRowsItem() });
        }
    }
}
