using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace App
{
    public class ValueSpinner : CheckedListBox
    {
        public class ItemCheckedEventArgs : EventArgs
        {
            public ItemCheckedEventArgs(int index, bool isChecked)
            {
                Index = index;
                Checked = isChecked;
            }

            public int Index { get; private set; }
            public bool Checked { get; private set; }
        }

        public delegate void ItemCheckedHandler(object sender, ItemCheckedEventArgs e);

        public event ItemCheckedHandler ItemChecked;

        private readonly List<bool> enabled = new List<bool>();

        public ValueSpinner(System.ComponentModel.IContainer container) : this()
        {
            container.Add(this);
        }

        public ValueSpinner()
        {
            CheckOnClick = true;
            ItemCheck += (s, e) =>
            {
                if (e.Index < enabled.Count && !enabled[e.Index] || ReadOnly)
                {
                    e.NewValue = e.CurrentValue;
                    return;
                }
                ItemChecked?.Invoke(this, new ItemCheckedEventArgs(e.Index, e.NewValue == System.Windows.Forms.CheckState.Checked));
            };
        }

        public void AddItem(string text, bool isChecked)
        {
            Items.Add(text, isChecked);
            enabled.Add(true);
        }

        public void ClearItems()
        {
            Items.Clear();
            enabled.Clear();
        }

        public void SetItemEnabled(int index, bool on)
        {
            enabled[index] = on;
        }

        public void UpdateItems()
        {
            Refresh();
        }

        public bool ReadOnly { get; set; }
        public Font ItemFont { get { return Font; } set { Font = value; } }

        public bool HighlightSelection { get; set; }
        public bool UseCheckBoxes { get; set; }
    }
}
