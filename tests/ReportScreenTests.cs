using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App;
using Xunit;

namespace Program.Tests
{
    // The reports screen MainForm20 and the step picker ItemPickerForm: each in the main window, opened by its
    // key and driven through its own toolbar buttons and handlers.
    public class ReportScreenTests
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        // The main window with the home screen and the given screens as its registry; message boxes are answered Yes or closed.
        internal sealed class Host : IDisposable
        {
            public readonly BaseForm Home = new BaseForm { FormName = AppFlags.HomeScreen };
            public string ExportName = string.Empty;
            private readonly MainForm13 window = new MainForm13();
            private readonly Timer hand = new Timer { Interval = 100 };

            public Host(params BaseForm[] screens)
            {
                hand.Tick += (sender, e) =>
                {
                    foreach (ActionEventArgs box in Application.OpenForms.OfType<ActionEventArgs>().Where(f => f.Visible).ToList())
                    {
                        if (box.Status == ActionEventArgs.ActionStatus.YesNo) box.DialogResult = DialogResult.Yes; else box.Close();
                    }
                    foreach (ExportRequest request in Application.OpenForms.OfType<ExportRequest>().Where(f => f.Visible).ToList())
                    {
                        request.ReportName = ExportName;
                        typeof(ExportRequest).GetMethod("Accept", Any).Invoke(request, null);
                    }
                };
                hand.Start();
                Dictionary<string, BaseForm> registry = screens.ToDictionary(s => s.FormName);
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

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Any).GetValue(owner);
        }

        // a step of the type made by the editor's insert menu, appended to the document
        private static ContentPage Insert(ChartHost document, Type type)
        {
            string key = EntryRegistry.Instance.MenuKeys.First(k => EntryRegistry.Instance.CreateItem(k).GetType() == type);
            ContentPage step = (ContentPage)EntryRegistry.Instance.CreateItem(key);
            Assert.True(document.InsertAt(document.LastIndex + 1, step));
            step.Configuration = document.Configuration;
            return step;
        }

        // ItemPicker: a mandatory step is chosen and fixed; choosing one exclusive selectable step clears and locks the
        // other; confirm writes the choices to the steps, records the selection in the audit log and returns home.
        [Fact]
        public void ItemPickerChoosesStepsByTheRulesAndConfirmRecordsIt()
        {
            PageView document = new PageView(Path.Combine(Path.GetTempPath(), "r13_" + Guid.NewGuid().ToString("N") + ".tpg"), 0);
            ContentPage mandatory = Insert(document, typeof(Sequence));
            mandatory.IsMandatory = true;
            ContentPage first = Insert(document, typeof(PrintJob));
            ContentPage second = Insert(document, typeof(PrintJob));
            first.IsExclusive = second.IsExclusive = true;
            mandatory.Title = "Leak";
            first.Title = "Flow A";
            AppSettings2.Pages = document;
            GlobalSettings.GlobalGradingEnable = true;
            using (Host host = new Host(new ItemPickerForm()))
            {
                Assert.True(AppFlags.ShowForm("ItemPicker"));
                ValueSpinner spinner = Field<ValueSpinner>(AppFlags.CurrentForm, "choiceSpinner");
                Assert.Equal(new[] { "Leak", "Flow A", second.DefaultTitle }, spinner.Items.Cast<string>()); // untitled: its type's name
                Assert.True(spinner.GetItemChecked(0));
                spinner.SetItemChecked(1, true);
                Assert.True(spinner.GetItemChecked(1));
                Assert.False(spinner.GetItemChecked(2));
                spinner.SetItemChecked(2, true);
                Assert.False(spinner.GetItemChecked(2));
                OtherScreenTests.Click(1);
                Assert.Equal(new[] { true, true, false }, new[] { mandatory.Selected, first.Selected, second.Selected });
                string line = File.ReadAllLines(Path.Combine(AppSettings.DataFolder, "Audit.log")).Last();
                Assert.Contains("StepSelection \"Selected size: 0\"", line);
                Assert.Same(host.Home, AppFlags.CurrentForm);
            }
        }
    
        // Reports: a saved test program of the data folder is chosen in the file list and opened; with its four audit
        // fields filled the audit records it, builds its report and saves it (on to the step picker); back on the
        // screen, export writes the program under the name given in the save dialog and hands it to the viewer.
        [Fact]
        public void ReportsAuditsASavedTestProgramAndExportsIt()
        {
            Directory.CreateDirectory(AppSettings.DataFolder);
            string name = "r13_" + Guid.NewGuid().ToString("N");
            string path = Path.Combine(AppSettings.DataFolder, name + ".tpg");
            PageView program = new PageView(path, 0);
            Insert(program, typeof(Sequence)).Title = "Leak";
            Insert(program, typeof(GaugeView)).Title = "Flow";
            program.Title = "Valve line 3";
            Assert.True(program.Save());
            using (Host host = new Host(new MainForm20(), new ItemPickerForm()))
            {
                Assert.True(AppFlags.ShowForm("Reports"));
                BaseForm screen = AppFlags.CurrentForm;
                PageStripControl files = Field<PageStripControl>(screen, "fileList");
                files.SelectedIndex = files.Items.IndexOf(name);
                Assert.Equal(path, AppSettings2.CurrentFile);
                Assert.Equal("Valve line 3", AppSettings2.CurrentReport.Title);
                string[] fields = { "entryOne", "entryTwo", "entryThree", "domainName" };
                foreach (string field in fields) Field<AuditField>(screen, field).Value = "Inspector " + field;
                OtherScreenTests.Click(0);
                Assert.Contains(name, File.ReadAllLines(Path.Combine(AppSettings.DataFolder, "Audit.log")).Last());
                Assert.Equal("ItemPicker", AppFlags.CurrentForm.FormName);
                Assert.Equal(fields.Select(f => "Inspector " + f), Enumerable.Range(0, 4).Select(i => AppSettings2.CurrentReport.Settings.GetName((uint)i)));
                AppFlags.GoBack();
                host.ExportName = name + "_export";
                OtherScreenTests.Click(1);
                string exported = Path.Combine(AppSettings.DataFolder, "Reports", name + "_export.tpg");
                PageView report = new PageView(exported, 0);
                Assert.True(report.Load());
                Assert.Equal(new[] { "Valve line 3", "Leak", "Flow" }, new[] { report.Title }.Concat(report.Items.Cast<ContentPage>().Select(s => s.Title)));
                Assert.Equal(exported, AppSettings2.DocumentPath);
                File.Delete(exported);
                File.Delete(path);
            }
        }

        // Reports: a file chosen in the list that is gone by then opens nothing: the screen has no report, while the
        // screens' program (View) stays the one opened before, and its mode is still read.
        [Fact]
        public void AFileThatIsGoneWhenChosenLeavesTheScreensTheProgramTheyShow()
        {
            Directory.CreateDirectory(AppSettings.DataFolder);
            string[] names = { "r13_" + Guid.NewGuid().ToString("N"), "r13_" + Guid.NewGuid().ToString("N") };
            string[] paths = names.Select(n => Path.Combine(AppSettings.DataFolder, n + ".tpg")).ToArray();
            foreach (string path in paths)
            {
                PageView program = new PageView(path, 0);
                Insert(program, typeof(Sequence)).Title = "Leak";
                Assert.True(program.Save());
            }
            using (Host host = new Host(new MainForm20()))
            {
                Assert.True(AppFlags.ShowForm("Reports"));
                PageStripControl files = Field<PageStripControl>(AppFlags.CurrentForm, "fileList");
                files.SelectedIndex = files.Items.IndexOf(names[0]);
                PageView opened = AppSettings2.CurrentReport;
                Assert.Equal(paths[0], ((ChartHost)opened).Name);
                File.Delete(paths[1]);
                files.SelectedIndex = files.Items.IndexOf(names[1]);
                Assert.Null(AppSettings2.CurrentReport);
                Assert.Same(opened, AppSettings2.View);
                Assert.Same(opened, AppSettings2.Pages);
                Assert.False(AppSettings2.IsPrimaryMode);
                File.Delete(paths[0]);
            }
        }
    }
}
