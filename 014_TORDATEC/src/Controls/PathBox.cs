using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace App
{
    public class PathBox : UserControl
    {
        /// <summary>Chooses a file for the box; an empty answer leaves the choice to the box's own open dialog.</summary>
        public delegate string BrowseHandler(object sender);
        public delegate void PathSelectedHandler(object sender);

        public event BrowseHandler BrowseRequested;
        public event PathSelectedHandler PathSelected;

        private readonly TextBox box = new TextBox { ReadOnly = true };
        private readonly Button browse = new Button { Text = "...", Width = 30, Dock = DockStyle.Right };

        public PathBox()
        {
            box.Dock = DockStyle.Fill;
            browse.Click += (s, e) => Browse();
            Controls.Add(box);
            Controls.Add(browse);
            Size = new Size(300, 24);
        }

        public string Caption { get; set; }
        public string FolderPath { get { return box.Text.Length == 0 ? "" : System.IO.Path.GetDirectoryName(box.Text) ?? ""; } }
        public string FileName { get { return System.IO.Path.GetFileName(box.Text); } }

        /// <summary>Takes over a pair of outside buttons: the first browses, the second clears.</summary>
        public void Attach(object owner, Button browseButton, Button clearButton)
        {
            if (browseButton != null) browseButton.Click += (s, e) => Browse();
            if (clearButton != null) clearButton.Click += (s, e) => Reset();
        }

        public void Reset()
        {
            box.Text = "";
        }

        private void Browse()
        {
            string chosen = BrowseRequested?.Invoke(this);
            if (!string.IsNullOrEmpty(chosen))
            {
                box.Text = chosen;
                PathSelected?.Invoke(this);
                return;
            }
            using (OpenFileDialog dialog = new OpenFileDialog { Title = Caption, FileName = box.Text })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    box.Text = dialog.FileName;
                    PathSelected?.Invoke(this);
                }
            }
        }

        public Color BorderColor { get; set; }
        public Color FillColor { get; set; }
    }
}
