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
    // The maintenance page AlbumForm (key "Functions"): opened from the main window's status line, its nine tabs show
    // the state of the device stand-ins and the program, its toolbar runs the usage counters' commands (PageCache).
    public class MaintenanceTests
    {
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        private static void Call(object owner, string name)
        {
            owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, null);
        }

        // Shows the maintenance page on its own, with its tab chosen, runs the change and refreshes the page as its
        // refresh timer does; gives the tab's page. The tab's row is enabled first, as the login, licence or feature
        // that enables it would (these tests look at the pages; a disabled row can't be chosen).
        private static Control ShowTab(AlbumForm album, int tab, Action change)
        {
            Field<PageStripControl>(album, "pageStrip").SetItemState(tab, Alignment.None);
            Field<PageStripControl>(album, "pageStrip").SelectedIndex = tab;
            change();
            album.RefreshState();
            Application.DoEvents();
            Panel pages = Field<Panel>(album, "Panel2");
            return pages.Controls[Field<string[]>(album, "pageNames")[tab]];
        }

        // The application's state behind the tabs (DialogHost's machine): loaded, testing, sample selection shown.
        private static void WithMachine(string field, Action test)
        {
            object machine = typeof(DialogHost).GetField("machine", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            FieldInfo flag = machine.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic);
            object before = flag.GetValue(machine);
            flag.SetValue(machine, true);
            try
            {
                test();
            }
            finally
            {
                flag.SetValue(machine, before);
            }
        }

        private static IEnumerable<ListView> Lists(Control control)
        {
            foreach (Control child in control.Controls)
            {
                if (child is ListView)
                {
                    yield return (ListView)child;
                }
                foreach (ListView inner in Lists(child))
                {
                    yield return inner;
                }
            }
        }

        private static List<string> Texts(Control page)
        {
            List<string> texts = new List<string>();
            foreach (Control child in page.Controls)
            {
                texts.Add(child.Text);
                texts.AddRange(Texts(child));
            }
            foreach (ListView list in page.Controls.OfType<ListView>())
            {
                foreach (ListViewItem item in list.Items)
                {
                    texts.AddRange(item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
                }
            }
            return texts;
        }

        private static List<int> Images(Control page)
        {
            return Lists(page).SelectMany(l => l.Items.Cast<ListViewItem>().Select(i => i.ImageIndex)).ToList();
        }

        private static void WithAlbum(Action<AlbumForm> test)
        {
            ChartLayout.Strip = new ToolStrip();
            using (AlbumForm album = new AlbumForm())
            {
                album.Show();
                Application.DoEvents();
                test(album);
                album.Close();
            }
        }

        // From the start: the main window's "Function test" button opens the page, which puts its eleven commands in
        // the toolbar.
        [Fact]
        public void TheMainWindowOpensThePageWithItsToolbar()
        {
            EventHandler answer = (sender, e) => { foreach (ActionEventArgs box in Application.OpenForms.OfType<ActionEventArgs>().ToList()) box.Close(); };
            Application.Idle += answer;
            try
            {
                using (MainForm13 window = new MainForm13())
                {
                    window.Show();
                    Application.DoEvents();
                    StatusStrip status = window.Controls.OfType<StatusStrip>().Single();
                    status.Items.OfType<ToolStripButton>().First().PerformClick();
                    Application.DoEvents();
                    Assert.IsType<AlbumForm>(AppFlags.CurrentForm);
                    for (int slot = 0; slot <= 10; slot++)
                    {
                        Assert.Equal(ChartLayout.State.Enabled, ChartLayout.GetButtonState(slot));
                    }
                    window.Close();
                }
            }
            finally
            {
                Application.Idle -= answer;
            }
        }

        // With the extension unlicensed (the licence refused) its tab "CU" is disabled; a click on its row leaves
        // the tab chosen and the page shown as they were, and raises nothing.
        [Fact]
        public void ADisabledTabIsNotChosenByAClick()
        {
            WithAlbum(album =>
            {
                Control shown = ShowTab(album, 0, () => { });
                PageStripControl strip = Field<PageStripControl>(album, "pageStrip");
                Assert.False(FeatureGate.Instance.IsExtensionLicensed);
                bool raised = false;
                strip.SelectionChanged += (sender, e) => raised = true;
                strip.SelectedIndex = 3;
                Application.DoEvents();
                Assert.Equal(0, strip.SelectedIndex);
                Assert.False(raised);
                Assert.True(shown.Visible);
                Assert.False(Field<Panel>(album, "Panel2").Controls[Field<string[]>(album, "pageNames")[3]].Visible);
            });
        }

        // Once the connection wizard (PluginHost's tick) has connected the unit, which logs its session in, the page
        // lets Flash, Status, Usage counters, Sensors and Summary (the counters are there) be chosen; CU stays disabled.
        [Fact]
        public void TheTabsOfTheProgramsOwnStateCanBeChosen()
        {
            Wizard.StartRequested = true;
            for (int tick = 0; tick < 50 && !Session.Current.IsLoggedIn; tick++)
            {
                Wizard.MoveNext();
            }
            WithAlbum(album =>
            {
                PageStripControl strip = Field<PageStripControl>(album, "pageStrip");
                foreach (int tab in new[] { 4, 5, 6, 7, 8 })
                {
                    strip.SelectedIndex = tab;
                    Assert.Equal(tab, strip.SelectedIndex);
                }
                strip.SelectedIndex = 3;
                Assert.Equal(8, strip.SelectedIndex);
                Assert.True(Field<Panel>(album, "Panel2").Controls[Field<string[]>(album, "pageNames")[8]].Visible);
            });
        }

        // The unit's information, its Model row the program's model name, and the Setting row the data path that the
        // program's configuration gives.
        [Fact]
        public void ContinuityTabListsTheUnitsInformation()
        {
            string model = AppSettings2.ModelName;
            OtherScreenTests.Setting("DataPath", "/data/bench");
            try
            {
                WithMachine("isLoaded", () => WithAlbum(album =>
                {
                    List<string> texts = Texts(ShowTab(album, 0, () => { AppHost.Instance.Info1 = "QA-4711"; AppSettings2.ModelName = "M-318"; }));
                    Assert.Contains("QA-4711", texts);
                    Assert.Contains("M-318", texts);
                    Assert.Contains("/data/bench", texts);
                }));
            }
            finally
            {
                AppSettings2.ModelName = model;
                OtherScreenTests.Setting("DataPath", "");
            }
        }

        [Fact]
        public void CameraTabListsTheInspectionUnitsResults()
        {
            WithAlbum(album =>
            {
                List<string> texts = Texts(ShowTab(album, 1, () => AppHost.Instance.Inspection.GrayScan.Gray = new BindingMode(12.5, BindingMode.FontFamilyName.Millimeter)));
                Assert.Contains(texts, t => t.StartsWith("12.5"));
            });
        }

        [Fact]
        public void TheInspectionUnitsDirtIsItsOwnResult()
        {
            AppHost.Instance.Inspection.GrayScan.AreaSpecks = new DataBinding(3, DataBinding.BindingMode.Millimeter);
            AppHost.Instance.Inspection.GrayScan.AreaDirt = new DataBinding(7, DataBinding.BindingMode.Millimeter);
            Assert.Equal(7, FeedbackController.Instance.AreaDirt.Value);
        }

        [Fact]
        public void ResultsTabListsTheLoggedResults()
        {
            WithAlbum(album => Assert.Contains("42.25", Texts(ShowTab(album, 2, () => DataLog.Instance.Values01[0] = 42.25))));
        }

        [Fact]
        public void CuTabShowsTheFeatureConditions()
        {
            WithMachine("testingActive", () => WithAlbum(album =>
            {
                List<int> off = Images(ShowTab(album, 3, () => FeatureGate.Instance.Condition1 = false));
                List<int> on = Images(ShowTab(album, 3, () => FeatureGate.Instance.Condition1 = true));
                Assert.NotEqual(off, on);
            }));
        }

        [Fact]
        public void FlashTabShowsTheFeatureFlags()
        {
            WithMachine("testingActive", () => WithAlbum(album =>
            {
                FeedbackCommands.FlagSnapshot snapshot = AppHost.Instance.Feedback.Snapshot;
                ulong token = snapshot.Token;
                List<int> off = Images(ShowTab(album, 4, () => snapshot.Token = token & ~1UL));
                List<int> on = Images(ShowTab(album, 4, () => snapshot.Token = token | 1UL));
                snapshot.Token = token;
                Assert.NotEqual(off, on);
            }));
        }

        // The Status tab's lists show the feature flags while a test runs, and go blank otherwise.
        [Fact]
        public void StatusTabShowsTheFlagsWhileTesting()
        {
            WithAlbum(album =>
            {
                Assert.True(Field<ThumbnailPanel>(ShowTab(album, 5, () => { }), "firstItems").Blank);
                WithMachine("testingActive", () => Assert.False(Field<ThumbnailPanel>(ShowTab(album, 5, () => { }), "firstItems").Blank));
            });
        }

        [Fact]
        public void UsageCountersTabListsTheCountersFile()
        {
            WithAlbum(album =>
            {
                string model = AppSettings2.ModelName;
                try
                {
                    Assert.Contains("M-318", Texts(ShowTab(album, 6, () => AppSettings2.ModelName = "M-318")));
                }
                finally
                {
                    AppSettings2.ModelName = model;
                }
            });
        }

        [Fact]
        public void SensorsTabListsTheSessionsCounter()
        {
            WithAlbum(album => Assert.Contains("98765", Texts(ShowTab(album, 7, () => Session.Current.Counter = 98765))));
        }

        // The Summary: the counts of the board's memory show in their bars (seven), their value labels and the total of
        // the pages after the first.
        [Fact]
        public void SummaryTabShowsTheCounts()
        {
            WithAlbum(album =>
            {
                Measure[] memory = new Measure[12];
                memory[2] = new Measure(7, Measure.AxisKind.Second);
                memory[3] = new Measure(5, Measure.AxisKind.Second);
                AppHost.Instance.Board.Store.Write(DateTime.Now, memory);
                Control summary = ShowTab(album, 8, () => PageCache.Instance.LoadPages());
                Assert.Contains(Texts(summary), t => t.StartsWith("7"));
                BarGraph bars = Field<BarGraph>(summary, "barGraph");
                Assert.Equal(7, bars.Bars.Count);
                Assert.Contains(bars.Bars, b => b.Value == 7);
                Assert.StartsWith("5", Field<Label>(summary, "totalLabel").Text);
            });
        }

        // On the first run (the counters' files made anew, all at 0), the Usage counters tab's toolbar button ResetPages
        // (slot 10) zeroes the controller's memory; the cache's refresh (PluginHost's, every minute) takes those zeros over
        // and returns (its save finds nothing marked, so the sync within it does not call itself again), and the counters
        // stay at 0 in their file.
        [Fact]
        public void ResetPagesOnTheFirstRunLeavesTheCountersAtZero()
        {
            StateTests.WithoutUsageFiles(limits => WithAlbum(album =>
            {
                PageCache firstRun = StateTests.NextStart();
                ShowTab(album, 6, () => { });
                ChartLayout.Strip.Items[10].PerformClick();
                firstRun.Refresh();
                Assert.All(Enumerable.Range(0, 10), i => Assert.Equal(0.0, firstRun.GetPage(i).GetValue(Measure.AxisKind.Second)));
                Assert.Equal(10, System.Text.RegularExpressions.Regex.Matches(File.ReadAllText(limits), "<Page No=\"\\d+\">0.000 s<").Count);
            }));
        }

        // Confirms the reset of the counters on a timer, as the user does, and waits until they are saved.
        private static void ConfirmReset(AlbumForm album)
        {
            DateTime before = PageCache.Instance.WriteTime;
            Timer hand = new Timer { Interval = 100 };
            hand.Tick += (sender, e) =>
            {
                foreach (ActionEventArgs box in Application.OpenForms.OfType<ActionEventArgs>().Where(f => f.Visible).ToList())
                {
                    box.DialogResult = DialogResult.OK;
                    box.Close();
                }
            };
            hand.Start();
            Call(album, "ConfirmReset");
            for (int i = 0; i < 100 && PageCache.Instance.WriteTime == before; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            hand.Stop();
            Assert.NotEqual(before, PageCache.Instance.WriteTime);
        }

        // Reset pages clears the board's memory, Load takes the counts that the board holds, Reset (after the
        // confirmation) zeroes the total and saves them all: the counters read from the file again have them.
        [Fact]
        public void CounterCommandsChangeTheCountsAndTheyPersist()
        {
            WithAlbum(album =>
            {
                Call(album, "ResetPages");
                DateTime time = DateTime.MinValue;
                Measure[] memory = null;
                Assert.True(AppHost.Instance.Board.Store.Read(ref time, ref memory));
                Assert.All(memory, m => Assert.Equal(0.0, m.GetValue(Measure.AxisKind.Second)));

                memory[1] = new Measure(30, Measure.AxisKind.Second);
                memory[2] = new Measure(7, Measure.AxisKind.Second);
                AppHost.Instance.Board.Store.Write(DateTime.Now, memory);
                Call(album, "LoadPages");
                Assert.Equal(7.0, PageCache.Instance.GetPage(0).GetValue(Measure.AxisKind.Second));

                ConfirmReset(album);
                PageCache reread = (PageCache)Activator.CreateInstance(typeof(PageCache), true);
                Assert.Equal(7.0, reread.GetPage(0).GetValue(Measure.AxisKind.Second));
                Assert.Contains("<Primary>0.000", File.ReadAllText(AppSettings.LimitFilePath));
            });
        }
    }
}
