using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace App
{
    public class LabelSlot : Control
    {
        public enum TileAlignment
        {
            Left,
            Center,
            Right
        }

        public enum TileBorderStyle
        {
            None,
            Single,
            Raised,
            Sunken
        }

        public event EventHandler ValueChanged;

        private double value;

        public LabelSlot()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Size = new Size(160, 28);
        }

        /// <summary>The value of the slot; a change raises ValueChanged.</summary>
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

        public string Caption { get; set; }
        public string Unit { get; set; }
        public int DecimalPlaces { get; set; }
        public TileAlignment State { get; set; }
        public TileBorderStyle Style { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlExtensions.DrawCell(e.Graphics, this, Images != null && Images.Length > 0 ? Images[Math.Min(Images.Length - 1, (int)State)] : null, Caption, value.ToString("F" + DecimalPlaces), Unit);
        }

        public bool Active { get; set; }
        public string AltCaption { get; set; }
        public int AltDecimalPlaces { get; set; }
        public bool AltEnabled { get; set; }
        public Color AltFieldColor { get; set; }
        public double AltTextSize { get; set; }
        public string AltUnitText { get; set; }
        public Color AltValueColor { get; set; }
        public int Angle { get; set; }
        public string BarcodeType { get; set; }
        public TileAlignment Border { get; set; }
        public Color BorderColor { get; set; }
        public int CaptionWidth { get; set; }
        public event EventHandler CloseIdentifyBarcode;
        public int ContentIndex { get; set; }
        public double DisplayFactor { get; set; }
        public double DummyValue { get; set; }
        public int EnabledState { get; set; }
        public Color FieldColor { get; set; }
        public Color FillColor { get; set; }
        public double Format { get; set; }
        public Color HighlightColor { get; set; }
        public bool Highlighted { get; set; }
        public Color ImageBackColor { get; set; }
        public Image[] Images { get; set; }
        public Color InputBackColor { get; set; }
        public Color InputColor { get; set; }
        public Color LabelColor { get; set; }
        public Color LineColor { get; set; }
        public event EventHandler LoadBarcodeHandle;
        public bool Mandatory { get; set; }
        public int MaxLength { get; set; }
        public TileAlignment Mode { get; set; }
        public bool Multiline { get; set; }
        public string Prefix { get; set; }
        public event EventHandler RangeChanged;
        public bool ReadOnlyMode { get; set; }
        public uint Resolution { get; set; }
        public double Scale { get; set; }
        public double ScaleFactor { get; set; }
        public bool Selected { get; set; }
        public event EventHandler SelectionChanged;
        public string Separator { get; set; }
        public bool ShowAltValue { get; set; }
        public bool ShowBorder { get; set; }
        public bool ShowCaption { get; set; }
        public bool ShowFactor { get; set; }
        public bool ShowFrame { get; set; }
        public bool ShowIndex { get; set; }
        public bool ShowLine { get; set; }
        public bool ShowValue { get; set; }
        public double Suffix { get; set; }
        public int TextAlign { get; set; }
        public Color TextColor { get; set; }
        public double TextSize { get; set; }
        public double TitleText { get; set; }
        public string Tolerance { get; set; }
        public event EventHandler ToleranceChanged;
        public Color UnitColor { get; set; }
        public uint ValidColor { get; set; }
        public Color ValueColor { get; set; }
        public event EventHandler ValuesChanged;
        public Color c0481ab7dd59bfd143efbd505d15884e6 { get; set; }
        public bool c066f98dd156640543fc53775c60a4ca0 { get; set; }
        public event EventHandler c0e20648dfc3838a72c97c9fcc3440edb;
        public int c154a0e9eb9e5f067c6e504188bd0499f { get; set; }
        public string c1a93d2ccba6a14a93dcb321cc275730d { get; set; }
        public bool c1f7ecffca0f3b2a4a497420dd10fc374 { get; set; }
        public TileBorderStyle c1fb116e5587a918c2e207a5a9fe085ec { get; set; }
        public event EventHandler c20d6ec0b46d3afcc55b090c841d5fe54;
        public bool c30ad2619388140daa80de3b6faa354d0 { get; set; }
        public int c416563b9b9641ad3a5028c3888376d4a { get; set; }
        public bool c4c3b51d5fdc620d175b44c79bdbf3b43 { get; set; }
        public TileAlignment c50367607bf2033bf9ad60d04d73b9436 { get; set; }
        public double c665f3b95f544d2f9f7e15493675138d4 { get; set; }
        public Color c71546fe5a5a1797d7d854f63e77df9b2 { get; set; }
        public string c803d48f51d7f08e7cdb5c9e38ea3423a { get; set; }
        public Color c8348ab68aff481c369ec2bb5d51f619a { get; set; }
        public double c87b59abc95bafe547431543d27a45a98 { get; set; }
        public Color c9577e183d51d14218cc5e93abc11d349 { get; set; }
        public double cae5aad8f3cd5b1c4e1612bda1b9dc339 { get; set; }
        public bool cb154881f0055643baabb1b36da594f8c { get; set; }
        public Color cbcad084b9d2603932d61bcf48e11f8dc { get; set; }
        public string cbdeed1ac19acdfd553ba35a8d4005be7 { get; set; }
        public bool cc5225e7e388fe39631fdde7129f67257 { get; set; }
        public uint cd61ba3c6ed1f878aad1265e0e02b55e8 { get; set; }
        public int cd98f637741e650307e75000e3274a32b { get; set; }
        public bool ce1623b63c5dfb37a57681165345420c3 { get; set; }
        public string ce8cf9c1e923e94d8e4dee88507404f8d { get; set; }
        public Color ce91cc011b50805e9b43a2e6d9849557c { get; set; }
        public Color cf5542b4218a93c4ceccd0dcd97889178 { get; set; }
        public double cf8e2656ced36b3440dd20114ad3bc4dd { get; set; }
        public Color cfc62c97b006a2a8af6d93f478a5c7efe { get; set; }
        public string cff079e5c0faa888aa7989264a5b73fec { get; set; }

        private Range<double> valueRange = new Range<double>(0, 0);

        /// <summary>The lower and upper value chosen (handlers read it on ValueChanged; setting it raises nothing).</summary>
        public Range<double> ValueRange
        {
            get { return valueRange; }
            set { valueRange = value ?? new Range<double>(0, 0); Invalidate(); }
        }

        /// <summary>The bounds the chosen range may take (the calibration limits of the quantity).</summary>
        public Range<double> Limits { get; set; }
        /// <summary>The range the control shows (its scale).</summary>
        public Range<double> DisplayRange { get; set; }
    }
}
