using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace App
{
    /// <summary>The list of pages (rows) of a screen: a list box that draws each row in the colour of its style and state.</summary>
    public class PageStripControl : ListBox
    {
        public enum RowStyle
        {
            Normal,
            Selected,
            Done,
            Error
        }

        public event MouseEventHandler ItemClicked;

        private readonly List<RowStyle> styles = new List<RowStyle>();
        private readonly List<Alignment> states = new List<Alignment>();

        public PageStripControl(System.ComponentModel.IContainer container) : this()
        {
            container.Add(this);
        }

        public PageStripControl()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
        }

        public void AddItem(string text)
        {
            Items.Add(text);
            styles.Add(RowStyle.Normal);
            states.Add(Alignment.None);
        }

        public void AddRow(string text)
        {
            AddItem(text);
        }

        public void ClearItems()
        {
            Items.Clear();
            styles.Clear();
            states.Clear();
        }

        public void ClearRows()
        {
            ClearItems();
        }

        public void SetRowText(int row, string text)
        {
            Items[row] = text;
        }

        public void SetRowStyle(int row, RowStyle style)
        {
            styles[row] = style;
            Invalidate();
        }

        /// <summary>Sets the judgement of a row: passed rows are drawn green, failed ones red, disabled ones grey.</summary>
        public void SetRowState(int row, Alignment state)
        {
            states[row] = state;
            Invalidate();
        }

        public void SetItemState(int index, Alignment state)
        {
            SetRowState(index, state);
        }

        /// <summary>The page (row) chosen (-1: none); a change raises SelectedIndexChanged.</summary>
        public int SelectedRow { get { return SelectedIndex; } set { SelectedIndex = value >= -1 && value < Items.Count ? value : -1; } }
        public int PageIndex { get { return SelectedIndex; } }
        public Font ItemFont { get; set; }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            int row = IndexFromPoint(e.Location);
            if (row >= 0 && !IsDisabled(row))
            {
                ItemClicked?.Invoke(this, e);
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= Items.Count)
            {
                return;
            }
            bool chosen = e.Index == SelectedIndex;
            RowStyle style = e.Index < styles.Count ? styles[e.Index] : RowStyle.Normal;
            Alignment state = e.Index < states.Count ? states[e.Index] : Alignment.None;
            Brush back = chosen || style == RowStyle.Selected ? Brushes.SteelBlue : style == RowStyle.Error || state == Alignment.Fail ? Brushes.MistyRose : style == RowStyle.Done || state == Alignment.Pass ? Brushes.Honeydew : Brushes.WhiteSmoke;
            e.Graphics.FillRectangle(back, e.Bounds);
            e.Graphics.DrawRectangle(Pens.Gray, e.Bounds.X, e.Bounds.Y, e.Bounds.Width - 1, e.Bounds.Height - 1);
            TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), ItemFont ?? Font, e.Bounds, state == Alignment.Disabled ? SystemColors.GrayText : chosen ? Color.White : Color.Black, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }

        public bool AutoSizeItems { get; set; }
        public Font CaptionFont { get; set; }
        public bool EnterMoveNextControl { get; set; }
        public bool HotTrack { get; set; }
        public bool ShowHeader { get; set; }
        public bool ShowLabels { get; set; }
        public bool WrapItems { get; set; }

        /// <summary>Raised when another page (row) is chosen.</summary>
        public event EventHandler SelectionChanged;

        private int chosenRow = -1;
        private bool refusing;

        private bool IsDisabled(int row)
        {
            return row >= 0 && row < states.Count && states[row] == Alignment.Disabled;
        }

        /// <summary>A disabled row can't be chosen: the choice stays on the row chosen before, and nothing is raised.</summary>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (refusing)
            {
                return;
            }
            if (IsDisabled(SelectedIndex))
            {
                refusing = true;
                SelectedIndex = chosenRow < Items.Count ? chosenRow : -1;
                refusing = false;
                return;
            }
            chosenRow = SelectedIndex;
            base.OnSelectedIndexChanged(e);
            SelectionChanged?.Invoke(this, e);
        }

        /// <summary>The number of rows; setting it adds blank rows or drops the last ones.</summary>
        public int ItemCount
        {
            get { return Items.Count; }
            set
            {
                while (Items.Count > Math.Max(value, 0))
                {
                    Items.RemoveAt(Items.Count - 1);
                    styles.RemoveAt(styles.Count - 1);
                    states.RemoveAt(states.Count - 1);
                }
                while (Items.Count < value)
                {
                    AddItem(string.Empty);
                }
            }
        }

        /// <summary>Whether the strip has a frame.</summary>
        public bool ShowFrame { get { return BorderStyle != BorderStyle.None; } set { BorderStyle = value ? BorderStyle.FixedSingle : BorderStyle.None; } }
        /// <summary>Whether the vertical scroll bar is always shown.</summary>
        public bool ShowScrollBar { get { return ScrollAlwaysVisible; } set { ScrollAlwaysVisible = value; } }
        /// <summary>The number of rows a page holds.</summary>
        public int PageSize { get; set; }
    }
}
