// Stand-in for the vendor's UI suite: only what FenveTor uses.
// A composite link prints its marginal header area (raised once, on top) and then each of its
// links in order, into one plain document on the page size and margins it is given.
using System.Collections.Generic;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraPrintingLinks
{
    public class CompositeLink : Link
    {
        private readonly List<Link> links = new List<Link>();
        private Margins margins = new Margins(100, 100, 100, 100);

        public CompositeLink()
        {
            PaperKind = PaperKind.A4;
        }

        public CompositeLink(PrintingSystem printingSystem)
            : base(printingSystem)
        {
            PaperKind = PaperKind.A4;
        }

        public event CreateAreaEventHandler CreateMarginalHeaderArea;

        public List<Link> Links { get { return links; } }
        public PaperKind PaperKind { get; set; }

        public Margins Margins
        {
            get { return margins; }
            set { margins = value; }
        }

        internal override void SetUpDocument(PreviewDocument target)
        {
            target.PageWidth = PreviewDocument.PageWidthOf(PaperKind);
            target.Margins = margins;
        }

        internal override void AddBlocks(PreviewDocument target)
        {
            BrickGraphics graph = new BrickGraphics();
            CreateAreaEventHandler handler = CreateMarginalHeaderArea;
            if (handler != null)
                handler(this, new CreateAreaEventArgs(graph));
            target.MarginalHeader = new BrickBlock(graph);
            foreach (Link link in links)
                link.AddBlocks(target);
        }
    }
}
