using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace App
{
    public class ScrollPanel : Panel
    {
        public delegate void LayoutChangedHandler(object sender, EventArgs e);

        public event LayoutChangedHandler LayoutChanged;

        public ScrollPanel()
        {
            AutoScroll = true;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            LayoutChanged?.Invoke(this, EventArgs.Empty);
        }

        public bool AllowMoveNext { get; set; }
        public bool GaugeEnabled { get; set; }

        public bool AutoScrollEnabled { get { return AutoScroll; } set { AutoScroll = value; } }
        public bool ShowBorder { get { return BorderStyle != BorderStyle.None; } set { BorderStyle = value ? BorderStyle.FixedSingle : BorderStyle.None; } }

        /// <summary>The panel's on/off state, which the reports screen saves as a setting (held as set).</summary>
        public bool Offset { get; set; }
    }
}
