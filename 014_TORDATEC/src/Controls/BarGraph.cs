using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace App
{
    public class BarGraph : Control
    {
        /// <summary>One bar: its value, text and colour (empty: BarColor).</summary>
        public class Bar
        {
            public double Value { get; set; }
            public string Text { get; set; }
            public Color Color { get; set; }
        }

        private readonly List<Bar> bars = new List<Bar>();

        public BarGraph()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            MaxValue = 100;
            BarColor = Color.SteelBlue;
        }

        public List<Bar> Bars { get { return bars; } }
        public Bar SelectedBar { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle plot = new Rectangle(30, 5, Width - 36, Height - 25);
            double span = MaxValue - MinValue;
            if (Divisions > 0)
            {
                for (int i = 0; i <= Divisions; i++)
                {
                    int y = plot.Bottom - (int)(plot.Height * i / Divisions);
                    g.DrawLine(Pens.Gainsboro, plot.Left, y, plot.Right, y);
                    TextRenderer.DrawText(g, (MinValue + span * i / Divisions).ToString("F" + Precision), Font, new Point(0, y - 7), ForeColor);
                }
            }
            g.DrawRectangle(Pens.Gray, plot);
            for (int i = 0; i < bars.Count; i++)
            {
                Bar bar = bars[i];
                int w = plot.Width / bars.Count;
                double part = span <= 0 ? 0 : Math.Max(0, Math.Min(1, (bar.Value - MinValue) / span));
                int h = (int)(plot.Height * part);
                Rectangle r = new Rectangle(plot.Left + i * w + w / 6, plot.Bottom - h, w * 2 / 3, h);
                using (SolidBrush brush = new SolidBrush(bar.Color.IsEmpty ? BarColor : bar.Color))
                {
                    g.FillRectangle(brush, r);
                }
                if (bar == SelectedBar)
                {
                    g.DrawRectangle(Pens.Orange, r);
                }
                TextRenderer.DrawText(g, ShowValues ? bar.Value.ToString("F" + Precision) : bar.Text, Font, new Rectangle(plot.Left + i * w, plot.Bottom + 2, w, 18), ForeColor, TextFormatFlags.HorizontalCenter);
            }
            if (ShowThreshold && span > 0)
            {
                int y = plot.Bottom - (int)(plot.Height * (Threshold - MinValue) / span);
                g.DrawLine(Pens.Red, plot.Left, y, plot.Right, y);
            }
        }

        public bool AutoScale { get; set; }
        public Color AxisColor { get; set; }
        public Color BackgroundColor { get; set; }
        public Color BarColor { get; set; }
        public Color BorderColor { get; set; }
        public uint Divisions { get; set; }
        public Color GridColor { get; set; }
        public double MaxValue { get; set; }
        public double MinValue { get; set; }
        public uint Precision { get; set; }
        public bool ShowBorder { get; set; }
        public bool ShowLegend { get; set; }
        public bool ShowThreshold { get; set; }
        public bool ShowValues { get; set; }
        public double Step { get; set; }
        public Color TextColor { get; set; }
        public double Threshold { get; set; }
        public Color TitleColor { get; set; }
    }
}
