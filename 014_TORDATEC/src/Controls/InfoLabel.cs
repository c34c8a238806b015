using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace App
{
    /// <summary>The base of the value labels: the look of the scale.</summary>
    public class LabelBase : Control
    {
        public enum LabelStyle
        {
            Plain,
            Framed,
            Scale
        }
    }

    public class InfoLabel : LabelBase
    {
        public InfoLabel()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlExtensions.DrawCell(e.Graphics, this, null, ShowCaption ? Caption : null, string.IsNullOrEmpty(ValueText) ? Value.ToString() : ValueText, UnitVisible ? Unit : null);
        }

        public bool AllowInput { get; set; }
        public int BorderWidth { get; set; }
        public string Caption { get; set; }
        public Color CaptionColor { get; set; }
        public Color DialColor { get; set; }
        public Color FillColor { get; set; }
        public Color GlowColor { get; set; }
        public bool HasBorder { get; set; }
        public bool HasShadow { get; set; }
        public double Resolution { get; set; }
        public LabelStyle ScaleStyle { get; set; }
        public bool ShowCaption { get; set; }
        public string Unit { get; set; }
        public Color UnitColor { get; set; }
        public bool UnitVisible { get; set; }
        public double Value { get; set; }
        public string ValueText { get; set; }
        public bool WordWrap { get; set; }
    }
}
