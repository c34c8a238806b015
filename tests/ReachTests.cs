using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App;
using Xunit;

namespace Program.Tests
{
    // Screens that a user reaches by clicks: the main window's status line opens the reports and settings
    // screens, whose audit can be tried again after an empty field; the plan check opened from the maintenance page takes the plan file chosen through its browse dialog and
    // goes on to Config, which leads to the signal checks. The reports screen exports the program twice, each time
    // showing its PDF; its audit of a program chosen in its list leads to the step picker, where a step is picked, or,
    // when the program can't be written, to the file clean-up, which cleans; the settings page takes an entry and saves it
    // in the test program.
    public class ReachTests
    {
        private static void ClickStatus(string text)
        {
            StatusStrip status = Application.OpenForms.OfType<MainForm13>().Single().Controls.OfType<StatusStrip>().Single();
            status.Items.OfType<ToolStripButton>().Single(b => b.Text == text).PerformClick();
            Application.DoEvents();
        }

        // Reports and Settings from the status line; Settings offers the document's modes and leads to Limits2 and back.
        [Fact]
        public void TheStatusLineOpensTheReportsAndSettingsScreens()
        {
            using (new ReportScreenTests.Host(new MainForm20(), new SettingsForm(), new MainView()))
            {
                ClickStatus("Reports");
                Assert.IsType<MainForm20>(AppFlags.CurrentForm);
                ClickStatus("Settings");
                SettingsForm settings = Assert.IsType<SettingsForm>(AppFlags.CurrentForm);
                ComboBox modes = (ComboBox)typeof(SettingsForm).GetField("modeComboBox", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(settings);
                Assert.Equal(new[] { "", "Primary", "Both" }, modes.Items.Cast<string>());
                Assert.Equal(0, modes.SelectedIndex);
                OtherScreenTests.Click(2);
                Assert.IsType<MainView>(AppFlags.CurrentForm);
                OtherScreenTests.Click(1);
                Assert.Same(settings, AppFlags.CurrentForm);
            }
        }

        // The audit tried with its fields empty does nothing, and stays usable for the next try.
        [Fact]
        public void TheAuditCanBeTriedAgainAfterAnEmptyField()
        {
            using (new ReportScreenTests.Host(new MainForm20()))
            {
                ClickStatus("Reports");
                OtherScreenTests.Click(0);
                OtherScreenTests.Click(0);
                Assert.IsType<MainForm20>(AppFlags.CurrentForm);
            }
        }

        // The audit with its fields filled but no program chosen in the screen's list (the editor's program open) does
        // nothing: it builds no report beside a file that isn't there (it ended the program).
        [Fact]
        public void TheAuditWithNoProgramChosenDoesNothing()
        {
            using (new ReportScreenTests.Host(new MainForm20()))
            {
                ClickStatus("Reports");
                Assert.NotNull(AppSettings2.CurrentReport);
                foreach (string field in new[] { "entryOne", "entryTwo", "entryThree", "domainName" })
                    ((AuditField)typeof(MainForm20).GetField(field, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(AppFlags.CurrentForm)).Value = "Inspector";
                OtherScreenTests.Click(0);
                Assert.IsType<MainForm20>(AppFlags.CurrentForm);
            }
        }

        // The maintenance page's plan check: its browse dialog lists files and its OK takes the plan, which opens Config;
        // Config opens the signal checks, whose back button returns to it.
        [Fact]
        public void PlanCheckFromTheMaintenancePageTakesTheBrowsedPlanAndOpensConfig()
        {
            string plan = Path.Combine(Path.GetTempPath(), "i27_" + Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(plan, "<Services><Service Name=\"Hub\"><Address>127.0.0.1</Address><Port>5000</Port></Service></Services>");
            DialogSettings.Mode mode = DialogSettings.Mode.Folder;
            Timer hand = new Timer { Interval = 100 };
            hand.Tick += (sender, e) =>
            {
                foreach (FileDialogOptions dialog in Application.OpenForms.OfType<FileDialogOptions>().Where(f => f.Visible).ToList())
                {
                    mode = dialog.Mode;
                    dialog.SelectedPath = plan;
                    dialog.DialogResult = DialogResult.OK;
                }
            };
            try
            {
                using (new ReportScreenTests.Host(new AlbumForm(), new MainForm2(), new ConfigurationForm(), new MainForm18()))
                {
                    ClickStatus("Function test");
                    OtherScreenTests.Click(2);
                    BaseForm planCheck = AppFlags.CurrentForm;
                    Assert.IsType<MainForm2>(planCheck);
                    hand.Start();
                    PathBox pathBox = planCheck.Controls.OfType<PathBox>().Single();
                    pathBox.Controls.OfType<Button>().Single().PerformClick();
                    Application.DoEvents();
                    Assert.Equal(DialogSettings.Mode.File, mode);
                    Assert.IsType<ConfigurationForm>(AppFlags.CurrentForm);
                    OtherScreenTests.Click(2);
                    Assert.IsType<MainForm18>(AppFlags.CurrentForm);
                    OtherScreenTests.Click(0);
                    Assert.IsType<ConfigurationForm>(AppFlags.CurrentForm);
                }
            }
            finally
            {
                hand.Dispose();
                File.Delete(plan);
            }
        }

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(owner);
        }

        // A test program of two steps made by the editor's insert menu, saved in a new data folder, chosen in the
        // reports screen's list with its four audit fields filled.
        private static string ChooseProgram()
        {
            OtherScreenTests.Setting("DataFolder", Path.Combine(Path.GetTempPath(), "i27b_" + Guid.NewGuid().ToString("N")));
            OtherScreenTests.Setting("ConverterFolder", OtherScreenTests.Stub("converter"));
            Directory.CreateDirectory(AppSettings.DataFolder);
            string path = Path.Combine(AppSettings.DataFolder, "valve.tpg");
            PageView program = new PageView(path, 0);
            foreach (string key in new[] { "Grd", "Scan" })
            {
                ContentPage step = (ContentPage)EntryRegistry.Instance.CreateItem(key);
                Assert.True(program.InsertAt(program.LastIndex + 1, step));
                step.Configuration = program.Configuration;
                step.Title = key + " step";
            }
            Assert.True(program.Save());
            ClickStatus("Reports");
            PageStripControl files = Field<PageStripControl>(AppFlags.CurrentForm, "fileList");
            files.SelectedIndex = files.Items.IndexOf("valve");
            foreach (string field in new[] { "entryOne", "entryTwo", "entryThree", "domainName" }) Field<AuditField>(AppFlags.CurrentForm, field).Value = "QA";
            return path;
        }

        // Export, back to the reports screen by the viewer's button, export again: each export's PDF is built and shown.
        [Fact]
        public void TheProgramExportedTwiceShowsEachTimeItsPdf()
        {
            GlobalSettings.FullReport = false;
            using (ReportScreenTests.Host host = new ReportScreenTests.Host(new MainForm20(), new PdfViewerControl()))
            {
                ChooseProgram();
                foreach (string name in new[] { "valve1", "valve2" })
                {
                    host.ExportName = name;
                    OtherScreenTests.Click(1);
                    AxAcroPDFLib.AxAcroPDF viewer = Field<AxAcroPDFLib.AxAcroPDF>(Assert.IsType<PdfViewerControl>(AppFlags.CurrentForm), "axAcroPDF1");
                    Assert.Equal(Path.Combine(AppSettings.DataFolder, "Reports", name + "E.pdf"), viewer.src);
                    Assert.Contains("Scan step", Field<string>(viewer, "text"));
                    OtherScreenTests.Click(5);
                    Assert.IsType<MainForm20>(AppFlags.CurrentForm);
                }
            }
        }

        // The recent-files button does nothing before any report; the viewer's open button hands the exported PDF to
        // xdg-open (a stand-in on the PATH); a run file chosen in the file browser after the export shows its own report,
        // which the recent-files button then reopens; without xdg-open the program stays up.
        [Fact]
        public void ReportsOpenOutsideAndTheFileBrowsersRunFileShowsItsReport()
        {
            string bin = Path.Combine(Path.GetTempPath(), "i35_" + Guid.NewGuid().ToString("N")), runs = Path.Combine(bin, "Report"), path = Environment.GetEnvironmentVariable("PATH");
            Directory.CreateDirectory(runs);
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" >> " + bin + "/opened\n");
            System.Diagnostics.Process.Start("chmod", "+x " + bin + "/xdg-open").WaitForExit();
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            OtherScreenTests.Setting("ReportFolder", runs);
            GlobalSettings.FullReport = false;
            try
            {
                using (ReportScreenTests.Host host = new ReportScreenTests.Host(new MainForm20(), new PdfViewerControl(), new FileBrowserForm()))
                {
                    string run = Path.Combine(runs, "M1_REF_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".tpg");
                    File.Copy(ChooseProgram(), run);
                    OtherScreenTests.Click(5);
                    host.ExportName = "valve1";
                    OtherScreenTests.Click(1);
                    OtherScreenTests.Click(1);
                    OtherScreenTests.Click(6);
                    ListViewItem item = Field<ListView>(AppFlags.CurrentForm, "lvwReports").Items.Cast<ListViewItem>().Single(i => (string)i.Tag == run);
                    item.Focused = true;
                    item.Selected = true;
                    OtherScreenTests.Click(1);
                    AxAcroPDFLib.AxAcroPDF viewer = Field<AxAcroPDFLib.AxAcroPDF>(AppFlags.CurrentForm, "axAcroPDF1");
                    Assert.Equal(Path.ChangeExtension(run, null) + "E.pdf", viewer.src);
                    OtherScreenTests.Click(5);
                    OtherScreenTests.Click(5);
                    string opened = Path.Combine(bin, "opened");
                    for (int i = 0; i < 100 && (!File.Exists(opened) || File.ReadAllLines(opened).Length < 2); i++) System.Threading.Thread.Sleep(100);
                    Assert.Equal(new[] { Path.Combine(AppSettings.DataFolder, "Reports", "valve1E.pdf"), viewer.src }, File.ReadAllLines(opened));
                    Environment.SetEnvironmentVariable("PATH", runs);
                    OtherScreenTests.Click(5);
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        // The audit leads to the step picker, where the imported program's first step is taken out of the pick; its
        // confirm writes the pick into the steps.
        [Fact]
        public void TheAuditLeadsToTheStepPickerWhereAStepIsPicked()
        {
            using (new ReportScreenTests.Host(new MainForm20(), new ItemPickerForm()))
            {
                ChooseProgram();
                OtherScreenTests.Click(0);
                ValueSpinner choices = Field<ValueSpinner>(Assert.IsType<ItemPickerForm>(AppFlags.CurrentForm), "choiceSpinner");
                Assert.Equal(new[] { "Grd step", "Scan step" }, choices.Items.Cast<string>());
                choices.SetItemChecked(0, false);
                Assert.False(choices.GetItemChecked(0));
                OtherScreenTests.Click(1);
                ChartHost program = (ChartHost)AppSettings2.Pages;
                Assert.Equal(new[] { false, true }, new[] { program.GetItem(1).Selected, program.GetItem(2).Selected });
            }
        }

        // A program whose file can't be written (a folder stands in its place) makes the audit go to the file clean-up,
        // whose clean stores the pair on the unit that has room for it; the page then shows the space left.
        [Fact]
        public void TheAuditOfAProgramThatCantBeWrittenLeadsToTheFileCleanupWhichCleans()
        {
            UnitFileStore unit = UnitFileStore.Attach(AppSettings2.StationName, 1000);
            typeof(FileCleaner).GetField("monitor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).SetValue(null, null);
            AppSettings2.SourceFolder = "Programs";
            AppSettings2.TargetFolder = "Backup";
            AppSettings2.KeepCount = 10;
            using (new ReportScreenTests.Host(new MainForm20(), new ItemPickerForm(), new MainForm19()))
            {
                string path = ChooseProgram();
                File.Delete(path);
                Directory.CreateDirectory(path);
                OtherScreenTests.Click(0);
                MainForm19 cleanup = Assert.IsType<MainForm19>(AppFlags.CurrentForm);
                OtherScreenTests.Click(3);
                Assert.True(Field<bool>(cleanup, "isClean"));
                Assert.Equal(10u, unit.SizeOf("Programs__Backup"));
                Assert.Equal(990u, Field<uint>(cleanup, "fileCount"));
            }
        }

        // Settings: a gauge of the default mode takes an entry, which enables save; Area 1, off in that mode, takes none
        // until the mode "Primary" is chosen, which changes the page; save makes the page's settings the test program's
        // (kept by its export) and opens Limits2, whose entry back keeps there too; the page shown again after Limits2
        // (again with its toolbar) still shows the entry, and after Preferences one not yet saved; the level list names three levels.
        [Fact]
        public void TheSettingsPageTakesAnEntryAndSavesIt()
        {
            using (new ReportScreenTests.Host(new SettingsForm(), new MainView(), new DashboardForm3()))
            {
                AppSettings2.Modified = false;
                ClickStatus("Settings");
                SettingsForm settings = Assert.IsType<SettingsForm>(AppFlags.CurrentForm);
                GaugeControl area4 = Field<GaugeControl>(settings, "gauge10");
                GaugeControl area1 = Field<GaugeControl>(settings, "gauge1");
                Assert.Equal(new[] { "Area 4", "Area 1" }, new[] { area4.Caption, area1.Caption });
                Assert.Equal(new[] { "Standard", "Extended", "Full" }, Field<ComboBox>(settings, "levelComboBox").Items.Cast<string>());
                Assert.False(area1.Editable);
                Assert.Equal(ChartLayout.State.Disabled, ChartLayout.GetButtonState(5));
                Action<GaugeControl, string> type = (gauge, text) =>
                {
                    typeof(Control).GetMethod("OnMouseClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(gauge, new object[] { new MouseEventArgs(MouseButtons.Left, 1, gauge.Width - 10, gauge.Height / 2, 0) });
                    TextBox entry = gauge.Controls.OfType<TextBox>().Single();
                    entry.Text = text;
                    typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(entry, new object[] { new KeyEventArgs(Keys.Enter) });
                };
                type(area4, "12");
                Assert.Equal(12, area4.Value);
                Assert.Equal(ChartLayout.State.Enabled, ChartLayout.GetButtonState(5));
                Field<ComboBox>(settings, "modeComboBox").SelectedIndex = 1;
                Assert.True(area1.Editable);
                OtherScreenTests.Click(5);
                Assert.Equal(12, AppSettings2.Instance.Configuration.Column4.ConvertTo(ColumnInfo.Mode.SquareMillimeter));
                Field<GaugeControl>(Assert.IsType<MainView>(AppFlags.CurrentForm), "gaugeTop").Value = 3;
                OtherScreenTests.Click(1);
                Assert.Equal(3, AppSettings2.Instance.Configuration.Factor2);
                OtherScreenTests.Click(2);
                OtherScreenTests.Click(1);
                type(area1, "5");
                OtherScreenTests.Click(4);
                OtherScreenTests.Click(1);
                Assert.Same(settings, AppFlags.CurrentForm);
                Assert.Equal(new[] { 12.0, 5 }, new[] { area4.Value, area1.Value });
                string file = Path.GetTempFileName();
                Assert.True(AppSettings2.Instance.Export(file));
                PageView reopened = new PageView(file, 0);
                Assert.True(reopened.Load());
                Assert.Equal(12, reopened.Configuration.Column4.ConvertTo(ColumnInfo.Mode.SquareMillimeter));
            }
        }
    }
}
