using System;
using System.Collections.Generic;
using System.Drawing;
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
                bool[] flags = new bool[pages.Count == 0 ? 0 : Math.Max(selected + 1, 1 + new List<int>(pages.Keys).FindLast(k => true))];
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
        }
    }
}
