using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace App
{
    /// <summary>
    /// The chart of the step panels: line series added by name and filled by index (SetSeriesData), each with
    /// its marker (the MarkerStyle of System.Windows.Forms.DataVisualization.Charting), axes with titles and ranges
    /// (NaN: from the data), grid and legend. It draws itself: Mono's Chart control throws NotImplementedException.
    /// </summary>
    public class ChartControl : UserControl
    {
        /// <summary>One series: its points, marker and whether it is shown.</summary>
        internal class Line
        {
            public string Name;
            public double[] X = new double[0];
            public double[] Y = new double[0];
            public MarkerStyle Marker;
            public bool Visible = true;
            public bool InLegend = true;
            public Color Color;
        }

        private static readonly Color[] palette = { Color.RoyalBlue, Color.OrangeRed, Color.SeaGreen, Color.DarkOrchid, Color.DarkGoldenrod, Color.Teal, Color.Crimson, Color.SlateGray };
        private readonly List<Line> lines = new List<Line>();

        public ChartControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
            Size = new Size(400, 300);
            XMinimum = XMaximum = YMinimum = YMaximum = double.NaN;
            GridXVisible = GridYVisible = true;
        }

        /// <summary>Adds a line series with the given marker; the last bool: shown in the legend.</summary>
        public void AddSeries(string name, MarkerStyle marker, bool inLegend)
        {
            lines.Add(new Line { Name = name, Marker = marker, InLegend = inLegend, Color = palette[lines.Count % palette.Length] });
            Invalidate();
        }

        public void SetSeriesData(int index, double[] x, double[] y)
        {
            while (lines.Count <= index)
            {
                AddSeries("Series" + (lines.Count + 1), MarkerStyle.None, true);
            }
            lines[index].X = x ?? new double[0];
            lines[index].Y = y ?? new double[0];
            Invalidate();
        }

        /// <summary>Sets the marker of the series named; the last bool: draw at once.</summary>
        public void SetMarker(string name, MarkerStyle marker, bool refresh)
        {
            Line line = lines.Find(l => l.Name == name);
            if (line != null)
            {
                line.Marker = marker;
            }
            if (refresh)
            {
                Invalidate();
            }
        }

        public void SetSeriesMarkers(int index, bool visible, bool refresh)
        {
            if (index < lines.Count)
            {
                lines[index].Marker = visible ? MarkerStyle.Circle : MarkerStyle.None;
            }
            if (refresh)
            {
                Invalidate();
            }
        }

        public void SetSeriesVisible(int index, bool visible, bool refresh)
        {
            if (index < lines.Count)
            {
                lines[index].Visible = visible;
            }
            if (refresh)
            {
                Invalidate();
            }
        }

        public void RefreshSeries(int index)
        {
            Invalidate();
        }

        internal Line this[int index]
        {
            get { return lines[index]; }
        }

        public string Title { get; set; }
        public string AxisXTitle { get; set; }
        public string AxisYTitle { get; set; }
        public double XMinimum { get; set; }
        public double XMaximum { get; set; }
        public double XInterval { get; set; }
        public double YMinimum { get; set; }
        public double YMaximum { get; set; }
        public double YInterval { get; set; }
        public bool GridXVisible { get; set; }
        public bool GridYVisible { get; set; }
        public bool ShowLegend { get; set; }
        public string[] Labels { get; set; }

        /// <summary>Automatic X scale: the minimum and maximum follow the data.</summary>
        public bool AutoScaleX
        {
            get { return double.IsNaN(XMaximum); }
            set { if (value) { XMinimum = XMaximum = double.NaN; } }
        }

        public bool AutoScaleY
        {
            get { return double.IsNaN(YMaximum); }
            set { if (value) { YMinimum = YMaximum = double.NaN; } }
        }

        /// <summary>The range of one axis: the fixed ends, else the data's, never empty.</summary>
        private void Range(bool x, double min, double max, out double lo, out double hi)
        {
            lo = double.MaxValue;
            hi = double.MinValue;
            foreach (Line line in lines)
            {
                if (line.Visible)
                {
                    foreach (double v in x ? line.X : line.Y)
                    {
                        lo = Math.Min(lo, v);
                        hi = Math.Max(hi, v);
                    }
                }
            }
            if (lo > hi)
            {
                lo = 0;
                hi = 1;
            }
            lo = double.IsNaN(min) ? lo : min;
            hi = double.IsNaN(max) ? hi : max;
            if (hi <= lo)
            {
                hi = lo + 1;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            double x0, x1, y0, y1;
            Range(true, XMinimum, XMaximum, out x0, out x1);
            Range(false, YMinimum, YMaximum, out y0, out y1);
            int top = string.IsNullOrEmpty(Title) ? 10 : 28;
            Rectangle plot = new Rectangle(60, top, Math.Max(10, Width - 75), Math.Max(10, Height - top - 45));
            TextRenderer.DrawText(g, Title, Font, new Rectangle(0, 4, Width, 20), ForeColor, TextFormatFlags.HorizontalCenter);
            TextRenderer.DrawText(g, AxisXTitle, Font, new Rectangle(plot.Left, Height - 20, plot.Width, 18), ForeColor, TextFormatFlags.HorizontalCenter);
            if (!string.IsNullOrEmpty(AxisYTitle))
            {
                g.TranslateTransform(2, plot.Bottom);
                g.RotateTransform(-90);
                TextRenderer.DrawText(g, AxisYTitle, Font, new Rectangle(0, 0, plot.Height, 18), ForeColor, TextFormatFlags.HorizontalCenter);
                g.ResetTransform();
            }
            Func<double, float> px = v => plot.Left + (float)((v - x0) / (x1 - x0) * plot.Width);
            Func<double, float> py = v => plot.Bottom - (float)((v - y0) / (y1 - y0) * plot.Height);
            for (int i = 0; i <= 5; i++)
            {
                double vx = XInterval > 0 ? x0 + i * XInterval : x0 + (x1 - x0) * i / 5;
                double vy = YInterval > 0 ? y0 + i * YInterval : y0 + (y1 - y0) * i / 5;
                if (vx <= x1)
                {
                    if (GridXVisible)
                    {
                        g.DrawLine(Pens.Gainsboro, px(vx), plot.Top, px(vx), plot.Bottom);
                    }
                    TextRenderer.DrawText(g, vx.ToString("G4"), Font, new Point((int)px(vx) - 12, plot.Bottom + 3), ForeColor);
                }
                if (vy <= y1)
                {
                    if (GridYVisible)
                    {
                        g.DrawLine(Pens.Gainsboro, plot.Left, py(vy), plot.Right, py(vy));
                    }
                    TextRenderer.DrawText(g, vy.ToString("G4"), Font, new Rectangle(0, (int)py(vy) - 8, plot.Left - 4, 16), ForeColor, TextFormatFlags.Right);
                }
            }
            g.DrawRectangle(Pens.Gray, plot);
            g.SetClip(plot);
            foreach (Line line in lines)
            {
                int n = Math.Min(line.X.Length, line.Y.Length);
                if (!line.Visible || n == 0)
                {
                    continue;
                }
                PointF[] points = new PointF[n];
                for (int i = 0; i < n; i++)
                {
                    points[i] = new PointF(px(line.X[i]), py(line.Y[i]));
                }
                using (Pen pen = new Pen(line.Color, 2))
                using (SolidBrush brush = new SolidBrush(line.Color))
                {
                    if (n > 1)
                    {
                        g.DrawLines(pen, points);
                    }
                    foreach (PointF p in points)
                    {
                        DrawMarker(g, brush, line.Marker, p);
                    }
                }
            }
            g.ResetClip();
            if (ShowLegend)
            {
                int y = plot.Top + 4;
                foreach (Line line in lines)
                {
                    if (line.Visible && line.InLegend)
                    {
                        using (SolidBrush brush = new SolidBrush(line.Color))
                        {
                            g.FillRectangle(brush, plot.Right - 100, y + 5, 12, 4);
                        }
                        TextRenderer.DrawText(g, line.Name, Font, new Point(plot.Right - 84, y), ForeColor);
                        y += 16;
                    }
                }
            }
        }

        private static void DrawMarker(Graphics g, Brush brush, MarkerStyle marker, PointF p)
        {
            const float r = 4;
            switch (marker)
            {
                case MarkerStyle.None:
                    break;
                case MarkerStyle.Square:
                    g.FillRectangle(brush, p.X - r, p.Y - r, 2 * r, 2 * r);
                    break;
                case MarkerStyle.Diamond:
                    g.FillPolygon(brush, new[] { new PointF(p.X, p.Y - r), new PointF(p.X + r, p.Y), new PointF(p.X, p.Y + r), new PointF(p.X - r, p.Y) });
                    break;
                case MarkerStyle.Triangle:
                    g.FillPolygon(brush, new[] { new PointF(p.X, p.Y - r), new PointF(p.X + r, p.Y + r), new PointF(p.X - r, p.Y + r) });
                    break;
                case MarkerStyle.Cross:
                    g.FillRectangle(brush, p.X - r, p.Y - 1, 2 * r, 2);
                    g.FillRectangle(brush, p.X - 1, p.Y - r, 2, 2 * r);
                    break;
                default:
                    g.FillEllipse(brush, p.X - r, p.Y - r, 2 * r, 2 * r);
                    break;
            }
        }

        public bool AutoScale { get; set; }
        public bool CursorEnabled { get; set; }
        public string[] Headers { get; set; }
        public string[] SeriesNames { get; set; }
        public bool ShowGrid { get; set; }
        public bool ShowMarkers { get; set; }
        public bool ShowPrimaryAxis { get; set; }
        public bool ShowPrimarySeries { get; set; }
        public bool ShowSecondaryAxis { get; set; }
        public bool ShowTitle { get; set; }
        public bool ShowToolTips { get; set; }
        public string StyleName { get; set; }
        public string Y2AxisTitle { get; set; }
        public bool Zoomable { get; set; }
    }
}
