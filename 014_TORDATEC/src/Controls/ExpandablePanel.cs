using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace App
{
    public class ExpandablePanel : Panel
    {
        public event EventHandler Clicked;

        private bool active;
        private bool selected;

        public ExpandablePanel()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        /// <summary>The images by state: [0] normal, [1] selected, [2] active.</summary>
        public Image[] Images { get; set; }
        public bool Clickable { get; set; }
        public bool AutoToggle { get; set; }
        public bool Active { get { return active; } set { active = value; Invalidate(); } }
        public bool Selected { get { return selected; } set { selected = value; Invalidate(); } }
        public bool DrawBorder { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (!Clickable || !Enabled)
            {
                return;
            }
            if (AutoToggle)
            {
                Selected = !Selected;
            }
            Clicked?.Invoke(this, e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int state = active ? 2 : selected ? 1 : 0;
            Image image = Images == null || Images.Length == 0 ? null : Images[Math.Min(state, Images.Length - 1)];
            if (image != null)
            {
                e.Graphics.DrawImage(image, ClientRectangle);
            }
            if (DrawBorder || selected || active)
            {
                using (Pen pen = new Pen(active ? Color.DodgerBlue : selected ? Color.Orange : Color.Gray, selected || active ? 2 : 1))
                {
                    e.Graphics.DrawRectangle(pen, 1, 1, Width - 2, Height - 2);
                }
            }
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.Bottom);
        }

        public bool AutoHighlight { get; set; }
        public bool AutoReset { get; set; }
        public ImageLayout CheckImageLayout { get; set; }
        public bool Expanded { get; set; }
        public bool Flat { get; set; }
        public bool Glow { get; set; }
        public bool HandCursor { get; set; }
        public bool HoverEffect { get; set; }
        public ImageLayout ImageLayout { get; set; }
        public ImageLayout ImageLayoutMode { get; set; }
        public ImageLayout ImageMode { get; set; }
        public bool Pressed { get; set; }
        public bool ShowFocus { get; set; }
        public bool ShowImage { get; set; }
        public ImageLayout StateImageLayout { get; set; }
        public bool Toggle { get; set; }
        public bool UseAnimation { get; set; }
        public bool UseHoverImage { get; set; }
        public bool UseImages { get; set; }
        public bool UseThemeColors { get; set; }
    }
}
