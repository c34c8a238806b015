namespace App {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Windows.Forms;

    // The piece of MainForm20 (reports) that none of its three files holds: the controls and state that the pieces
    // use, the constructor, the ten handlers that the designer (TORDATEC_v1.5.0.7.cs) wires, and the steps that
    // the audit, export, import and delete of frm318_ReportStat.cs call.
    public sealed partial class MainForm20 : BaseForm {
        private IContainer components;
        private Label statusLabel;
        private PageStripControl backButton;
        private PageStripControl fileList;
        private PictureBox headerPicture;
        private PageStripControl cancelButton;
        private ScrollPanel scrollPanel;
        private ImageBox timerState;
        private CaptionLabel viewModel;
        private PictureBox footerPicture;
        private Caption outputPath;
        private ActionButton finishButton;
        private ActionButton helpButton;
        private PictureBox logoPicture;
        private ActionButton closeButton;
        private AuditField entryOne;
        private AuditField entryTwo;
        private AuditField entryThree;
        private AuditField domainName;
        private Caption autoLoginBox;
        private Label hintLabel;

        private AuditField[] columns;
        private AuditSource auditSource;
        private string currentTitle = string.Empty;
        private string currentDescription = string.Empty;
        private bool isDirty;
        private bool currentFlag;

        /// <summary>The report files of the chosen folder, in the order of the file list.</summary>
        public sealed class AuditSource {
            private readonly List<string> files = new List<string>();

            public string Folder { get; private set; }

            public int Count { get { return files.Count; } }

            public void Load(string folder, string pattern) {
                Folder = folder;
                files.Clear();
                if(Directory.Exists(folder)) {
                    files.AddRange(Directory.GetFiles(folder, pattern));
                    files.Sort(StringComparer.OrdinalIgnoreCase);
                }
            }

            public object GetItem(int index) {
                return index >= 0 && index < files.Count ? files[index] : null;
            }

            public uint GetId(int index) {
                return (uint)(index + 1);
            }
        }

        public MainForm20() {
            InitializeComponent();
            FormName = Strings.GetString(63229);
            this.columns = new AuditField[] { this.entryOne, this.entryTwo, this.entryThree, this.domainName };
            this.auditSource = new AuditSource();
            this.VisibleChanged += new EventHandler(this.OnFormLoad);
        }

        /// <summary>Each time the screen shows: its toolbar, the chosen grades and the file list.</summary>
        private void OnFormLoad(object sender, EventArgs e) {
            if(!this.Visible) {
                return;
            }
            ChartLayout.ClearButtons();
            ChartLayout.AddButton(0, this.finishButton.Image, ChartLayout.State.Enabled, new StatusHandler(this.RunAudit));
            ChartLayout.AddButton(1, this.helpButton.Image, ChartLayout.State.Enabled, new StatusHandler(this.ExportReport));
            ChartLayout.AddButton(2, this.autoLoginBox.BackgroundImage, ChartLayout.State.Enabled, new StatusHandler(this.CheckPermissions));
            ChartLayout.AddButton(3, this.closeButton.Image, ChartLayout.State.Enabled, new StatusHandler(this.CopyFileSafely));
            ChartLayout.AddButton(4, this.logoPicture.Image, ChartLayout.State.Enabled, new StatusHandler(this.OpenViewer));
            ChartLayout.AddButton(5, this.outputPath.BackgroundImage, ChartLayout.State.Enabled, new StatusHandler(this.OpenSelectedFile));
            this.LoadSelections();
            this.ReloadItems();
        }

        /// <summary>The folder of the chosen category (the folder list) under the data folder.</summary>
        private string SelectedFolder() {
            return Path.Combine(AppSettings.DataFolder, this.backButton.Text);
        }

        private void OnFolderChanged(object sender, EventArgs e) {
            this.ReloadItems();
        }

        private void OnSecondaryFolderChanged(object sender, EventArgs e) {
            this.currentFlag = this.cancelButton.SelectedIndex > 0;
            this.ReloadItems();
        }

        private void OnItemSelected(object sender, EventArgs e) {
            string file = this.auditSource.GetItem(this.fileList.SelectedIndex) as string;
            if(file != null) {
                this.currentTitle = file;
                this.currentDescription = Path.GetFileNameWithoutExtension(file);
                this.LoadDocument();
                this.StoreSelection();
            }
            this.UpdateChart();
        }

        private void OnPreviewPaint(object sender, PaintEventArgs e) {
            if(this.fileList.ItemCount == 0) {
                TextRenderer.DrawText(e.Graphics, this.hintLabel.Text, this.fileList.Font, this.fileList.ClientRectangle, this.fileList.ForeColor);
            }
        }

        private void OnPreviewClick(object sender, EventArgs e) {
            this.OpenViewer();
        }

        private void OnLayoutChanged(object sender, EventArgs e) {
            this.RefreshView();
        }

        private new void OnResize(EventArgs e) {
            this.ApplySettings();
        }

        private void OnClearClicked(object sender, EventArgs e) {
            this.ClearNames();
            this.ClearTags();
            this.ResetColumns();
            this.RefreshItemStates();
        }

        private void CloseWithResult(object sender, DialogResult result) {
            if(result == DialogResult.OK) {
                this.SaveSettings();
                this.ExportReport();
            }
        }

        private void OnRefreshTick(object sender, EventArgs e) {
            this.isDirty = true;
            this.RefreshItemStates();
        }

        /// <summary>Every field of the audit holds a value and a document is open, chosen in the screen's list (the audit builds its report beside it).</summary>
        private bool ValidateInput() {
            foreach(AuditField column in this.columns) {
                if(string.IsNullOrEmpty(column.Value)) {
                    return false;
                }
            }
            return AppSettings2.CurrentReport != null && this.currentTitle.Length != 0;
        }

        /// <summary>Builds the report of the open test program (the two transforms and the converter), beside it.</summary>
        private void BuildReport() {
            BuildReport(this.currentTitle);
        }

        /// <summary>Builds the report of a test-program file beside it, then gives the report service back the run files' folder.</summary>
        private static void BuildReport(string file) {
            ReportService.GetInstance().ReportFolder = Path.GetDirectoryName(file);
            ReportService.GetInstance().ProcessFile(file, true);
            ReportService.GetInstance().ReportFolder = AppSettings.ReportFolder;
        }

        private void UpdateChart() {
            this.statusLabel.Text = this.currentDescription;
            this.RefreshView();
        }

        /// <summary>Saves the audited report and the screen's choices; true when the report is written.</summary>
        private bool SaveResults(string folder, string file) {
            this.SaveSettings();
            if(AppSettings2.CurrentReport == null || string.IsNullOrEmpty(file)) {
                return false;
            }
            return ((ChartHost)AppSettings2.CurrentReport).Save();
        }

        /// <summary>Lists the test-program files of the chosen folder.</summary>
        private void ReloadItems() {
            this.auditSource.Load(this.SelectedFolder(), "*" + Strings.GetString(42950));
            this.fileList.ClearItems();
            for(int i = 0; i < this.auditSource.Count; i++) {
                this.fileList.AddItem(Path.GetFileNameWithoutExtension((string)this.auditSource.GetItem(i)));
            }
            this.fileList.Invalidate();
        }

        private void RefreshView() {
            this.ApplyState(this.HasReportData() ? ChartLayout.State.Enabled : ChartLayout.State.Disabled);
            this.UpdateHeaderVisibility();
        }

        /// <summary>Each field shows whether it holds a value.</summary>
        private void RefreshItemStates() {
            foreach(AuditField column in this.columns) {
                column.State = string.IsNullOrEmpty(column.Value) ? 0 : 1;
            }
        }

        /// <summary>Builds the exported report and shows it in the PDF viewer.</summary>
        private void OpenFile(string reportName) {
            AppSettings2.DocumentPath = Path.Combine(Path.Combine(this.SelectedFolder(), Strings.GetString(42791)), reportName + Strings.GetString(42950));
            BuildReport(AppSettings2.DocumentPath);
            AppFlags.ShowForm(Strings.GetString(56482));
        }

        private bool HasReportData() {
            return AppSettings2.CurrentReport != null && ((ChartHost)AppSettings2.CurrentReport).ItemCount > 0;
        }

        private void ClearReport() {
            AppSettings2.CurrentReport = null;
            this.ResetDocument();
            this.RefreshView();
        }
    }
}
