using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace App
{
    public enum SwitchState
    {
        Off,
        On,
        Disabled
    }

    public enum ImagePosition
    {
        Left,
        Top,
        Right,
        Bottom
    }

    public enum StyleKind
    {
        Normal,
        Toggle,
        Indicator
    }

    public class ButtonStyle2 : ImageButton
    {
        public new SwitchState State { get; set; }
        public ImagePosition ImagePosition { get; set; }
        public StyleKind Kind { get; set; }

        public Image IndicatorImage { get; set; }
        public bool IsActive { get; set; }
        public bool ShowText { get; set; }
        public bool UseIndicator { get; set; }
        public bool UseToggle { get; set; }
    }
}
