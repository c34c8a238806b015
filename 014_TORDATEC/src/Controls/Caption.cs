using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace App
{
    public class Caption : UserControl
    {
        public delegate void ResultHandler(object sender, DialogResult result);

        public event ResultHandler ResultSelected;

        private readonly Timer blink = new Timer { Interval = 500 };
        private bool hidden;

        public Caption()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            blink.Tick += (s, e) => { hidden = !hidden; Invalidate(); };
        }

        /// <summary>Makes the text fit: the font shrinks until MaxLines lines hold it.</summary>
        public bool AutoFit { get; set; }
        public uint MaxLines { get; set; }

        public bool Blinking
        {
            get { return blink.Enabled; }
            set { blink.Enabled = value; hidden = false; Invalidate(); }
        }

        [System.ComponentModel.Browsable(true)]
        public override string Text { get { return base.Text; } set { base.Text = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ShowBorder)
            {
                e.Graphics.DrawRectangle(Pens.Gray, 0, 0, Width - 1, Height - 1);
            }
            if (hidden || string.IsNullOrEmpty(Text))
            {
                return;
            }
            Font font = Font;
            TextFormatFlags flags = TextFormatFlags.WordBreak | TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter;
            if (AutoFit)
            {
                int lines = MaxLines == 0 ? int.MaxValue : (int)MaxLines;
                while (font.Size > 6 && (TextRenderer.MeasureText(Text, font, new Size(Width, int.MaxValue), flags).Height > Height || TextRenderer.MeasureText(Text, font, new Size(Width, int.MaxValue), flags).Height > lines * font.Height))
                {
                    font = new Font(font.FontFamily, font.Size - 0.5f, font.Style);
                }
            }
            TextRenderer.DrawText(e.Graphics, Text, font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText, flags);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (IsToggle) IsChecked = !IsChecked;
            ResultSelected?.Invoke(this, DialogResult.OK);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                blink.Dispose();
            }
            base.Dispose(disposing);
        }

        public AutoValidate AutoValidate { get; set; }
        public uint ImageIndex { get; set; }
        public bool IsChecked { get; set; }
        public bool IsToggle { get; set; }
        public bool ReadOnly { get; set; }
        public bool Rounded { get; set; }
        public bool ScaleImage { get; set; }
        public bool ShowBorder { get; set; }
        public bool ShowShadow { get; set; }
        public bool StretchImage { get; set; }

        /// <summary>The state of a toggle caption.</summary>
        public bool Value { get { return IsChecked; } set { IsChecked = value; Invalidate(); } }
        public uint ButtonId { get; set; }
        public bool ShowText { get; set; }
        public bool UseHighlight { get; set; }
    }
}
