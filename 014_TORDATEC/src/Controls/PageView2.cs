using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace App
{
    public class PageView2 : Control
    {
        public event EventHandler SelectionChanged;

        private readonly Dictionary<int, object> pages = new Dictionary<int, object>();
        private int selected = -1;

        /// <summary>Puts a page at an index.</summary>
        public void SetPage(int index, object page)
        {
            pages[index] = page;
            Invalidate();
        }

        /// <summary>One flag per page index: set for the page chosen.</summary>
        public bool[] SelectedFlags
        {
            get
            {
                bool[] flags = new bool[pages.Count == 0 ? 0 : Math.Max(selected + 1, 1 + pages.Keys.Max())];
                if (selected >= 0 && selected < flags.Length)
                {
                    flags[selected] = true;
                }
                return flags;
            }
        }

        internal void Select(int index)
        {
            selected = index;
            SelectionChanged?.Invoke(this, EventArgs.Empty);
            Invalidate();
        }

        /// <summary>Draws a cell per page, numbered from 1, the chosen one marked.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            List<int> keys = new List<int>(pages.Keys);
            keys.Sort();
            for (int i = 0; i < keys.Count; i++)
            {
                Rectangle cell = CellBounds(i, keys.Count);
                e.Graphics.FillRectangle(keys[i] == selected ? SystemBrushes.Highlight : SystemBrushes.Control, cell);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, cell);
                TextRenderer.DrawText(e.Graphics, (keys[i] + 1).ToString(), Font, cell, keys[i] == selected ? SystemColors.HighlightText : ForeColor);
            }
        }

        /// <summary>A click on a page's cell chooses that page.</summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            List<int> keys = new List<int>(pages.Keys);
            keys.Sort();
            for (int i = 0; i < keys.Count; i++)
            {
                if (CellBounds(i, keys.Count).Contains(e.Location))
                {
                    Select(keys[i]);
                }
            }
        }

        private Rectangle CellBounds(int position, int count)
        {
            int width = ClientSize.Width / count;
            return new Rectangle(position * width, 0, width - 1, ClientSize.Height - 1);
        }
    }
}
