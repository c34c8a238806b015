using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace App
{
    public class PageStripControl : Control
    {
        public enum RowStyle
        {
            Normal,
            Selected,
            Done,
            Error
        }

        public event EventHandler SelectedIndexChanged;
        public event MouseEventHandler ItemClicked;

        private readonly List<string> items = new List<string>();
        private readonly List<RowStyle> styles = new List<RowStyle>();
        private int selectedIndex = -1;

        public PageStripControl(System.ComponentModel.IContainer container) : this()
        {
            container.Add(this);
        }

        public PageStripControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public void AddItem(string text)
        {
            items.Add(text);
            styles.Add(RowStyle.Normal);
            Invalidate();
        }

        public void AddRow(string text)
        {
            AddItem(text);
        }

        public void ClearItems()
        {
            items.Clear();
            styles.Clear();
            selectedIndex = -1;
            Invalidate();
        }

        public void ClearRows()
        {
            ClearItems();
        }

        public void SetRowText(int row, string text)
        {
            items[row] = text;
            Invalidate();
        }

        public void SetRowStyle(int row, RowStyle style)
        {
            styles[row] = style;
            Invalidate();
        }

        /// <summary>The page (row) chosen; a change raises SelectedIndexChanged.</summary>
        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (selectedIndex != value)
                {
                    selectedIndex = value;
                    Invalidate();
                    SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public int SelectedRow { get { return SelectedIndex; } set { SelectedIndex = value; } }
        public int PageIndex { get { return SelectedIndex; } }
        public Font ItemFont { get; set; }

        private Rectangle ItemBounds(int i)
        {
            int n = Math.Max(1, items.Count);
            return new Rectangle(i * Width / n, 0, Width / n - 1, Height - 1);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            for (int i = 0; i < items.Count; i++)
            {
                if (ItemBounds(i).Contains(e.Location))
                {
                    SelectedIndex = i;
                    ItemClicked?.Invoke(this, e);
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            for (int i = 0; i < items.Count; i++)
            {
                Rectangle r = ItemBounds(i);
                e.Graphics.FillRectangle(i == selectedIndex ? Brushes.SteelBlue : styles[i] == RowStyle.Error ? Brushes.MistyRose : styles[i] == RowStyle.Done ? Brushes.Honeydew : Brushes.WhiteSmoke, r);
                e.Graphics.DrawRectangle(Pens.Gray, r);
                TextRenderer.DrawText(e.Graphics, items[i], ItemFont ?? Font, r, i == selectedIndex ? Color.White : Color.Black, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }

        public bool AutoSizeItems { get; set; }
        public Font CaptionFont { get; set; }
        public bool EnterMoveNextControl { get; set; }
        public bool HotTrack { get; set; }
        public bool ShowHeader { get; set; }
        public bool ShowLabels { get; set; }
        public bool WrapItems { get; set; }
    }
}
