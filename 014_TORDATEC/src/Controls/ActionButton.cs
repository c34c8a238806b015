using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace App
{
    public class ActionButton : Button
    {
        /// <summary>The picture of the button.</summary>
        public Image ButtonImage { get { return Image; } set { Image = value; } }

        /// <summary>Whether the focus rectangle is drawn.</summary>
        public bool ShowFocus { get; set; }

        /// <summary>Whether the button stands pressed (a click flips it).</summary>
        public bool Value { get; set; }

        protected override bool ShowFocusCues { get { return ShowFocus && base.ShowFocusCues; } }

        protected override void OnClick(EventArgs e)
        {
            Value = !Value;
            base.OnClick(e);
        }
    }
}
