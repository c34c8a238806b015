using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App;
using Xunit;

// The main window is one per program (AppFlags.Host) and libgdiplus is not safe across threads: the tests that make
// windows run one after the other.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Program.Tests
{
    public class ScreenTests
    {
        private sealed class ProbeScreen : BaseForm
        {
            public int Refreshed;
            public int Deactivated;

            public ProbeScreen(string key)
            {
                FormName = key;
            }

            public override void RefreshState()
            {
                Refreshed++;
            }

            public override void Deactivate()
            {
                Deactivated++;
            }
        }

        // The main window shows the home screen at start, opens a screen by its key and goes back to the one before.
        [Fact]
        public void MainWindowOpensAScreenByItsKeyAndGoesBack()
        {
            ProbeScreen home = new ProbeScreen(AppFlags.HomeScreen);
            ProbeScreen other = new ProbeScreen("Other");
            // The licence check of the start refuses with a message box: answer it.
            EventHandler answer = (sender, e) => { foreach (ActionEventArgs box in Application.OpenForms.OfType<ActionEventArgs>().ToList()) box.Close(); };
            Application.Idle += answer;
            using (MainForm13 window = new MainForm13())
            {
                // The registry as it finds the program's screens (each by its FormName).
                typeof(MainForm13).GetField("screens", BindingFlags.Instance | BindingFlags.NonPublic)
                    .SetValue(window, new Dictionary<string, BaseForm> { { home.FormName, home }, { other.FormName, other } });
                window.Show();
                Application.DoEvents();
                Assert.Same(home, AppFlags.CurrentForm);

                Assert.True(AppFlags.ShowForm("Other"));
                Assert.Same(other, AppFlags.CurrentForm);
                Assert.Equal(1, other.Refreshed);
                Assert.Equal(1, home.Deactivated);
                Assert.False(AppFlags.ShowForm("No such screen"));
                Assert.Same(other, AppFlags.CurrentForm);

                AppFlags.GoBack();
                Assert.Same(home, AppFlags.CurrentForm);
                Assert.True(AppFlags.RestoreSelection);
                Assert.Equal(2, home.Refreshed);
                Assert.True(home.Visible);
                Assert.False(other.Visible);
                window.Close();
            }
            Application.Idle -= answer;
        }
        private sealed class ProbePanel : BaseForm2
        {
            public int Refreshed;

            public ProbePanel(string name)
            {
                TopLevel = false;
                Name = name;
            }

            public override void RefreshView()
            {
                Refreshed++;
            }
        }

        // The page switcher shows one page at a time by its name, binds a step panel to its step and goes back.
        [Fact]
        public void PageSwitcherShowsPagesByNameAndGoesBack()
        {
            using (Form screen = new Form())
            {
                Panel pages = new Panel();
                ProbePanel first = new ProbePanel("First");
                ProbePanel second = new ProbePanel("Second");
                pages.Controls.Add(first);
                pages.Controls.Add(second);
                screen.Controls.Add(pages);
                screen.Show();
                AuditLog switcher = new AuditLog(pages);
                switcher.Initialize();
                Assert.False(first.Visible || second.Visible);

                object step = new object();
                switcher.ShowPage("Second", step);
                Assert.Equal("Second", switcher.Context);
                Assert.Same(step, second.Model);
                Assert.True(second.Visible);
                switcher.ShowPage("First");
                Assert.True(first.Visible);
                Assert.False(second.Visible);
                Assert.False(switcher.Contains("Third"));

                second.Refreshed = 0;
                first.Refreshed = 0;
                switcher.RefreshPages();
                Assert.Equal(1, first.Refreshed);
                Assert.Equal(0, second.Refreshed);

                switcher.ShowPrevious();
                Assert.Equal("Second", switcher.Context);
                Assert.True(second.Visible);
                Assert.False(first.Visible);
            }
        }

        // The toolbar: a screen's button sits in its slot, in the state given, and its handler runs on a click.
        [Fact]
        public void ToolbarButtonKeepsItsStateAndRunsItsHandler()
        {
            ToolStrip strip = new ToolStrip();
            ChartLayout.Strip = strip;
            int clicks = 0;
            ChartLayout.ClearButtons();
            ChartLayout.AddButton(2, ToolbarButtonPrev.Images, ChartLayout.State.Enabled, () => clicks++);
            ChartLayout.AddButton(1, ToolbarButtonOk.Images[0], ChartLayout.State.Disabled, null);
            Assert.Equal(2, strip.Items.Count);
            Assert.Equal(ChartLayout.State.Disabled, ChartLayout.GetButtonState(1));
            strip.Items[1].PerformClick();
            Assert.Equal(1, clicks);
            ChartLayout.SetButtonState(2, ChartLayout.State.Hidden);
            Assert.Equal(ChartLayout.State.Hidden, ChartLayout.GetButtonState(2));
            Assert.Equal(new System.Drawing.Size(48, 48), strip.Items[0].Image.Size);
            ChartLayout.ClearButtons();
            Assert.Empty(strip.Items);
            Assert.Equal(ChartLayout.State.Hidden, ChartLayout.GetButtonState(1));
        }
    }
}
