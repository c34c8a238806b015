using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace App
{
    public class SeriesItem : Control
    {
        public enum PanelBorderStyle
        {
            None,
            Normal,
            Selected,
            Warning,
            Error
        }

        public enum BorderKind
        {
            None,
            Normal,
            Disabled,
            Active
        }

        public SeriesItem()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Size = new Size(160, 28);
        }

        private double value;

        /// <summary>The value of the cell; a change raises ValueChanged.</summary>
        public double Value
        {
            get { return value; }
            set
            {
                if (this.value != value)
                {
                    this.value = value;
                    Invalidate();
                    ValueChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public event EventHandler ValueChanged;
        public string Caption { get; set; }
        public string Unit { get; set; }
        public int Decimals { get; set; }
        public double CornerRadius { get; set; }
        public string Format { get; set; }

        private string displayText = "";

        /// <summary>The text shown in place of the formatted value, while it is not empty.</summary>
        public string DisplayText
        {
            get { return displayText.Length > 0 ? displayText : string.IsNullOrEmpty(Format) ? value.ToString("F" + Decimals) : value.ToString(Format); }
            set { displayText = value ?? ""; Invalidate(); }
        }
        public Image ButtonPressed { get; set; }
        public Color ValueStyle { get; set; }
        public Color LabelStyle { get; set; }

        public event EventHandler Clicked;
        public event EventHandler ButtonClicked;
        public event EventHandler StateChanged;
        public event EventHandler SelectionChanged;
        public event EventHandler ToleranceChanged;
        public event EventHandler LayoutChanged;
        public event EventHandler BoundsChanged;

        private BorderKind state;
        private bool selected;
        private string tolerance = "";

        public BorderKind State
        {
            get { return state; }
            set
            {
                if (state != value)
                {
                    state = value;
                    Invalidate();
                    StateChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public bool Selected
        {
            get { return selected; }
            set
            {
                if (selected != value)
                {
                    selected = value;
                    Invalidate();
                    SelectionChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>The tolerance as the user writes it; a change raises ToleranceChanged.</summary>
        public string Tolerance
        {
            get { return tolerance; }
            set
            {
                if (tolerance != (value ?? ""))
                {
                    tolerance = value ?? "";
                    ToleranceChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Clicked?.Invoke(this, e);
            if (ButtonPressed != null)
            {
                ButtonClicked?.Invoke(this, e);
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            LayoutChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            BoundsChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlExtensions.DrawCell(e.Graphics, this, Images != null && Images.Length > 0 ? Images[Math.Min(Images.Length - 1, (int)State)] : null, Caption, DisplayText, Unit);
            Color frame = PanelStyle == PanelBorderStyle.Error ? Color.Red : PanelStyle == PanelBorderStyle.Warning ? Color.Orange : PanelStyle == PanelBorderStyle.Selected || selected ? Color.DodgerBlue : Color.Empty;
            if (!frame.IsEmpty)
            {
                using (Pen pen = new Pen(frame, 2))
                {
                    e.Graphics.DrawRectangle(pen, 1, 1, Width - 2, Height - 2);
                }
            }
        }

        public Color AccentColor { get; set; }
        public bool Active { get; set; }
        public bool AllowAnimation { get; set; }
        public int Angle { get; set; }
        public bool AntiAlias { get; set; }
        public bool AutoAnimate { get; set; }
        public bool AutoFit { get; set; }
        public bool AutoScale { get; set; }
        public Color AxisColor { get; set; }
        public Color BackgroundColor { get; set; }
        public Color BarColor { get; set; }
        public BorderKind Border { get; set; }
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; }
        public Color CaptionColor { get; set; }
        public double CaptionSize { get; set; }
        public int CaptionWidth { get; set; }
        public event EventHandler CloseIdentifyBarcode;
        public int ContentIndex { get; set; }
        public int Divisions { get; set; }
        public bool Editable { get; set; }
        public Color FaceColor { get; set; }
        public Color FieldColor { get; set; }
        public Color FillColor { get; set; }
        public Color FontColor { get; set; }
        public int ForegroundColour { get; set; }
        public double Formatter { get; set; }
        public Color FrameColor { get; set; }
        public Color GlowColor { get; set; }
        public Color GridColor { get; set; }
        public Color HighlightColor { get; set; }
        public bool Highlighted { get; set; }
        public Color HoverColor { get; set; }
        public Color ImageBackColor { get; set; }
        public double ImageIndex { get; set; }
        public Image[] Images { get; set; }
        public double Increment { get; set; }
        public int Index { get; set; }
        public string InspectType { get; set; }
        public bool Interactive { get; set; }
        public bool IsStandard { get; set; }
        public BorderKind Kind { get; set; }
        public double LabelScale { get; set; }
        public Color LineColor { get; set; }
        public int LineWidth { get; set; }
        public event EventHandler LoadBarcodeHandle;
        public bool LockValue { get; set; }
        public double MajorStep { get; set; }
        public bool Mandatory { get; set; }
        public Color MarkerColor { get; set; }
        public int MaxLength { get; set; }
        public BorderKind Mode { get; set; }
        public Color NeedleColor { get; set; }
        public double Offset { get; set; }
        public double Opacity { get; set; }
        public Color OutlineColor { get; set; }
        public PanelBorderStyle PanelStyle { get; set; }
        public int PointSize { get; set; }
        public BorderKind PressKind { get; set; }
        public Color PrimaryColor { get; set; }
        public event EventHandler RangeChanged;
        public double Scale { get; set; }
        public double ScaleFactor { get; set; }
        public Color SecondaryColor { get; set; }
        public bool Selectable { get; set; }
        public Color SelectedColor { get; set; }
        public bool ShowBorder { get; set; }
        public bool ShowButtons { get; set; }
        public bool ShowCaption { get; set; }
        public bool ShowFrame { get; set; }
        public bool ShowGlow { get; set; }
        public bool ShowGrid { get; set; }
        public bool ShowImage { get; set; }
        public bool ShowLabels { get; set; }
        public bool ShowLegend { get; set; }
        public bool ShowLimits { get; set; }
        public bool ShowLine { get; set; }
        public bool ShowMarkers { get; set; }
        public bool ShowOutline { get; set; }
        public bool ShowRange { get; set; }
        public bool ShowScale { get; set; }
        public bool ShowText { get; set; }
        public bool ShowTicks { get; set; }
        public bool ShowTitle { get; set; }
        public bool ShowUnit { get; set; }
        public bool ShowValue { get; set; }
        public double SubCaption { get; set; }
        public int TextAlign { get; set; }
        public Color TextColor { get; set; }
        public string TextFontName { get; set; }
        public double TextFontSize { get; set; }
        public string TextFormat { get; set; }
        public int TextIndent { get; set; }
        public double TextScale { get; set; }
        public bool TextShadow { get; set; }
        public double TextSize { get; set; }
        public int TickCount { get; set; }
        public double TitleFontSize { get; set; }
        public string ToolTipText { get; set; }
        public Color UnitColor { get; set; }
        public bool UseAnimation { get; set; }
        public Color ValueColor { get; set; }
        public int ValueDigits { get; set; }
        public double ValueFontSize { get; set; }
        public bool ValueVisible { get; set; }
        public event EventHandler ValuesChanged;
        public bool Wrap { get; set; }
        public bool WrapText { get; set; }
        public Color c0481ab7dd59bfd143efbd505d15884e6 { get; set; }
        public bool c066f98dd156640543fc53775c60a4ca0 { get; set; }
        public event EventHandler c0e20648dfc3838a72c97c9fcc3440edb;
        public int c154a0e9eb9e5f067c6e504188bd0499f { get; set; }
        public bool c1f7ecffca0f3b2a4a497420dd10fc374 { get; set; }
        public PanelBorderStyle c1fb116e5587a918c2e207a5a9fe085ec { get; set; }
        public event EventHandler c20d6ec0b46d3afcc55b090c841d5fe54;
        public string c36b97b2536543ddf81dc9e7859885d56 { get; set; }
        public int c416563b9b9641ad3a5028c3888376d4a { get; set; }
        public bool c4c3b51d5fdc620d175b44c79bdbf3b43 { get; set; }
        public BorderKind c50367607bf2033bf9ad60d04d73b9436 { get; set; }
        public bool c6343a1fec2e1702a6818446f7ee33425 { get; set; }
        public string c803d48f51d7f08e7cdb5c9e38ea3423a { get; set; }
        public Color c8348ab68aff481c369ec2bb5d51f619a { get; set; }
        public double c87b59abc95bafe547431543d27a45a98 { get; set; }
        public Color c9577e183d51d14218cc5e93abc11d349 { get; set; }
        public double cae5aad8f3cd5b1c4e1612bda1b9dc339 { get; set; }
        public bool cb7b530906e06cabc7afb491d574e0df1 { get; set; }
        public Color cbcad084b9d2603932d61bcf48e11f8dc { get; set; }
        public bool cbf0b270950268288106e0d5876123200 { get; set; }
        public Image[] cc102dcbba8d28f86756bd85ac0becf50 { get; set; }
        public double ccc34696dfb284a12499710e121b4a1c0 { get; set; }
        public Color cf5542b4218a93c4ceccd0dcd97889178 { get; set; }
        public Color cfc62c97b006a2a8af6d93f478a5c7efe { get; set; }
        public string cff079e5c0faa888aa7989264a5b73fec { get; set; }

        private Range<double> valueRange = new Range<double>(0, 0);

        /// <summary>The lower and upper value chosen (handlers read it on RangeChanged; setting it raises nothing).</summary>
        public Range<double> ValueRange
        {
            get { return valueRange; }
            set { valueRange = value ?? new Range<double>(0, 0); Invalidate(); }
        }

        /// <summary>The bounds the chosen range may take (the calibration limits of the quantity).</summary>
        public Range<double> Limits { get; set; }
        /// <summary>The range the control shows (its scale).</summary>
        public Range<double> DisplayRange { get; set; }

        /// <summary>The tolerance as a number (the Tolerance text, read or written).</summary>
        public double Interval
        {
            get { double v; return double.TryParse(Tolerance, out v) ? v : 0; }
            set { Tolerance = value.ToString(); }
        }
    }
}
