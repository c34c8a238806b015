/*
 * Shows a document in an embedded Acrobat ActiveX control on a form with its own toolbar, and
 * offers printing or opening the file outside the form. Each time the form's visibility changes
 * and the SingletonHolder048 check passes, RefreshScreen rebuilds the toolbar, waits for a file
 * derived from AppSettings2.DocumentPath to stop growing, loads the PDF and refreshes the view.
 * Printing passes the viewer path and arguments, read once in the constructor, to a single
 * ProcessLauncher instance, which CancelPrint also writes to. Closing or going home first clears
 * matching files from the temp folder.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace App
{
    public sealed partial class PdfViewerControl : BaseForm
    {

        /// <summary>
        /// Viewer program path, read from AppSettings once at construction; later setting changes
        /// do not reach PrintDocument.
        /// </summary>
        private string dststrFLD;

        /// <summary>
        /// Argument prefix for the viewer program, read once at construction and placed before the
        /// quoted document path when printing.
        /// </summary>
        private string dststrTRIG;

        /// <summary>
        /// One launcher is kept for the form's lifetime, so the flag CancelPrint sets lands on the
        /// same instance PrintDocument configured.
        /// </summary>
        private ProcessLauncher launcher;

        private System.ComponentModel.IContainer components;

        private AxAcroPDFLib.AxAcroPDF axAcroPDF1;

        public PdfViewerControl()
        {
            this.dststrFLD = AppSettings.ViewerPath;
            this.dststrTRIG = AppSettings.ViewerArguments;
            this.launcher = new ProcessLauncher();

            // InitializeComponent must run before ResizeViewer, because it creates axAcroPDF1;
            // calling ResizeViewer first would dereference a null control.
            this.InitializeComponent();
            this.FormName = Strings.GetString(56482);
            this.Title = Localizer.Translate(Strings.GetString(65997));
            SingletonHolder63.Invoke(this, ConstantTable.ValueLookup(71732) != 0);
            // VisibleChanged fires on both show and hide, so RefreshScreen depends on its own
            // guard to decide whether to reload.
            this.VisibleChanged += new EventHandler(RefreshScreen);
            ResizeViewer();
        }

        private void RefreshScreen(object sender, EventArgs e)
        {
            if (SingletonHolder048.Invoke(this))
            {
                ChartLayout.ClearButtons();
                // Each button takes an id and an initial state from the constant table plus a
                // handler; the seven are added in this order after the clear above.
                ChartLayout.AddButton(ConstantTable.ValueLookup(71332), ToolbarButtonPrev.Image, (ChartLayout.State)ConstantTable.ValueLookup(71336), new StatusHandler(GoBack));
                ChartLayout.AddButton(ConstantTable.ValueLookup(71340), ToolbarButtonOpen.Image, (ChartLayout.State)ConstantTable.ValueLookup(71344), new StatusHandler(OpenDocumentExternally));
                ChartLayout.AddButton(ConstantTable.ValueLookup(71348), ToolbarButtonPrint.Image, (ChartLayout.State)ConstantTable.ValueLookup(71352), new StatusHandler(PrintDocument));
                ChartLayout.AddButton(ConstantTable.ValueLookup(71356), ToolbarButtonClose.Image, (ChartLayout.State)ConstantTable.ValueLookup(71360), new StatusHandler(CloseViewer));
                ChartLayout.AddButton(ConstantTable.ValueLookup(71364), PlaceholderResources.Image, (ChartLayout.State)ConstantTable.ValueLookup(71368), new StatusHandler(CancelPrint));
                ChartLayout.AddButton(ConstantTable.ValueLookup(71372), ToolbarButtonFirstScreen.Image, (ChartLayout.State)ConstantTable.ValueLookup(71376), new StatusHandler(ShowFirstScreen));
                ChartLayout.AddButton(ConstantTable.ValueLookup(71380), ToolbarButtonSecondScreen.Image, (ChartLayout.State)ConstantTable.ValueLookup(71384), new StatusHandler(ShowSecondScreen));
                ReportService.GetInstance().StartProcessing();
                // The result of this wait is discarded; LoadDocument builds its own path and waits
                // again before loading.
                WaitForFile(Path.ChangeExtension(AppSettings2.DocumentPath, Strings.GetString(62213)));
                LoadDocument();
                RefreshView();
            }
        }

        private void Viewer_Resize(object sender, EventArgs e)
        {
            ResizeViewer();
        }

        public override void RefreshState()
        {
            RefreshView();
        }

        /// <summary>
        /// Temp files are removed before navigating, whichever branch is taken.
        /// </summary>
        private void CloseViewer()
        {
            DeleteTempFiles();
            if (AppSettings2.ReturnToCaller)
            {
                AppFlags.ShowForm(Strings.GetString(57130));
                return;
            }
            AppFlags.GoBack();
        }

        //外部プログラムで印刷
        private void PrintDocument()
        {
            if (!string.IsNullOrEmpty(AppSettings2.DocumentPath))
            {
                string documentPath = Path.ChangeExtension(AppSettings2.DocumentPath, Strings.GetString(65863));
                // When the check fails, a suffix string is inserted at a point counted back from
                // the end of the path by a table value, so it lands ahead of the trailing
                // characters. LoadDocument appends the same suffix before its extension under the
                // same condition.
                if (!RavenAnchor.Invoke())
                {
                    documentPath = documentPath.Insert(documentPath.Length - ConstantTable.ValueLookup(71388), Strings.GetString(20615));
                }
                // Nothing happens if the expected file is missing; no message is shown.
                if (File.Exists(documentPath))
                {
                    ChartLayout.SetButtonState(ConstantTable.ValueLookup(71392), (ChartLayout.State)ConstantTable.ValueLookup(71396));
                    launcher.RcpOrgFnStr = dststrFLD;
                    // The same string is placed on both sides of the document path, so the path
                    // reaches the launcher as a single delimited argument after the viewer
                    // arguments.
                    launcher.RcpChgFnStr = dststrTRIG + Strings.GetString(61532) + documentPath + Strings.GetString(61532);
                    launcher.pNwaTimeoutGntdMS = (uint)ConstantTable.ValueLookup(71400);
                    launcher.TryStart();
                }
            }
        }

        private void OpenDocumentExternally()
        {
            if (!string.IsNullOrEmpty(AppSettings2.DocumentPath))
            {
                string documentPath = Path.ChangeExtension(AppSettings2.DocumentPath, Strings.GetString(65863));
                if (!RavenAnchor.Invoke())
                {
                    documentPath = documentPath.Insert(documentPath.Length - ConstantTable.ValueLookup(71404), Strings.GetString(20615));
                }
                if (File.Exists(documentPath))
                {
                    // The button state is changed, the path is handed to SingletonHolder1112, and
                    // after a fixed sleep the state is changed again; the UI thread is blocked for
                    // that sleep.
                    ChartLayout.SetButtonState(ConstantTable.ValueLookup(71408), (ChartLayout.State)ConstantTable.ValueLookup(71412));
                    SingletonHolder1112.Invoke(documentPath);
                    Thread.Sleep(ConstantTable.ValueLookup(71416));
                    ChartLayout.SetButtonState(ConstantTable.ValueLookup(71420), (ChartLayout.State)ConstantTable.ValueLookup(71424));
                }
            }
        }

        private void GoBack()
        {
            // Reference comparison: only when the current screen is not the home screen object are
            // temp files deleted and navigation done.
            if ((object)AppFlags.CurrentScreen() != (object)AppFlags.HomeScreen)
            {
                DeleteTempFiles();
                AppFlags.GoHome();
            }
        }

        private void CancelPrint()
        {
            launcher.rBSPRcp = ConstantTable.ValueLookup(71428) != 0;
        }

        private void ShowFirstScreen()
        {
            AppFlags.ShowForm(Strings.GetString(63229));
        }

        private void ShowSecondScreen()
        {
            AppFlags.ShowForm(Strings.GetString(57043));
        }

        private void SwitchToSecondMode()
        {
            // The two mode methods toggle each other: each adds a button whose handler is the
            // opposite method, stores a flag through Marker33, saves settings and reruns
            // RefreshScreen directly with null arguments.
            ChartLayout.AddButton(ConstantTable.ValueLookup(71432), ToolbarButtonModeA.Image, (ChartLayout.State)ConstantTable.ValueLookup(71436), new StatusHandler(SwitchToFirstMode));
            Marker33.Invoke(ConstantTable.ValueLookup(71440) != 0);
            GlobalSettings.SaveSettingsFile();
            RefreshView();
            RefreshScreen(null, null);
        }

        private void SwitchToFirstMode()
        {
            ChartLayout.AddButton(ConstantTable.ValueLookup(71444), ToolbarButtonModeB.Image, (ChartLayout.State)ConstantTable.ValueLookup(71448), new StatusHandler(SwitchToSecondMode));
            Marker33.Invoke(ConstantTable.ValueLookup(71452) != 0);
            GlobalSettings.SaveSettingsFile();
            RefreshView();
            RefreshScreen(null, null);
        }

        //PDFを表示
        private void LoadDocument()
        {
            if (!string.IsNullOrEmpty(AppSettings2.DocumentPath))
            {
                string documentPath = AppSettings2.DocumentPath;
                try
                {
                    // Starts as the table's initial value and is set again only after a successful
                    // load; any other path leaves it unchanged and leads to the error dialog.
                    bool loaded = (byte)ConstantTable.ValueLookup(71456) != 0;
                    // The PDF path is the document's directory, a separator string and its file
                    // name without extension, then an optional suffix and an extension from the
                    // string table.
                    string pdfPath = Path.GetDirectoryName(documentPath) + Strings.GetString(65870) + Path.GetFileNameWithoutExtension(documentPath);
                    if (!RavenAnchor.Invoke())
                    {
                        pdfPath = pdfPath + Strings.GetString(20615);
                    }
                    pdfPath = pdfPath + Strings.GetString(62213);
                    if (WaitForFile(pdfPath))
                    {
                        axAcroPDF1.LoadFile(pdfPath);
                        // Union keeps order and drops duplicates, so the new path always comes
                        // first: an existing list [a, b, pdfPath] is rewritten as [pdfPath, a, b].
                        File.WriteAllLines(AppSettings.RecentFiles, System.Linq.Enumerable.Union(new[] { pdfPath }, ServiceHolder103.Invoke(AppSettings.RecentFiles)));
                        loaded = (byte)ConstantTable.ValueLookup(71460) != 0;
                    }
                    if (!loaded)
                    {
                        ActionEventArgs dialog = new ActionEventArgs(Localizer.Translate(Strings.GetString(62287)) + Strings.GetString(22183) + documentPath, Localizer.Translate(Strings.GetString(62287)), (ActionEventArgs.ActionRequest)null, (ActionEventArgs.ActionKind)ConstantTable.ValueLookup(71464), (ActionEventArgs.ActionStatus)ConstantTable.ValueLookup(71468));
                        ServiceHolder110.Call(dialog);
                        dialog.ShowDialog();
                    }
                }
                catch
                {
                    ActionEventArgs dialog = new ActionEventArgs(Localizer.Translate(Strings.GetString(62287)) + Strings.GetString(22183) + documentPath, Localizer.Translate(Strings.GetString(62287)), (ActionEventArgs.ActionRequest)null, (ActionEventArgs.ActionKind)ConstantTable.ValueLookup(71472), (ActionEventArgs.ActionStatus)ConstantTable.ValueLookup(71476));
                    ServiceHolder110.Call(dialog);
                    dialog.ShowDialog();
                }
            }
        }

        //ファイルの書き込み完了を待つ
        private bool WaitForFile(string path)
        {
            // Polls under a countdown budget; the file counts as ready only once it exists, its
            // length passes a threshold and two samples taken one sleep apart are equal.
            bool ready = ConstantTable.ValueLookup(71480) != 0;
            int remaining = ConstantTable.ValueLookup(71484);
            do
            {
                if (File.Exists(path))
                {
                    long size = ConstantTable.ValueLookup(71488);
                    long previousSize = ConstantTable.ValueLookup(71492);
                    // The budget is reduced in the loop condition itself, so each size sample
                    // costs budget; when it runs out the outer condition also ends, and false is
                    // returned.
                    while (!ready && (remaining = remaining - ConstantTable.ValueLookup(71508)) > ConstantTable.ValueLookup(71512))
                    {
                        Thread.Sleep(ConstantTable.ValueLookup(71496));
                        previousSize = size;
                        size = new FileInfo(path).Length;
                        // A matching length alone is not enough; the size must also exceed the
                        // table threshold, so a file that stays empty is never treated as ready.
                        if (size > ConstantTable.ValueLookup(71500) && size == previousSize)
                        {
                            ready = ConstantTable.ValueLookup(71504) != 0;
                        }
                    }
                }
                else
                {
                    // While the file does not exist yet, budget is spent and the thread sleeps
                    // before checking again.
                    remaining -= ConstantTable.ValueLookup(71516);
                    Thread.Sleep(ConstantTable.ValueLookup(71520));
                }
            } while (!ready && remaining > ConstantTable.ValueLookup(71524));
            return ready;
        }

        private void DeleteTempFiles()
        {
            string[] files = Directory.GetFiles(AppSettings.TempFolder, Strings.GetString(65873), (SearchOption)ConstantTable.ValueLookup(71528));
            for (int i1 = ConstantTable.ValueLookup(71532); i1 < files.Length; i1 += ConstantTable.ValueLookup(71536))
            {
                string file = files[i1];
                // The existence check skips entries that were removed after the directory listing
                // was taken, so File.Delete is not called on a path that is already gone.
                if (File.Exists(file))
                {
                    File.Delete(file);
                }
            }
        }

        private void ResizeViewer()
        {
            axAcroPDF1.Left = ConstantTable.ValueLookup(71664);
            axAcroPDF1.Top = ConstantTable.ValueLookup(71668);
            // The control is sized from the form's current Width and Height minus fixed margins,
            // so it follows the form on every call from the constructor and Viewer_Resize.
            axAcroPDF1.Size = new Size(Width - ConstantTable.ValueLookup(71672), Height - ConstantTable.ValueLookup(71676));
            axAcroPDF1.Visible = ConstantTable.ValueLookup(71680) != 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit and EndInit bracket the ActiveX setup, so OcxState from the resources is
        /// applied as one batch before the control is added and layout resumes.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PdfViewerControl));
            this.axAcroPDF1 = new AxAcroPDFLib.AxAcroPDF();
            ((ISupportInitialize)this.axAcroPDF1).BeginInit();
            this.SuspendLayout();
            this.axAcroPDF1.Enabled = ConstantTable.ValueLookup(71684) != 0;
            this.axAcroPDF1.Location = new Point(ConstantTable.ValueLookup(71688), ConstantTable.ValueLookup(71692));
            this.axAcroPDF1.Name = Strings.GetString(65937);
            this.axAcroPDF1.OcxState = (AxHost.State)resources.GetObject(Strings.GetString(65958));
            this.axAcroPDF1.Size = new Size(ConstantTable.ValueLookup(71696), ConstantTable.ValueLookup(71700));
            this.axAcroPDF1.TabIndex = ConstantTable.ValueLookup(71704);
            this.AutoScaleDimensions = new SizeF(ConstantTable.FloatLookup(71708), ConstantTable.FloatLookup(71712));
            this.AutoScaleMode = (AutoScaleMode)ConstantTable.ValueLookup(71716);
            InstanceHolder114.Call(this, SingletonHolder1282.Invoke());
            this.Controls.Add(this.axAcroPDF1);
            this.Name = Strings.GetString(56482);
            this.Size = new Size(ConstantTable.ValueLookup(71720), ConstantTable.ValueLookup(71724));
            ((ISupportInitialize)this.axAcroPDF1).EndInit();
            this.ResumeLayout(ConstantTable.ValueLookup(71728) != 0);
        }

    }
}
