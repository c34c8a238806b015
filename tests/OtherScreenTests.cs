using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using App;
using Xunit;

namespace Program.Tests
{
    // The PDF viewers, the file browser, the transfer screen and the signal check, each in the main window, opened by its key and driven through its own
    // toolbar buttons and handlers.
    public class OtherScreenTests
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        // The main window with the home screen and the screens given as its registry; the message boxes are answered
        // (Yes where they ask, else closed).
        private sealed class Host : IDisposable
        {
            public readonly BaseForm Home = new BaseForm { FormName = AppFlags.HomeScreen };
            private readonly MainForm13 window = new MainForm13();
            private readonly System.Windows.Forms.Timer hand = new System.Windows.Forms.Timer { Interval = 100 };
            private readonly EventHandler answer = (sender, e) =>
            {
                foreach (ActionEventArgs box in Application.OpenForms.OfType<ActionEventArgs>().Where(f => f.Visible).ToList())
                {
                    if (box.Status == ActionEventArgs.ActionStatus.YesNo) box.DialogResult = DialogResult.Yes; else box.Close();
                }
            };

            public Host(params Func<BaseForm>[] screens)
            {
                hand.Tick += answer;
                hand.Start();
                Dictionary<string, BaseForm> registry = screens.Select(make => make()).ToDictionary(s => s.FormName);
                registry[Home.FormName] = Home;
                typeof(MainForm13).GetField("screens", Any).SetValue(window, registry);
                window.Show();
                Application.DoEvents();
            }

            public void Dispose()
            {
                window.Close();
                window.Dispose();
                hand.Dispose();
            }
        }

        // A setting of the program's configuration (appSettings), as a user writes it in the program's .config file.
        internal static void Setting(string name, string value)
        {
            Type manager = Type.GetType("System.Configuration.ConfigurationManager, System.Configuration");
            object system = manager.GetField("configSystem", Any).GetValue(null);
            object configuration = system.GetType().GetProperty("Configuration", Any).GetValue(system);
            object section = configuration.GetType().GetProperty("AppSettings").GetValue(configuration);
            object settings = section.GetType().GetProperty("Settings").GetValue(section);
            settings.GetType().GetMethod("Remove", new[] { typeof(string) }).Invoke(settings, new object[] { name });
            settings.GetType().GetMethod("Add", new[] { typeof(string), typeof(string) }).Invoke(settings, new object[] { name, value });
        }

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Any).GetValue(owner);
        }

        private static void Call(object owner, string name, params object[] args)
        {
            owner.GetType().GetMethod(name, Any).Invoke(owner, args);
        }

        internal static void Click(int slot)
        {
            Dictionary<int, ToolStripButton> buttons = (Dictionary<int, ToolStripButton>)typeof(ChartLayout).GetField("buttons", Any).GetValue(null);
            Assert.True(buttons[slot].Enabled);
            buttons[slot].PerformClick();
            Application.DoEvents();
        }

        private static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "s13b_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        internal static string Stub(string name)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs")))
            {
                dir = Path.GetDirectoryName(dir);
            }
            return Path.Combine(dir, "stubs", name);
        }

        // A PDF of that many lines (50 a page), made by the converter stand-in as ReportService runs it.
        private static void MakePdf(string path, int lines)
        {
            ProcessStartInfo start = new ProcessStartInfo(Stub("converter/wkhtmltopdf.exe"), "--quiet - -")
            {
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true,
            };
            using (Process converter = Process.Start(start))
            using (FileStream output = File.Create(path))
            {
                converter.StandardInput.Write(string.Concat(Enumerable.Range(1, lines).Select(i => "<p>Line " + i + "</p>")));
                converter.StandardInput.Close();
                converter.StandardOutput.BaseStream.CopyTo(output);
                converter.WaitForExit();
            }
        }

        // PdfPages: the document is loaded when the screen opens, and its buttons page through it and zoom.
        [Fact]
        public void PdfPagesShowsTheDocumentAndPagesThroughIt()
        {
            string pdf = Path.Combine(NewFolder(), "report.pdf");
            MakePdf(pdf, 60);
            AppSettings2.DocumentPath = pdf;
            using (Host host = new Host(() => new PdfViewerForm()))
            {
                Assert.True(AppFlags.ShowForm("PdfPages"));
                AxXpdfViewer.AxXpdfViewer viewer = Field<AxXpdfViewer.AxXpdfViewer>(AppFlags.CurrentForm, "axXpdfViewer1");
                Assert.Equal(2, viewer.numPages);
                Assert.Equal(1, viewer.currentPage);
                Assert.Equal(ChartLayout.State.Disabled, ChartLayout.GetButtonState(0));
                Click(1);
                Assert.Equal(2, viewer.currentPage);
                Assert.Equal(ChartLayout.State.Disabled, ChartLayout.GetButtonState(1));
                Click(2);
                Assert.Equal(125, viewer.zoom);
                Click(4);
                Assert.Equal(90, viewer.rotate);
            }
        }

        // PdfViewer: shows the PDF beside the report file, and prints it through the print program of the setting.
        [Fact]
        public void PdfViewerShowsTheReportAndPrintsItThroughTheSetting()
        {
            string folder = NewFolder();
            string pdf = Path.Combine(folder, "report.pdf");
            MakePdf(pdf, 60);
            AppSettings2.DocumentPath = Path.Combine(folder, "report.tpg");
            GlobalSettings.FullReport = true;
            Setting("ViewerPath", Stub("print/print.exe"));
            using (Host host = new Host(() => new PdfViewerControl()))
            {
                Assert.True(AppFlags.ShowForm("PdfViewer"));
                AxAcroPDFLib.AxAcroPDF viewer = Field<AxAcroPDFLib.AxAcroPDF>(AppFlags.CurrentForm, "axAcroPDF1");
                Assert.Equal(pdf, viewer.src);
                Assert.True(viewer.Visible);
                Click(2);
                string printed = Path.Combine(folder, "printed.txt");
                for (int i = 0; i < 100 && !File.Exists(printed); i++) Thread.Sleep(100);
                Assert.Equal("report.pdf 2", File.ReadAllText(printed).Trim());
                Click(3);
                Assert.Same(host.Home, AppFlags.CurrentForm);
            }
        }

        // FileBrowser: a chosen month lists that month's report files only; OK hands the chosen one to the viewer.
        [Fact]
        public void FileBrowserFiltersTheReportsByMonth()
        {
            string folder = NewFolder();
            int year = DateTime.Now.Year;
            string january = Path.Combine(folder, "M1_REF_" + year + "0105_101010.tpg");
            string february = Path.Combine(folder, "M1_REF_" + year + "0203_111111.tpg");
            File.WriteAllText(january, "");
            File.WriteAllText(february, "");
            Setting("DataPath", folder);
            using (Host host = new Host(() => new FileBrowserForm()))
            {
                Assert.True(AppFlags.ShowForm("FileBrowser"));
                BaseForm screen = AppFlags.CurrentForm;
                Field<ItemListBox>(screen, "lstMonths").SelectedPosition = 1;
                ListView reports = Field<ListView>(screen, "lvwReports");
                Assert.Equal(new[] { february }, reports.Items.Cast<ListViewItem>().Select(item => (string)item.Tag));
                Assert.Equal(ChartLayout.State.Disabled, ChartLayout.GetButtonState(1));
                reports.Items[0].Focused = true;
                reports.Items[0].Selected = true;
                Click(1);
                Assert.Equal(february, AppSettings2.DocumentPath);
            }
        }

        // Transfer: an owner field changed in the grid makes the screen dirty; its Save (answered Yes) writes it into the
        // settings and saves them.
        [Fact]
        public void TransferSavesTheChangedSettings()
        {
            string owner = GlobalSettings.OwnersName;
            using (Host host = new Host(() => new TransferForm()))
            {
                Assert.True(AppFlags.ShowForm("Transfer"));
                BaseForm screen = AppFlags.CurrentForm;
                DataGridView grid = Field<DataGridView>(screen, "BCPsList");
                grid.Rows[0].Cells[1].Value = "ACME Test";
                Call(screen, "BCPsList_CellClick", grid, new DataGridViewCellEventArgs(1, 0));
                Assert.Equal(ChartLayout.State.Enabled, ChartLayout.GetButtonState(2));
                Call(screen, "OnConfirmSaveClosed", null, DialogResult.Yes);
                Assert.Equal("ACME Test", GlobalSettings.OwnersName);
                Assert.Equal(ChartLayout.State.Disabled, ChartLayout.GetButtonState(2));
                GlobalSettings.OwnersName = owner;
                GlobalSettings.SaveSettingsFile();
            }
        }

        // SignalCheck: its signals are listed by name in rows that show them; a click that ticks a signal's check cell
        // (the cell still being edited, as the grid leaves it) sets its setting On, one that unticks it sets it Off.
        [Fact]
        public void SignalCheckSetsTheTickedSignalsSetting()
        {
            using (Host host = new Host(() => new MainForm18()))
            {
                Assert.True(AppFlags.ShowForm("SignalCheck"));
                BaseForm screen = AppFlags.CurrentForm;
                DataGridView grid = Field<DataGridView>(screen, "ctqCamera");
                Assert.Equal("Signal 1", grid.Rows[0].Cells[3].Value);
                Assert.True(grid.Rows[0].Height > grid.DefaultCellStyle.Font.Height);
                foreach (bool tick in new[] { true, false })
                {
                    grid.CurrentCell = grid.Rows[0].Cells[1];
                    grid.BeginEdit(false);
                    ((IDataGridViewEditingCell)grid.CurrentCell).EditingCellFormattedValue = tick;
                    grid.NotifyCurrentCellDirty(true);
                    Call(screen, "jobPlayExpected_CellContentClick", grid, new DataGridViewCellEventArgs(1, 0));
                    Assert.Equal(tick ? AppConfig.SettingsStore.SettingValue.On : AppConfig.SettingsStore.SettingValue.Off, AppSettings3.Instance.GetSlot01());
                }
            }
        }

        // SignalCheck shows each signal's stored setting in its check cell.
        [Fact]
        public void SignalCheckShowsTheStoredSetting()
        {
            using (Host host = new Host(() => new MainForm18()))
            {
                AppSettings3.Instance.SetSlot01(AppConfig.SettingsStore.SettingValue.On);
                AppSettings3.Instance.SetSlot02(AppConfig.SettingsStore.SettingValue.Off);
                Assert.True(AppFlags.ShowForm("SignalCheck"));
                DataGridView grid = Field<DataGridView>(AppFlags.CurrentForm, "ctqCamera");
                Assert.Equal(true, grid.Rows[0].Cells[1].Value);
                Assert.Equal(false, grid.Rows[1].Cells[1].Value);
                AppSettings3.Instance.SetSlot01(AppConfig.SettingsStore.SettingValue.Off);
            }
        }

        // Transfer: the language box is a list; the language chosen in it and saved is the one it shows when the screen
        // is made again (at the next start).
        [Fact]
        public void TransferKeepsTheChosenLanguage()
        {
            string language = GlobalSettings.Language;
            try
            {
                using (Host host = new Host(() => new TransferForm()))
                {
                    Assert.True(AppFlags.ShowForm("Transfer"));
                    ComboBox box = Field<ComboBox>(AppFlags.CurrentForm, "languageBox");
                    Assert.Equal(ComboBoxStyle.DropDownList, box.DropDownStyle);
                    box.SelectedItem = "français";
                    Call(AppFlags.CurrentForm, "OnConfirmSaveClosed", null, DialogResult.Yes);
                }
                using (TransferForm again = new TransferForm())
                {
                    Assert.Equal("français", Field<ComboBox>(again, "languageBox").Text);
                }
            }
            finally
            {
                GlobalSettings.Language = language;
                GlobalSettings.SaveSettingsFile();
            }
        }

        // PlanCheck: a readable plan file is taken (OK) and the screen goes back; an empty box, an unreadable one, a folder
        // and a missing file (NG) are refused.
        [Fact]
        public void PlanCheckTakesAGoodPlanFileAndRefusesABadOne()
        {
            string folder = NewFolder();
            string good = Path.Combine(folder, "Plan.xml");
            string bad = Path.Combine(folder, "Broken.xml");
            File.WriteAllText(good, "<Services><Service Name=\"Hub\"><Address>127.0.0.1</Address><Port>5000</Port></Service></Services>");
            File.WriteAllText(bad, "<Services><Service");
            using (Host host = new Host(() => new MainForm2()))
            {
                Assert.True(AppFlags.ShowForm("PlanCheck"));
                BaseForm screen = AppFlags.CurrentForm;
                foreach (string refused in new[] { "", bad, folder, Path.Combine(folder, "Missing.xml") })
                {
                    Field<TextBox>(Field<PathBox>(screen, "pathBox"), "box").Text = refused;
                    Call(screen, "statusPictureBox_Click", screen, EventArgs.Empty);
                    Assert.Same(screen, AppFlags.CurrentForm);
                }

                Field<TextBox>(Field<PathBox>(screen, "pathBox"), "box").Text = good;
                Call(screen, "statusPictureBox_Click", screen, EventArgs.Empty);
                Assert.Same(host.Home, AppFlags.CurrentForm);
            }
        }
    }
}
