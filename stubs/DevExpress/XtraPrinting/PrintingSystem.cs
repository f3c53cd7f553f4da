// Stand-in for the vendor's UI suite: only what FenveTor uses.
// Links build a plain document: a Link raises CreateDetailArea and keeps the bricks drawn on
// e.Graph; a PrintableComponentLink prints its page header lines and its component's rows as a
// table. ShowPreviewDialog/ShowPreview open the plain preview window (PreviewDocument.cs).
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraPrinting
{
    public enum BrickAlignment
    {
        None,
        Near,
        Center,
        Far
    }

    public enum BorderSide
    {
        None
    }

    public class PrintingSystem : Component, ISupportInitialize
    {
        public PrintingSystem()
        {
        }

        public PrintingSystem(IContainer container)
            : this()
        {
            if (container != null)
                container.Add(this);
        }

        /// <summary>
        /// Stored but never read in this stub, so it has no effect on the preview, unlike
        /// DevExpress, where it controls page numbering.
        /// </summary>
        public bool ContinuousPageNumbering { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class TextBrick
    {
        public TextBrick()
        {
            BackColor = Color.Transparent;
        }

        public string Text { get; set; }
        public Font Font { get; set; }
        public RectangleF Rect { get; set; }
        public float BorderWidth { get; set; }
        public Color BackColor { get; set; }
        public HorzAlignment HorzAlignment { get; set; }
    }

    /// <summary>What a CreateArea handler draws on: it keeps the bricks and images.</summary>
    public class BrickGraphics
    {
        private readonly List<TextBrick> textBricks = new List<TextBrick>();
        private readonly List<KeyValuePair<Image, RectangleF>> imageBricks = new List<KeyValuePair<Image, RectangleF>>();

        internal List<TextBrick> TextBricks { get { return textBricks; } }
        internal List<KeyValuePair<Image, RectangleF>> ImageBricks { get { return imageBricks; } }

        public void DrawBrick(TextBrick brick)
        {
            textBricks.Add(brick);
        }

        /// <summary>
        /// The sides and backColor arguments are ignored here and nothing is returned, unlike
        /// DevExpress, which returns an image brick drawn with that background and those borders.
        /// </summary>
        public void DrawImage(Image image, RectangleF rect, BorderSide sides, Color backColor)
        {
            // A copy, so the picture stays the same when the caller changes or frees its bitmap.
            imageBricks.Add(new KeyValuePair<Image, RectangleF>(new Bitmap(image), rect));
        }
    }

    public delegate void CreateAreaEventHandler(object sender, CreateAreaEventArgs e);

    public class CreateAreaEventArgs : EventArgs
    {
        public CreateAreaEventArgs(BrickGraphics graph)
        {
            Graph = graph;
        }

        public BrickGraphics Graph { get; private set; }
    }

    public class PageArea
    {
        private readonly StringCollection content = new StringCollection();

        /// <summary>Up to three texts: left, centre and right.</summary>
        public StringCollection Content { get { return content; } }
        public BrickAlignment LineAlignment { get; set; }
    }

    public class PageHeaderFooter
    {
        private readonly PageArea header = new PageArea();

        public PageArea Header { get { return header; } }
    }

    public class Link : Component
    {
        private PreviewDocument document;

        public Link()
        {
        }

        public Link(PrintingSystem printingSystem)
        {
            PrintingSystem = printingSystem;
        }

        public event CreateAreaEventHandler CreateDetailArea;

        public PrintingSystem PrintingSystem { get; set; }

        public void CreateDocument()
        {
            document = new PreviewDocument(DocumentTitle());
            SetUpDocument(document);
            AddBlocks(document);
        }

        public void ShowPreview()
        {
            if (document == null)
                CreateDocument();
            document.Show(false);
        }

        public void ShowPreviewDialog()
        {
            if (document == null)
                CreateDocument();
            document.Show(true);
        }

        internal virtual string DocumentTitle()
        {
            return "";
        }

        internal virtual void SetUpDocument(PreviewDocument target)
        {
        }

        /// <summary>Adds what this link prints to a document (also when it is part of a composite link).</summary>
        internal virtual void AddBlocks(PreviewDocument target)
        {
            // Only the detail area event is raised in this stub; DevExpress links also raise their
            // report and page header and footer area events.
            BrickGraphics graph = new BrickGraphics();
            CreateAreaEventHandler handler = CreateDetailArea;
            if (handler != null)
                handler(this, new CreateAreaEventArgs(graph));
            target.Blocks.Add(new BrickBlock(graph));
        }
    }

    public class PrintableComponentLink : Link
    {
        private readonly DevExpress.XtraPrinting.PageHeaderFooter pageHeaderFooter = new DevExpress.XtraPrinting.PageHeaderFooter();

        public PrintableComponentLink()
        {
        }

        public PrintableComponentLink(PrintingSystem printingSystem)
            : base(printingSystem)
        {
        }

        /// <summary>The control printed; a grid gives its rows as the view shows them.</summary>
        public IComponent Component { get; set; }

        public object PageHeaderFooter { get { return pageHeaderFooter; } }

        internal override string DocumentTitle()
        {
            foreach (string part in pageHeaderFooter.Header.Content)
            {
                if (!string.IsNullOrEmpty(part))
                    return part.Replace("\n", " ");
            }
            return "";
        }

        internal override void AddBlocks(PreviewDocument target)
        {
            StringCollection content = pageHeaderFooter.Header.Content;
            // The page header is printed once, above the rows, not at the top of every page as
            // DevExpress prints it.
            if (content.Count > 0)
            {
                LinesBlock header = new LinesBlock(new Font(FontFamily.GenericSansSerif, 10f, FontStyle.Bold));
                string[] parts = new string[content.Count];
                content.CopyTo(parts, 0);
                // A part may hold several lines; each line of each part keeps its column.
                string[][] split = new string[parts.Length][];
                int lineCount = 0;
                for (int i = 0; i < parts.Length; i++)
                {
                    split[i] = (parts[i] ?? "").Split('\n');
                    lineCount = Math.Max(lineCount, split[i].Length);
                }
                for (int line = 0; line < lineCount; line++)
                {
                    string[] row = new string[parts.Length];
                    for (int i = 0; i < parts.Length; i++)
                        row[i] = line < split[i].Length ? split[i][line] : "";
                    header.Add(row);
                }
                header.Add("");
                target.Blocks.Add(header);
            }
            IPrintable printable = Component as IPrintable;
            if (printable != null)
                target.Blocks.Add(new TableBlock(printable.GetPrintHeaders(), printable.GetPrintRows()));
        }
    }
}
