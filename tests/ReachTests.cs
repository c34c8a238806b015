using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App;
using Xunit;

namespace Program.Tests
{
    // Issue 27, screens that a user reaches by clicks: the main window's status line opens the reports and settings
    // screens, whose audit can be tried again after an empty field; the plan check opened from the maintenance page takes the plan file chosen through its browse dialog and
    // goes on to Config, which leads to the signal checks.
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
    }
}
