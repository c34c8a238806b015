using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace App
{
    public static class ControlExtensions
    {
        /// <summary>Turns double buffering of a control on or off (the property is protected, so by reflection).</summary>
        public static void SetDoubleBuffered(Control control, bool enabled)
        {
            typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(control, enabled, null);
        }

        /// <summary>Draws a value cell: frame, image, caption on the left, value and unit on the right.</summary>
        internal static void DrawCell(Graphics g, Control control, Image image, string caption, string value, string unit)
        {
            Rectangle box = new Rectangle(0, 0, control.Width - 1, control.Height - 1);
            Color fore = control.Enabled ? control.ForeColor : SystemColors.GrayText;
            if (image != null)
            {
                g.DrawImage(image, box);
            }
            g.DrawRectangle(Pens.Gray, box);
            box.Inflate(-3, 0);
            if (!string.IsNullOrEmpty(caption))
            {
                TextRenderer.DrawText(g, caption, control.Font, box, fore, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            }
            string right = (value ?? "") + (string.IsNullOrEmpty(unit) ? "" : " " + unit);
            TextRenderer.DrawText(g, right, control.Font, box, fore, (string.IsNullOrEmpty(caption) ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Right) | TextFormatFlags.VerticalCenter);
        }
    }
}
