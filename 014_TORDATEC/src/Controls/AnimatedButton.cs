using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace App
{
    public class AnimatedButton : Control
    {
        public enum DockMode
        {
            None,
            Left,
            Right,
            Top,
            Bottom,
            Fill
        }

        public event EventHandler Clicked;

        private readonly Timer timer = new Timer();
        private Image[] frames;
        private int frame;
        private bool autoAnimate;
        private double value;

        public AnimatedButton()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            Size = new Size(120, 40);
            Decimals = 0;
            timer.Interval = 100;
            timer.Tick += (s, e) => { frame = frames == null || frames.Length == 0 ? 0 : (frame + 1) % frames.Length; Invalidate(); };
        }

        /// <summary>The pictures the button steps through, one each FrameInterval ms while AutoAnimate is set.</summary>
        public Image[] Frames
        {
            get { return frames; }
            set { frames = value; frame = 0; timer.Enabled = AutoAnimate && frames != null && frames.Length > 1; Invalidate(); }
        }

        public bool AutoAnimate { get { return autoAnimate; } set { autoAnimate = value; timer.Enabled = value && frames != null && frames.Length > 1; } }
        public int FrameInterval { get { return timer.Interval; } set { timer.Interval = Math.Max(1, value); } }
        public double Value { get { return value; } set { this.value = value; Invalidate(); } }
        public string Caption { get; set; }
        public string Unit { get; set; }
        public int Decimals { get; set; }
        public bool ShowUnit { get; set; }
        public double CornerRadius { get; set; }
        public DockMode Mode { get; set; }

        /// <summary>A click on an editable button first takes a new value within Limits on the program's keypad (a cancel
        /// keeps the value and raises nothing); then Clicked.</summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (Editable)
            {
                using (App.Controls.KeypadDialog keypad = new App.Controls.KeypadDialog { Title = Caption, DecimalPlaces = Decimals, EnteredValue = value })
                {
                    keypad.MinimumValue = Limits == null ? double.MinValue : Limits.Min;
                    keypad.MaximumValue = Limits == null ? double.MaxValue : Limits.Max;
                    if (keypad.ShowDialog(TopLevelControl) != DialogResult.OK)
                    {
                        return;
                    }
                    Value = keypad.EnteredValue;
                }
            }
            Clicked?.Invoke(this, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timer.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlExtensions.DrawCell(e.Graphics, this, frames != null && frames.Length > 0 ? frames[frame] : Image, Caption, string.IsNullOrEmpty(DisplayText) ? value.ToString("F" + Decimals) : DisplayText, ShowUnit ? Unit : null);
        }

        public bool AutoFit { get; set; }
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; }
        public Color CaptionColor { get; set; }
        public string Description { get; set; }
        public Color DigitColor { get; set; }
        public string DisplayText { get; set; }
        public DockMode Docking { get; set; }
        public bool Editable { get; set; }
        public Color FillColor { get; set; }
        public double Formatter { get; set; }
        public Color FrameColor { get; set; }
        public Color HighlightColor { get; set; }
        public bool Highlighted { get; set; }
        public Color HoverColor { get; set; }
        public Image Image { get; set; }
        public bool IsActive { get; set; }
        public bool IsShown { get; set; }
        public bool IsSticky { get; set; }
        public DockMode Kind { get; set; }
        public bool Loop { get; set; }
        public double Offset { get; set; }
        public Color OutlineColor { get; set; }
        public DockMode Placement { get; set; }
        public Color PrimaryColor { get; set; }
        public double Progress { get; set; }
        public Color ProgressColor { get; set; }
        public bool RoundCorners { get; set; }
        public double ScaleFactor { get; set; }
        public Color SecondaryColor { get; set; }
        public bool Selectable { get; set; }
        public bool ShowCaption { get; set; }
        public int SortOrder { get; set; }
        public DockMode State { get; set; }
        public Color TextColor { get; set; }
        public string TextFormat { get; set; }
        public double TextSize { get; set; }
        public string ToolTipText { get; set; }
        public Color UnitColor { get; set; }
        public bool UseScaling { get; set; }
        public Color ValueColor { get; set; }
        public bool WrapText { get; set; }
        /// <summary>The bounds the value may take.</summary>
        public Range<double> Limits { get; set; }
    }
}
