// Stand-in for the vendor's UI suite: only what FenveTor uses.
// The plain document that links, reports and charts build, and the plain preview window that
// shows it. Nothing is ever sent to a printer.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    /// <summary>One part of a document, drawn under the previous one.</summary>
    internal abstract class PreviewBlock
    {
        public abstract float Height(Graphics g, float width);

        public abstract void Draw(Graphics g, float left, float top, float width);

        public abstract void AppendText(StringBuilder text);
    }

    /// <summary>Bricks drawn by a CreateArea handler, placed by their own rectangles.</summary>
    internal class BrickBlock : PreviewBlock
    {
        private readonly List<TextBrick> texts;
        private readonly List<KeyValuePair<Image, RectangleF>> images;

        public BrickBlock(BrickGraphics graph)
        {
            texts = graph.TextBricks;
            images = graph.ImageBricks;
        }

        public override float Height(Graphics g, float width)
        {
            float bottom = 0;
            foreach (TextBrick brick in texts)
                bottom = Math.Max(bottom, brick.Rect.Bottom);
            foreach (KeyValuePair<Image, RectangleF> image in images)
                bottom = Math.Max(bottom, image.Value.Bottom);
            return bottom;
        }

        public override void Draw(Graphics g, float left, float top, float width)
        {
            foreach (KeyValuePair<Image, RectangleF> image in images)
            {
                RectangleF r = image.Value;
                g.DrawImage(image.Key, left + r.X, top + r.Y, r.Width, r.Height);
            }
            foreach (TextBrick brick in texts)
            {
                RectangleF r = new RectangleF(left + brick.Rect.X, top + brick.Rect.Y, brick.Rect.Width, brick.Rect.Height);
                if (brick.BackColor.A > 0)
                {
                    using (Brush back = new SolidBrush(brick.BackColor))
                        g.FillRectangle(back, r);
                }
                if (brick.BorderWidth > 0)
                {
                    using (Pen pen = new Pen(Color.Black, brick.BorderWidth))
                        g.DrawRectangle(pen, r.X, r.Y, r.Width, r.Height);
                }
                using (StringFormat format = new StringFormat())
                {
                    format.Alignment = PreviewText.Align(brick.HorzAlignment);
                    g.DrawString(brick.Text ?? "", brick.Font ?? SystemFonts.DefaultFont, Brushes.Black, r, format);
                }
            }
        }

        public override void AppendText(StringBuilder text)
        {
            foreach (TextBrick brick in texts)
            {
                if (!string.IsNullOrEmpty(brick.Text))
                    text.AppendLine(brick.Text);
            }
        }
    }

    /// <summary>Lines of text, each split in up to three parts: left, centre and right.</summary>
    internal class LinesBlock : PreviewBlock
    {
        private readonly List<string[]> lines = new List<string[]>();
        private readonly Font font;

        public LinesBlock(Font font)
        {
            this.font = font;
        }

        public void Add(params string[] parts)
        {
            lines.Add(parts);
        }

        public override float Height(Graphics g, float width)
        {
            return lines.Count * (font.GetHeight(g) + 2);
        }

        public override void Draw(Graphics g, float left, float top, float width)
        {
            float lineHeight = font.GetHeight(g) + 2;
            foreach (string[] parts in lines)
            {
                RectangleF r = new RectangleF(left, top, width, lineHeight);
                StringAlignment[] aligns = parts.Length == 1
                    ? new StringAlignment[] { StringAlignment.Near }
                    : new StringAlignment[] { StringAlignment.Near, StringAlignment.Center, StringAlignment.Far };
                for (int i = 0; i < parts.Length && i < aligns.Length; i++)
                {
                    using (StringFormat format = new StringFormat())
                    {
                        format.Alignment = aligns[i];
                        g.DrawString(parts[i] ?? "", font, Brushes.Black, r, format);
                    }
                }
                top += lineHeight;
            }
        }

        public override void AppendText(StringBuilder text)
        {
            foreach (string[] parts in lines)
            {
                List<string> shown = new List<string>();
                foreach (string part in parts)
                {
                    if (!string.IsNullOrEmpty(part))
                        shown.Add(part);
                }
                text.AppendLine(string.Join("   ", shown.ToArray()));
            }
        }
    }

    /// <summary>A table: a header row and the data rows, in ruled columns.</summary>
    internal class TableBlock : PreviewBlock
    {
        private readonly string[] headers;
        private readonly List<string[]> rows;
        private readonly Font font = new Font(FontFamily.GenericSansSerif, 8.25f);
        private readonly Font headerFont = new Font(FontFamily.GenericSansSerif, 8.25f, FontStyle.Bold);

        public TableBlock(string[] headers, List<string[]> rows)
        {
            this.headers = headers;
            this.rows = rows;
        }

        public override float Height(Graphics g, float width)
        {
            return (rows.Count + 1) * (font.GetHeight(g) + 4) + 4;
        }

        private float[] Widths(Graphics g, float width)
        {
            // A row may have more cells than the headers (a grid's details print one cell to the right).
            int count = headers.Length;
            foreach (string[] row in rows)
                count = Math.Max(count, row.Length);
            float[] widths = new float[count];
            for (int c = 0; c < count; c++)
            {
                widths[c] = c < headers.Length ? g.MeasureString(headers[c] ?? "", headerFont).Width + 6 : 6;
                foreach (string[] row in rows)
                {
                    if (c < row.Length)
                        widths[c] = Math.Max(widths[c], g.MeasureString(row[c] ?? "", font).Width + 6);
                }
            }
            float total = 0;
            foreach (float w in widths)
                total += w;
            if (total > width && total > 0)
            {
                for (int c = 0; c < widths.Length; c++)
                    widths[c] = widths[c] * width / total;
            }
            return widths;
        }

        public override void Draw(Graphics g, float left, float top, float width)
        {
            if (headers.Length == 0)
                return;
            float[] widths = Widths(g, width);
            float lineHeight = font.GetHeight(g) + 4;
            DrawRow(g, headers, headerFont, widths, left, top, lineHeight);
            top += lineHeight;
            foreach (string[] row in rows)
            {
                DrawRow(g, row, font, widths, left, top, lineHeight);
                top += lineHeight;
            }
        }

        private static void DrawRow(Graphics g, string[] cells, Font font, float[] widths, float left, float top, float height)
        {
            float x = left;
            for (int c = 0; c < widths.Length; c++)
            {
                RectangleF r = new RectangleF(x, top, widths[c], height);
                g.DrawRectangle(Pens.Gray, r.X, r.Y, r.Width, r.Height);
                if (c < cells.Length)
                    g.DrawString(cells[c] ?? "", font, Brushes.Black, new RectangleF(r.X + 2, r.Y + 2, r.Width - 4, r.Height - 2));
                x += widths[c];
            }
        }

        public override void AppendText(StringBuilder text)
        {
            text.AppendLine(string.Join("\t", headers));
            foreach (string[] row in rows)
                text.AppendLine(string.Join("\t", row));
        }
    }

    /// <summary>A picture (a chart drawn into a bitmap), scaled to the page width when wider.</summary>
    internal class ImageBlock : PreviewBlock
    {
        private readonly Image image;

        public ImageBlock(Image image)
        {
            this.image = image;
        }

        private float Scale(float width)
        {
            return image.Width > width ? width / image.Width : 1f;
        }

        public override float Height(Graphics g, float width)
        {
            return image.Height * Scale(width);
        }

        public override void Draw(Graphics g, float left, float top, float width)
        {
            float scale = Scale(width);
            g.DrawImage(image, left, top, image.Width * scale, image.Height * scale);
        }

        public override void AppendText(StringBuilder text)
        {
        }
    }

    /// <summary>The blocks of one document, top to bottom.</summary>
    internal class PreviewDocument
    {
        private readonly List<PreviewBlock> blocks = new List<PreviewBlock>();

        public PreviewDocument(string title)
        {
            Title = title;
            PageWidth = 794;
            Margins = new System.Drawing.Printing.Margins(40, 40, 40, 40);
        }

        public string Title { get; private set; }
        public int PageWidth { get; set; }
        public System.Drawing.Printing.Margins Margins { get; set; }
        public List<PreviewBlock> Blocks { get { return blocks; } }

        /// <summary>Drawn inside the top margin, above the blocks.</summary>
        public PreviewBlock MarginalHeader { get; set; }

        public string Text
        {
            get
            {
                StringBuilder text = new StringBuilder();
                if (MarginalHeader != null)
                    MarginalHeader.AppendText(text);
                foreach (PreviewBlock block in blocks)
                    block.AppendText(text);
                return text.ToString();
            }
        }

        public Form CreateForm()
        {
            return new PreviewForm(this);
        }

        /// <summary>Shows the preview; a dialog blocks until it is closed, as Form.ShowDialog does.</summary>
        public void Show(bool dialog)
        {
            // No printer is ever reached: the document is only shown in this plain window, whereas
            // the vendor's preview can also print.
            Form form = CreateForm();
            if (dialog)
            {
                using (form)
                    form.ShowDialog();
            }
            else
            {
                form.Show();
            }
        }

        /// <summary>
        /// Only A5 and Letter get their own width here, and every other paper kind gets the A4
        /// width of 794, unlike the vendor's printing system, which sizes the page for each paper
        /// kind it is given.
        /// </summary>
        public static int PageWidthOf(System.Drawing.Printing.PaperKind kind)
        {
            // Widths in pixels at 96 dpi.
            switch (kind)
            {
                case System.Drawing.Printing.PaperKind.A5:
                    return 559;
                case System.Drawing.Printing.PaperKind.Letter:
                    return 816;
                default:
                    return 794;
            }
        }
    }

    internal static class PreviewText
    {
        public static StringAlignment Align(DevExpress.Utils.HorzAlignment alignment)
        {
            switch (alignment)
            {
                case DevExpress.Utils.HorzAlignment.Center:
                    return StringAlignment.Center;
                case DevExpress.Utils.HorzAlignment.Far:
                    return StringAlignment.Far;
                default:
                    return StringAlignment.Near;
            }
        }
    }

    /// <summary>The page: draws the document's blocks; its Text is the document as plain text.</summary>
    internal class PreviewPage : Control
    {
        private readonly PreviewDocument document;

        public PreviewPage(PreviewDocument document)
        {
            this.document = document;
            BackColor = Color.White;
            DoubleBuffered = true;
            Text = document.Text;
            float height = document.Margins.Top + document.Margins.Bottom;
            using (Bitmap probe = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(probe))
            {
                if (document.MarginalHeader != null)
                    height = Math.Max(height, MarginalTop + document.MarginalHeader.Height(g, ContentWidth) + document.Margins.Bottom);
                foreach (PreviewBlock block in document.Blocks)
                    height += block.Height(g, ContentWidth);
            }
            // At least one page: A4 proportions.
            height = Math.Max(height, document.PageWidth * 297f / 210f);
            // The page is one control as tall as all the blocks together, at least one
            // A4-proportioned page high, and is never split into pages, unlike the vendor's
            // preview, which lays a document out on separate printed pages.
            Size = new Size(document.PageWidth, (int)Math.Ceiling(height));
        }

        private float ContentWidth
        {
            get { return document.PageWidth - document.Margins.Left - document.Margins.Right; }
        }

        private const float MarginalTop = 10;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (document.MarginalHeader != null)
                document.MarginalHeader.Draw(e.Graphics, document.Margins.Left, MarginalTop, ContentWidth);
            float top = document.Margins.Top;
            foreach (PreviewBlock block in document.Blocks)
            {
                block.Draw(e.Graphics, document.Margins.Left, top, ContentWidth);
                top += block.Height(e.Graphics, ContentWidth);
            }
        }
    }

    /// <summary>The preview window: the page on a grey, scrolling background.</summary>
    internal class PreviewForm : Form
    {
        public PreviewForm(PreviewDocument document)
        {
            Text = string.IsNullOrEmpty(document.Title) ? "Aperçu avant impression" : "Aperçu avant impression - " + document.Title;
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(Math.Min(document.PageWidth + 60, 900), 700);
            Panel back = new Panel();
            back.Dock = DockStyle.Fill;
            back.AutoScroll = true;
            back.BackColor = Color.Gray;
            PreviewPage page = new PreviewPage(document);
            page.Location = new Point(10, 10);
            back.Controls.Add(page);
            Controls.Add(back);
        }
    }
}
