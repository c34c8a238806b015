using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace App
{
    /// <summary>
    /// A choice from Items: the caption on the left, the chosen item between two arrows on the right.
    /// The arrows step the choice (round at the ends when Wrap is set) and raise SelectedIndexChanged;
    /// with no item chosen (-1) the box shows CustomText.
    /// </summary>
    public class ListSelector : Control
    {
        public enum SelectorStyle
        {
            Normal,
            Input,
            Disabled,
            Highlight
        }

        public event EventHandler SelectedIndexChanged;

        private string[] items = new string[0];
        private int selectedIndex = -1;
        private string caption = "";
        private string customText = "";

        public ListSelector()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            Size = new Size(200, 28);
            CaptionColor = Color.Black;
            ValueForeColor = Color.Black;
        }

        public string[] Items
        {
            get { return items; }
            set
            {
                items = value ?? new string[0];
                if (selectedIndex >= items.Length)
                {
                    SelectedIndex = items.Length - 1;
                }
                Invalidate();
            }
        }

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value < -1 || value >= items.Length)
                {
                    throw new ArgumentOutOfRangeException("value");
                }
                if (selectedIndex == value)
                {
                    return;
                }
                selectedIndex = value;
                Invalidate();
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public string Caption { get { return caption; } set { caption = value ?? ""; Invalidate(); } }
        public string CustomText { get { return customText; } set { customText = value ?? ""; Invalidate(); } }
        public SelectorStyle Style { get; set; }
        public bool Wrap { get; set; }

        private Rectangle ValueBox
        {
            get
            {
                int left = caption.Length > 0 ? Width / 2 : 0;
                return new Rectangle(left, 0, Width - left - 1, Height - 1);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            Rectangle box = ValueBox;
            if (!Enabled || items.Length == 0 || Style == SelectorStyle.Disabled || !box.Contains(e.Location))
            {
                return;
            }
            int step = e.X < box.Left + box.Height ? -1 : e.X > box.Right - box.Height ? 1 : 0;
            int next = selectedIndex + step;
            if (step == 0)
            {
                return;
            }
            if (next < 0 || next >= items.Length)
            {
                if (!Wrap)
                {
                    return;
                }
                next = next < 0 ? items.Length - 1 : 0;
            }
            SelectedIndex = next;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle box = ValueBox;
            if (box.Left > 0)
            {
                TextRenderer.DrawText(g, caption, Font, new Rectangle(0, 0, box.Left, Height), CaptionColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
            bool off = !Enabled || Style == SelectorStyle.Disabled;
            g.FillRectangle(off ? SystemBrushes.Control : Style == SelectorStyle.Highlight ? Brushes.LightYellow : Brushes.White, box);
            g.DrawRectangle(Pens.Gray, box);
            int a = box.Height;
            ControlPaint.DrawScrollButton(g, new Rectangle(box.Left, box.Top, a, a), ScrollButton.Left, off ? ButtonState.Inactive : ButtonState.Flat);
            ControlPaint.DrawScrollButton(g, new Rectangle(box.Right - a, box.Top, a, a), ScrollButton.Right, off ? ButtonState.Inactive : ButtonState.Flat);
            string text = selectedIndex >= 0 ? items[selectedIndex] : customText;
            TextRenderer.DrawText(g, text, Font, Rectangle.Inflate(box, -a, 0), off ? SystemColors.GrayText : ValueForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }

        public bool AllowCustom { get; set; }
        public Color BorderColor { get; set; }
        public Color CaptionColor { get; set; }
        public Color CaptionPadding { get; set; }
        public bool DropDownOnly { get; set; }
        public Color FieldColor { get; set; }
        public Color FrameColor { get; set; }
        public string Prefix { get; set; }
        public string Prompt { get; set; }
        public Color TextColor { get; set; }
        public Color UnitColor { get; set; }
        public Color ValueForeColor { get; set; }
        public Color ValuePadding { get; set; }
    }
}
