using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace App
{
    public class LabelSlot : SeriesItem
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

        public string AltCaption { get; set; }
        public int AltDecimalPlaces { get; set; }
        public bool AltEnabled { get; set; }
        public Color AltFieldColor { get; set; }
        public double AltTextSize { get; set; }
        public string AltUnitText { get; set; }
        public Color AltValueColor { get; set; }
        public string BarcodeType { get; set; }
        public TileAlignment Border { get; set; }
        public double DisplayFactor { get; set; }
        public double DummyValue { get; set; }
        public int EnabledState { get; set; }
        public double Format { get; set; }
        public TileBorderStyle FrameStyle { get; set; }
        public Color InputBackColor { get; set; }
        public Color InputColor { get; set; }
        public TileAlignment Mode { get; set; }
        public bool Multiline { get; set; }
        public TileBorderStyle PanelStyle { get; set; }
        public int Precision { get; set; }
        public string Prefix { get; set; }
        public bool ReadOnlyMode { get; set; }
        public uint Resolution { get; set; }
        public string Separator { get; set; }
        public bool ShowAltValue { get; set; }
        public bool ShowFactor { get; set; }
        public bool ShowIndex { get; set; }
        public TileAlignment State { get; set; }
        public TileBorderStyle Style { get; set; }
        public double Suffix { get; set; }
        public double TitleText { get; set; }
        public string Unit { get; set; }
        public uint ValidColor { get; set; }
        public string Value { get; set; }
        public string c1a93d2ccba6a14a93dcb321cc275730d { get; set; }
        public TileBorderStyle c1fb116e5587a918c2e207a5a9fe085ec { get; set; }
        public bool c30ad2619388140daa80de3b6faa354d0 { get; set; }
        public TileAlignment c50367607bf2033bf9ad60d04d73b9436 { get; set; }
        public double c665f3b95f544d2f9f7e15493675138d4 { get; set; }
        public Color c71546fe5a5a1797d7d854f63e77df9b2 { get; set; }
        public bool cb154881f0055643baabb1b36da594f8c { get; set; }
        public string cbdeed1ac19acdfd553ba35a8d4005be7 { get; set; }
        public bool cc5225e7e388fe39631fdde7129f67257 { get; set; }
        public uint cd61ba3c6ed1f878aad1265e0e02b55e8 { get; set; }
        public int cd98f637741e650307e75000e3274a32b { get; set; }
        public bool ce1623b63c5dfb37a57681165345420c3 { get; set; }
        public string ce8cf9c1e923e94d8e4dee88507404f8d { get; set; }
        public Color ce91cc011b50805e9b43a2e6d9849557c { get; set; }
        public double cf8e2656ced36b3440dd20114ad3bc4dd { get; set; }
    }
}
