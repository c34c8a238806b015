using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace App
{
    public class ItemListBox : Control
    {
        public enum ItemState
        {
            Normal,
            Marked,
            Disabled
        }

        public event EventHandler SelectionChanged;

        private readonly List<string> items = new List<string>();
        private readonly List<int> values = new List<int>();
        private readonly List<ItemState> states = new List<ItemState>();
        private int selected = -1;

        public ItemListBox(System.ComponentModel.IContainer container) : this()
        {
            container.Add(this);
        }

        public ItemListBox()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public void AddItem(string text)
        {
            AddItem(text, items.Count);
        }

        public void AddItem(string text, int value)
        {
            items.Add(text);
            values.Add(value);
            states.Add(ItemState.Normal);
        }

        public void ClearItems()
        {
            items.Clear();
            values.Clear();
            states.Clear();
            selected = -1;
        }

        public void SetItemState(int index, ItemState state)
        {
            states[index] = state;
        }

        public void UpdateView()
        {
            Invalidate();
        }

        /// <summary>The position of the chosen item (-1: none).</summary>
        public int SelectedPosition
        {
            get { return selected; }
            set { selected = value; Invalidate(); SelectionChanged?.Invoke(this, EventArgs.Empty); }
        }

        public bool Horizontal { get; set; }
        public Font ItemFont { get; set; }

        private Rectangle ItemBounds(int i)
        {
            int n = Math.Max(1, items.Count);
            return Horizontal ? new Rectangle(i * Width / n, 0, Width / n, Height - 1) : new Rectangle(0, i * Height / n, Width - 1, Height / n);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            for (int i = 0; i < items.Count; i++)
            {
                if (ItemBounds(i).Contains(e.Location) && states[i] != ItemState.Disabled)
                {
                    SelectedPosition = i;
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            for (int i = 0; i < items.Count; i++)
            {
                Rectangle r = ItemBounds(i);
                e.Graphics.FillRectangle(i == selected ? Brushes.SteelBlue : states[i] == ItemState.Marked ? Brushes.LightYellow : Brushes.White, r);
                e.Graphics.DrawRectangle(Pens.Gray, r);
                TextRenderer.DrawText(e.Graphics, items[i], ItemFont ?? Font, r, states[i] == ItemState.Disabled ? SystemColors.GrayText : i == selected ? Color.White : Color.Black, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }

        public bool ScrollToSelection { get; set; }
    }
}
