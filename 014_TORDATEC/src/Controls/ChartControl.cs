using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace App
{
    /// <summary>
    /// The chart of the step panels: series added by name and filled by index (SetSeriesData), each with
    /// its marker, on System.Windows.Forms.DataVisualization.Charting.
    /// </summary>
    public class ChartControl : UserControl
    {
        private readonly Chart chart = new Chart();
        private readonly ChartArea area = new ChartArea("Main");

        public ChartControl()
        {
            area.AxisX.MajorGrid.LineColor = Color.Gainsboro;
            area.AxisY.MajorGrid.LineColor = Color.Gainsboro;
            chart.ChartAreas.Add(area);
            chart.Legends.Add(new Legend("Legend") { Enabled = false });
            chart.Titles.Add(new Title());
            chart.Dock = DockStyle.Fill;
            Controls.Add(chart);
            Size = new Size(400, 300);
        }

        /// <summary>Adds a line series with the given marker; the last bool: shown in the legend.</summary>
        public void AddSeries(string name, MarkerStyle marker, bool inLegend)
        {
            Series series = new Series(name) { ChartType = SeriesChartType.Line, MarkerStyle = marker, IsVisibleInLegend = inLegend, ChartArea = area.Name, Legend = "Legend" };
            chart.Series.Add(series);
        }

        public void SetSeriesData(int index, double[] x, double[] y)
        {
            while (chart.Series.Count <= index)
            {
                AddSeries("Series" + chart.Series.Count, MarkerStyle.None, true);
            }
            Series series = chart.Series[index];
            series.Points.Clear();
            if (x != null && y != null)
            {
                series.Points.DataBindXY(x, y);
            }
            chart.ChartAreas[0].RecalculateAxesScale();
        }

        /// <summary>Sets the marker of the series named; the last bool: draw at once.</summary>
        public void SetMarker(string name, MarkerStyle marker, bool refresh)
        {
            Series series = chart.Series.FindByName(name);
            if (series != null)
            {
                series.MarkerStyle = marker;
            }
            if (refresh)
            {
                chart.Invalidate();
            }
        }

        public void SetSeriesMarkers(int index, bool visible, bool refresh)
        {
            if (index < chart.Series.Count)
            {
                chart.Series[index].MarkerStyle = visible ? MarkerStyle.Circle : MarkerStyle.None;
            }
            if (refresh)
            {
                chart.Invalidate();
            }
        }

        public void SetSeriesVisible(int index, bool visible, bool refresh)
        {
            if (index < chart.Series.Count)
            {
                chart.Series[index].Enabled = visible;
            }
            if (refresh)
            {
                chart.Invalidate();
            }
        }

        public void RefreshSeries(int index)
        {
            area.RecalculateAxesScale();
            chart.Invalidate();
        }

        /// <summary>The series data as the chart holds it (index: series).</summary>
        internal Series this[int index]
        {
            get { return chart.Series[index]; }
        }

        public string Caption { get { return chart.Titles[0].Text; } set { chart.Titles[0].Text = value; } }
        public string AxisXTitle { get { return area.AxisX.Title; } set { area.AxisX.Title = value; } }
        public string AxisYTitle { get { return area.AxisY.Title; } set { area.AxisY.Title = value; } }
        public string Y2AxisTitle { get { return area.AxisY2.Title; } set { area.AxisY2.Title = value; } }
        public double AxisXMinimum { get { return area.AxisX.Minimum; } set { area.AxisX.Minimum = value; } }
        public double AxisXMaximum { get { return area.AxisX.Maximum; } set { area.AxisX.Maximum = value; } }
        public double AxisXInterval { get { return area.AxisX.Interval; } set { area.AxisX.Interval = value; } }
        public double AxisYMinimum { get { return area.AxisY.Minimum; } set { area.AxisY.Minimum = value; } }
        public double AxisYMaximum { get { return area.AxisY.Maximum; } set { area.AxisY.Maximum = value; } }
        public double YInterval { get { return area.AxisY.Interval; } set { area.AxisY.Interval = value; } }
        public bool GridXVisible { get { return area.AxisX.MajorGrid.Enabled; } set { area.AxisX.MajorGrid.Enabled = value; } }
        public bool GridYVisible { get { return area.AxisY.MajorGrid.Enabled; } set { area.AxisY.MajorGrid.Enabled = value; } }
        public bool LegendVisible { get { return chart.Legends[0].Enabled; } set { chart.Legends[0].Enabled = value; } }
        public bool ShowSecondaryAxis { get { return area.AxisY2.Enabled == AxisEnabled.True; } set { area.AxisY2.Enabled = value ? AxisEnabled.True : AxisEnabled.False; } }
        public bool CursorEnabled { get { return area.CursorX.IsUserEnabled; } set { area.CursorX.IsUserEnabled = value; area.CursorY.IsUserEnabled = value; } }
        public bool Zoomable { get { return area.CursorX.IsUserSelectionEnabled; } set { area.CursorX.IsUserSelectionEnabled = value; } }

        /// <summary>Automatic X scale: the minimum and maximum follow the data.</summary>
        public bool AutoScaleX { set { if (value) { area.AxisX.Minimum = double.NaN; area.AxisX.Maximum = double.NaN; } } get { return double.IsNaN(area.AxisX.Maximum); } }
        public bool AutoScaleY { set { if (value) { area.AxisY.Minimum = double.NaN; area.AxisY.Maximum = double.NaN; } } get { return double.IsNaN(area.AxisY.Maximum); } }
        public string[] Labels { get; set; }

        public bool AutoScale { get; set; }
        public string[] Headers { get; set; }
        public string[] SeriesNames { get; set; }
        public bool ShowGrid { get; set; }
        public bool ShowMarkers { get; set; }
        public bool ShowPrimaryAxis { get; set; }
        public bool ShowPrimarySeries { get; set; }
        public bool ShowTitle { get; set; }
        public bool ShowToolTips { get; set; }
        public string StyleName { get; set; }
    }
}
