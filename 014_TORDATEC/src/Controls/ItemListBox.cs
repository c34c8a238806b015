using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace App
{
    /// <summary>A list box of items, each with a value and a state: disabled items are drawn grey and cannot be chosen.</summary>
    public class ItemListBox : ListBox
    {
        public enum ItemState
        {
            Normal,
            Marked,
            Disabled
        }

        public event EventHandler SelectionChanged;

        private readonly List<int> values = new List<int>();
        private readonly List<ItemState> states = new List<ItemState>();
        private int selected = -1;

        public ItemListBox(System.ComponentModel.IContainer container) : this()
        {
            container.Add(this);
        }

        public ItemListBox()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
        }

        public void AddItem(string text)
        {
            AddItem(text, Items.Count);
        }

        public void AddItem(string text, int value)
        {
            Items.Add(text);
            values.Add(value);
            states.Add(ItemState.Normal);
        }

        public void ClearItems()
        {
            Items.Clear();
            values.Clear();
            states.Clear();
            selected = -1;
        }

        /// <summary>Sets the state of a listed item; a position not listed (yet) has none to set.</summary>
        public void SetItemState(int index, ItemState state)
        {
            if (index >= 0 && index < states.Count)
                states[index] = state;
        }

        public void UpdateView()
        {
            Invalidate();
        }

        /// <summary>The position of the chosen item (-1: none).</summary>
        public int SelectedPosition
        {
            get { return SelectedIndex; }
            set { SelectedIndex = value >= -1 && value < Items.Count ? value : -1; }
        }

        /// <summary>Items side by side in columns instead of one under another.</summary>
        public bool Horizontal { get { return MultiColumn; } set { MultiColumn = value; } }
        public Font ItemFont { get; set; }

        /// <summary>A disabled item cannot be chosen: the choice goes back to the one before; any other choice raises SelectionChanged.</summary>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (SelectedIndex == selected)
            {
                return;
            }
            if (SelectedIndex >= 0 && SelectedIndex < states.Count && states[SelectedIndex] == ItemState.Disabled)
            {
                SelectedIndex = selected < Items.Count ? selected : -1;
                return;
            }
            selected = SelectedIndex;
            if (ScrollToSelection && selected >= 0)
            {
                TopIndex = selected;
            }
            base.OnSelectedIndexChanged(e);
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= Items.Count)
            {
                return;
            }
            ItemState state = e.Index < states.Count ? states[e.Index] : ItemState.Normal;
            bool chosen = e.Index == SelectedIndex;
            e.Graphics.FillRectangle(chosen ? Brushes.SteelBlue : state == ItemState.Marked ? Brushes.LightYellow : Brushes.White, e.Bounds);
            e.Graphics.DrawRectangle(Pens.Gray, e.Bounds.X, e.Bounds.Y, e.Bounds.Width - 1, e.Bounds.Height - 1);
            TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), ItemFont ?? Font, e.Bounds, state == ItemState.Disabled ? SystemColors.GrayText : chosen ? Color.White : Color.Black, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        public bool ScrollToSelection { get; set; }
    }
}
