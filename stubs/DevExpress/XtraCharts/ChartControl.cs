// Stand-in for the vendor's UI suite: only what FenveTor uses.
// The chart draws its series plainly, with its titles: bar series as side-by-side bars (one group
// per point argument, in the order the arguments first appear, one coloured bar per series, a
// value axis from 0 and a legend of the series); a pie series (the first series is a pie) as one
// slice per point with a legend of the arguments and their shares. ShowPrintPreview shows the
// same drawing in the plain preview window.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraCharts
{
    public enum ViewType
    {
        Bar,
        Pie
    }

    public enum ChartTitleDockStyle
    {
        Top,
        Bottom
    }

    public class SeriesPoint
    {
        public SeriesPoint(string argument, double[] values)
        {
            Argument = argument ?? "";
            Values = values ?? new double[0];
        }

        public string Argument { get; private set; }
        public double[] Values { get; private set; }
    }

    public class SeriesPointCollection : IEnumerable<SeriesPoint>
    {
        private readonly List<SeriesPoint> points = new List<SeriesPoint>();
        private readonly Series series;

        internal SeriesPointCollection(Series series)
        {
            this.series = series;
        }

        public int Count { get { return points.Count; } }

        public SeriesPoint this[int index] { get { return points[index]; } }

        public int Add(SeriesPoint point)
        {
            points.Add(point);
            if (series.Chart != null)
                series.Chart.Invalidate();
            return points.Count - 1;
        }

        public IEnumerator<SeriesPoint> GetEnumerator()
        {
            return points.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return points.GetEnumerator();
        }
    }

    public class SeriesLabelBase
    {
    }

    public class SideBySideBarSeriesLabel : SeriesLabelBase, ISupportInitialize
    {
        public bool LineVisible { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>The settings new series start from (looks only here).</summary>
    public class SeriesBase
    {
        public SeriesLabelBase Label { get; set; }
    }

    public class Series : SeriesBase
    {
        private readonly SeriesPointCollection points;

        public Series()
            : this("", ViewType.Bar)
        {
        }

        public Series(string name, ViewType viewType)
        {
            Name = name ?? "";
            ViewType = viewType;
            points = new SeriesPointCollection(this);
        }

        public string Name { get; set; }
        public ViewType ViewType { get; private set; }
        public SeriesPointCollection Points { get { return points; } }

        internal ChartControl Chart { get; set; }
    }

    public class SeriesCollection : IEnumerable<Series>
    {
        private readonly List<Series> list = new List<Series>();
        private readonly ChartControl chart;

        internal SeriesCollection(ChartControl chart)
        {
            this.chart = chart;
        }

        public int Count { get { return list.Count; } }

        public Series this[int index] { get { return list[index]; } }

        /// <summary>Adds a series; a series already in the chart is not added twice.</summary>
        public int Add(Series series)
        {
            int index = list.IndexOf(series);
            if (index >= 0)
                return index;
            series.Chart = chart;
            list.Add(series);
            chart.Invalidate();
            return list.Count - 1;
        }

        public void Clear()
        {
            foreach (Series series in list)
                series.Chart = null;
            list.Clear();
            chart.Invalidate();
        }

        public IEnumerator<Series> GetEnumerator()
        {
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }

    public class ChartTitle
    {
        public ChartTitle()
        {
            Text = "";
            Alignment = StringAlignment.Center;
            TextColor = Color.Black;
        }

        public string Text { get; set; }
        public StringAlignment Alignment { get; set; }
        public ChartTitleDockStyle Dock { get; set; }
        public Font Font { get; set; }
        public Color TextColor { get; set; }
    }

    public class ChartTitleCollection : IEnumerable<ChartTitle>
    {
        private readonly List<ChartTitle> list = new List<ChartTitle>();
        private readonly ChartControl chart;

        internal ChartTitleCollection(ChartControl chart)
        {
            this.chart = chart;
        }

        public int Count { get { return list.Count; } }

        public void AddRange(ChartTitle[] titles)
        {
            list.AddRange(titles);
            chart.Invalidate();
        }

        public void Clear()
        {
            list.Clear();
            chart.Invalidate();
        }

        public IEnumerator<ChartTitle> GetEnumerator()
        {
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return list.GetEnumerator();
        }
    }

    public class ChartControl : Control, ISupportInitialize
    {
        private static readonly Color[] Palette =
        {
            Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.Goldenrod, Color.MediumPurple,
            Color.DarkOrange, Color.CadetBlue, Color.OliveDrab, Color.Sienna, Color.SlateGray
        };

        private readonly SeriesCollection series;
        private readonly ChartTitleCollection titles;
        private readonly SeriesBase seriesTemplate = new SeriesBase();

        public ChartControl()
        {
            series = new SeriesCollection(this);
            titles = new ChartTitleCollection(this);
            BackColor = Color.White;
            DoubleBuffered = true;
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public SeriesCollection Series { get { return series; } }
        public ChartTitleCollection Titles { get { return titles; } }
        public SeriesBase SeriesTemplate { get { return seriesTemplate; } }

        /// <summary>The series as the designer code lists them.</summary>
        public Series[] SeriesSerializable
        {
            get
            {
                List<Series> list = new List<Series>(series);
                return list.ToArray();
            }
            set
            {
                series.Clear();
                if (value != null)
                {
                    foreach (Series one in value)
                        series.Add(one);
                }
            }
        }

        /// <summary>
        /// Empty in this stub, so every change to series, points or titles repaints at once;
        /// DevExpress holds back chart updates between BeginInit and EndInit.
        /// </summary>
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        /// <summary>Shows the chart as drawn now in the plain preview window (not modal).</summary>
        public void ShowPrintPreview()
        {
            int width = Math.Max(Width, 400);
            int height = Math.Max(Height, 300);
            Bitmap picture = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(picture))
            {
                g.Clear(Color.White);
                DrawChart(g, new Rectangle(0, 0, width, height));
            }
            PreviewDocument document = new PreviewDocument(Text);
            document.Blocks.Add(new ImageBlock(picture));
            document.Show(false);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawChart(e.Graphics, ClientRectangle);
        }

        private void DrawPie(Graphics g, Rectangle area, Series pie)
        {
            double total = 0;
            foreach (SeriesPoint point in pie.Points)
            {
                if (point.Values.Length > 0 && point.Values[0] > 0)
                    total += point.Values[0];
            }
            int lineHeight = (int)Math.Ceiling(Font.GetHeight(g)) + 4;
            int legendWidth = 0;
            List<string> labels = new List<string>();
            foreach (SeriesPoint point in pie.Points)
            {
                double value = point.Values.Length > 0 ? point.Values[0] : 0;
                string label = point.Argument + " : " + value.ToString("0.##")
                    + (total > 0 ? " (" + (100 * Math.Max(0, value) / total).ToString("0.#") + " %)" : "");
                labels.Add(label);
                legendWidth = Math.Max(legendWidth, (int)g.MeasureString(label, Font).Width + 24);
            }
            for (int p = 0; p < labels.Count; p++)
            {
                int x = area.Right - legendWidth;
                int y = area.Top + p * lineHeight;
                using (Brush brush = new SolidBrush(Palette[p % Palette.Length]))
                    g.FillRectangle(brush, x, y + 2, 12, lineHeight - 6);
                g.DrawString(labels[p], Font, Brushes.Black, x + 16, y);
            }
            int size = Math.Max(10, Math.Min(area.Width - legendWidth - 16, area.Height - 8));
            Rectangle circle = new Rectangle(area.Left + 8, area.Top + (area.Height - size) / 2, size, size);
            if (total <= 0)
            {
                g.DrawEllipse(Pens.Gray, circle);
                return;
            }
            float start = -90f;
            for (int p = 0; p < pie.Points.Count; p++)
            {
                SeriesPoint point = pie.Points[p];
                double value = point.Values.Length > 0 ? point.Values[0] : 0;
                if (value <= 0)
                    continue;
                float sweep = (float)(360.0 * value / total);
                using (Brush brush = new SolidBrush(Palette[p % Palette.Length]))
                    g.FillPie(brush, circle, start, sweep);
                g.DrawPie(Pens.White, circle, start, sweep);
                start += sweep;
            }
        }

        private void DrawChart(Graphics g, Rectangle bounds)
        {
            Rectangle area = Rectangle.Inflate(bounds, -8, -8);
            // Titles: top ones from the top down, bottom ones from the bottom up.
            foreach (ChartTitle title in titles)
            {
                Font font = title.Font ?? new Font(Font.FontFamily, 12f);
                int height = (int)Math.Ceiling(font.GetHeight(g)) + 4;
                Rectangle r = title.Dock == ChartTitleDockStyle.Bottom
                    ? new Rectangle(area.Left, area.Bottom - height, area.Width, height)
                    : new Rectangle(area.Left, area.Top, area.Width, height);
                using (StringFormat format = new StringFormat())
                using (Brush brush = new SolidBrush(title.TextColor))
                {
                    format.Alignment = title.Alignment;
                    g.DrawString(title.Text ?? "", font, brush, r, format);
                }
                if (title.Dock == ChartTitleDockStyle.Bottom)
                    area.Height -= height;
                else
                {
                    area.Y += height;
                    area.Height -= height;
                }
            }

            // Once the first series is a pie, only that series is drawn and every other series is
            // ignored; DevExpress draws a separate pie for each pie series.
            if (series.Count > 0 && series[0].ViewType == ViewType.Pie)
            {
                DrawPie(g, area, series[0]);
                return;
            }

            List<string> arguments = new List<string>();
            double max = 0;
            foreach (Series one in series)
            {
                foreach (SeriesPoint point in one.Points)
                {
                    if (!arguments.Contains(point.Argument))
                        arguments.Add(point.Argument);
                    if (point.Values.Length > 0)
                        max = Math.Max(max, point.Values[0]);
                }
            }
            if (arguments.Count == 0)
                return;
            if (max <= 0)
                max = 1;

            // Legend on the right.
            int legendWidth = 0;
            for (int s = 0; s < series.Count; s++)
                legendWidth = Math.Max(legendWidth, (int)g.MeasureString(series[s].Name, Font).Width + 24);
            int lineHeight = (int)Math.Ceiling(Font.GetHeight(g)) + 4;
            for (int s = 0; s < series.Count; s++)
            {
                int x = area.Right - legendWidth;
                int y = area.Top + s * lineHeight;
                using (Brush brush = new SolidBrush(Palette[s % Palette.Length]))
                    g.FillRectangle(brush, x, y + 2, 12, lineHeight - 6);
                g.DrawString(series[s].Name, Font, Brushes.Black, x + 16, y);
            }

            // Axes.
            int axisLabelWidth = (int)g.MeasureString(max.ToString("0.##"), Font).Width + 6;
            Rectangle plot = new Rectangle(area.Left + axisLabelWidth, area.Top + 4,
                Math.Max(10, area.Width - axisLabelWidth - legendWidth - 8), Math.Max(10, area.Height - lineHeight - 8));
            g.DrawLine(Pens.Black, plot.Left, plot.Top, plot.Left, plot.Bottom);
            g.DrawLine(Pens.Black, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            for (int step = 0; step <= 4; step++)
            {
                double value = max * step / 4;
                int y = plot.Bottom - (int)(plot.Height * step / 4.0);
                g.DrawLine(Pens.LightGray, plot.Left + 1, y, plot.Right, y);
                g.DrawString(value.ToString("0.##"), Font, Brushes.Black, area.Left, y - lineHeight / 2);
            }

            // Bars.
            float groupWidth = plot.Width / (float)arguments.Count;
            float barWidth = Math.Max(1f, (groupWidth * 0.8f) / Math.Max(1, series.Count));
            for (int a = 0; a < arguments.Count; a++)
            {
                float groupLeft = plot.Left + a * groupWidth + groupWidth * 0.1f;
                for (int s = 0; s < series.Count; s++)
                {
                    foreach (SeriesPoint point in series[s].Points)
                    {
                        if (point.Argument != arguments[a] || point.Values.Length == 0)
                            continue;
                        // A negative value gives a negative height, so no bar is filled for it,
                        // and the axis never goes below 0 because max starts at 0. DevExpress
                        // extends the value axis below zero and draws such bars downward.
                        float height = (float)(plot.Height * point.Values[0] / max);
                        using (Brush brush = new SolidBrush(Palette[s % Palette.Length]))
                            g.FillRectangle(brush, groupLeft + s * barWidth, plot.Bottom - height, barWidth - 1, height);
                        g.DrawString(point.Values[0].ToString("0.##"), Font, Brushes.Black, groupLeft + s * barWidth, plot.Bottom - height - lineHeight);
                        break;
                    }
                }
                using (StringFormat format = new StringFormat())
                {
                    format.Alignment = StringAlignment.Center;
                    g.DrawString(arguments[a], Font, Brushes.Black,
                        new RectangleF(plot.Left + a * groupWidth, plot.Bottom + 2, groupWidth, lineHeight), format);
                }
            }
        }
    }
}
