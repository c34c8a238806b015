namespace App
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>The settings of the program's browse dialog.</summary>
    internal static class DialogSettings
    {
        /// <summary>What the browse dialog picks.</summary>
        public enum Mode
        {
            Folder = 0,
            File = 1,
        }
    }

    /// <summary>
    /// The program's browse dialog, sized for the touch screen: a tree of the folders (and, in File mode, their files)
    /// from which the user picks one; the pick is SelectedPath.
    /// </summary>
    internal sealed class FileDialogOptions : Form
    {
        private readonly TreeView tree = new TreeView();

        public FileDialogOptions()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            Font = new Font(FontFamily.GenericSansSerif, 11f);
            tree.Dock = DockStyle.Fill;
            tree.BeforeExpand += (sender, e) => Fill(e.Node);
            tree.AfterSelect += (sender, e) => SelectedPath = (string)e.Node.Tag;
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 48, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(8) };
            Button cancel = new Button { Text = Localizer.Translate("Cancel"), DialogResult = DialogResult.Cancel, Size = new Size(96, 32) };
            Button ok = new Button { Text = Localizer.Translate("OK"), DialogResult = DialogResult.OK, Size = new Size(96, 32) };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            AcceptButton = ok;
            CancelButton = cancel;
            Controls.Add(tree);
            Controls.Add(buttons);
        }

        public DialogSettings.Mode Mode { get; set; }

        /// <summary>Whether hidden folders and files are listed too.</summary>
        public bool ShowAll { get; set; }

        /// <summary>The size of the dialog as a share of the screen (0 keeps the default size).</summary>
        public float Ratio { get; set; }

        public string SelectedPath { get; set; } = string.Empty;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Rectangle screen = Screen.FromControl(this).WorkingArea;
            Size = Ratio > 0f ? new Size((int)(screen.Width * Ratio), (int)(screen.Height * Ratio)) : new Size(480, 560);
            tree.Nodes.Clear();
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                if (drive.IsReady)
                {
                    tree.Nodes.Add(NodeOf(drive.Name, drive.RootDirectory.FullName, true));
                }
            }
        }

        private TreeNode NodeOf(string text, string path, bool folder)
        {
            TreeNode node = new TreeNode(text) { Tag = path };
            if (folder)
            {
                node.Nodes.Add(new TreeNode());
            }
            return node;
        }

        private void Fill(TreeNode node)
        {
            if (node.Nodes.Count != 1 || node.Nodes[0].Tag != null)
            {
                return;
            }
            node.Nodes.Clear();
            try
            {
                DirectoryInfo folder = new DirectoryInfo((string)node.Tag);
                foreach (DirectoryInfo child in folder.GetDirectories())
                {
                    if (ShowAll || (child.Attributes & FileAttributes.Hidden) == 0)
                    {
                        node.Nodes.Add(NodeOf(child.Name, child.FullName, true));
                    }
                }
                if (Mode == DialogSettings.Mode.File)
                {
                    foreach (FileInfo file in folder.GetFiles())
                    {
                        if (ShowAll || (file.Attributes & FileAttributes.Hidden) == 0)
                        {
                            node.Nodes.Add(NodeOf(file.Name, file.FullName, false));
                        }
                    }
                }
            }
            catch (UnauthorizedAccessException)
            {
            }
            catch (IOException)
            {
            }
        }
    }

    /// <summary>
    /// The dialog that asks where to export a report: the folder, the name of the report and its file type; on OK
    /// the file path (with the default extension added where asked) is FilePath.
    /// </summary>
    internal sealed class ExportRequest : Form
    {
        private readonly Label folderLabel = new Label();
        private readonly Label typeLabel = new Label();
        private readonly TextBox nameBox = new TextBox();

        public ExportRequest()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            Font = new Font(FontFamily.GenericSansSerif, 11f);
            ClientSize = new Size(520, 168);
            folderLabel.SetBounds(16, 16, 488, 24);
            nameBox.SetBounds(16, 48, 488, 28);
            typeLabel.SetBounds(16, 84, 488, 24);
            Button ok = new Button { Text = Localizer.Translate("OK"), Size = new Size(96, 32), Location = new Point(304, 124) };
            Button cancel = new Button { Text = Localizer.Translate("Cancel"), DialogResult = DialogResult.Cancel, Size = new Size(96, 32), Location = new Point(408, 124) };
            ok.Click += (sender, e) => Accept();
            AcceptButton = ok;
            CancelButton = cancel;
            Controls.AddRange(new Control[] { folderLabel, nameBox, typeLabel, ok, cancel });
        }

        public string InitialDirectory { get; set; } = string.Empty;

        public string DefaultExtension { get; set; } = string.Empty;

        /// <summary>Whether the default extension is added to a name that has none.</summary>
        public bool AddExtension { get; set; }

        /// <summary>Whether OK is refused while the folder does not exist.</summary>
        public bool CheckPathExists { get; set; }

        /// <summary>The name of the file type that the report is written as.</summary>
        public string FileType { get; set; } = string.Empty;

        /// <summary>The kind of report (the folder it belongs to).</summary>
        public string Category { get; set; } = string.Empty;

        /// <summary>The file types offered, as "name|pattern".</summary>
        public string Filter { get; set; } = string.Empty;

        /// <summary>The name of the report (the file name without its folder).</summary>
        public string ReportName
        {
            get { return nameBox.Text; }
            set { nameBox.Text = value; }
        }

        /// <summary>The file that the user chose (after OK).</summary>
        public string FilePath { get; private set; } = string.Empty;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            folderLabel.Text = string.IsNullOrEmpty(Category) ? InitialDirectory : Category + ": " + InitialDirectory;
            typeLabel.Text = string.IsNullOrEmpty(FileType) ? Filter.Split('|')[0] : FileType;
        }

        private void Accept()
        {
            if (ReportName.Trim().Length == 0 || (CheckPathExists && !Directory.Exists(InitialDirectory)))
            {
                return;
            }
            string path = Path.Combine(InitialDirectory, ReportName.Trim());
            if (AddExtension && !Path.HasExtension(path) && DefaultExtension.Length > 0)
            {
                path += DefaultExtension.StartsWith(".") ? DefaultExtension : "." + DefaultExtension;
            }
            FilePath = path;
            DialogResult = DialogResult.OK;
        }
    }
}
