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
    // Issue 13, the reports screen MainForm20 and the step picker ItemPickerForm: each in the main window, opened by its
    // key and driven through its own toolbar buttons and handlers.
    public class ReportScreenTests
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        // The main window with the home screen and the given screens as its registry; message boxes are answered Yes or closed.
        private sealed class Host : IDisposable
        {
            public readonly BaseForm Home = new BaseForm { FormName = AppFlags.HomeScreen };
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

        private static void Click(int slot)
        {
            Dictionary<int, ToolStripButton> buttons = (Dictionary<int, ToolStripButton>)typeof(ChartLayout).GetField("buttons", Any).GetValue(null);
            Assert.True(buttons[slot].Enabled);
            buttons[slot].PerformClick();
            Application.DoEvents();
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
            mandatory.IsEnabled = first.IsEnabled = second.IsEnabled = true;
            mandatory.Title = "Leak";
            first.Title = "Flow A";
            second.Title = "Flow B";
            AppSettings2.Pages = document;
            GlobalSettings.GlobalGradingEnable = true;
            using (Host host = new Host(new ItemPickerForm()))
            {
                Assert.True(AppFlags.ShowForm("ItemPicker"));
                ValueSpinner spinner = Field<ValueSpinner>(AppFlags.CurrentForm, "choiceSpinner");
                Assert.Equal(3, spinner.Items.Count);
                Assert.True(spinner.GetItemChecked(0));
                spinner.SetItemChecked(1, true);
                Assert.True(spinner.GetItemChecked(1));
                Assert.False(spinner.GetItemChecked(2));
                spinner.SetItemChecked(2, true);
                Assert.False(spinner.GetItemChecked(2));
                Click(1);
                Assert.Equal(new[] { true, true, false }, new[] { mandatory.Selected, first.Selected, second.Selected });
                string line = File.ReadAllLines(Path.Combine(AppSettings.DataFolder, "Audit.log")).Last();
                Assert.Contains("StepSelection: Selected size: 0", line);
                Assert.Same(host.Home, AppFlags.CurrentForm);
            }
        }
    }
}
