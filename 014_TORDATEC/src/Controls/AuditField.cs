using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace App
{
    public class AuditField : Control
    {
        private int state;

        public AuditField()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        /// <summary>The state shown: its image and its text.</summary>
        public int State { get { return state; } set { state = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlExtensions.DrawCell(e.Graphics, this, StateImages != null && state < StateImages.Length ? StateImages[state] : null, null, StateTexts != null && state < StateTexts.Length ? StateTexts[state] : Text, null);
        }

        public Image[] StateImages { get; set; }
        public string[] StateTexts { get; set; }
    }
}
