using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App;
using Xunit;

namespace Program.Tests
{
    // The settings pages, the limits and the file clean-up, each opened by its key in the main window (behind
    // the refused licence) and driven through its own toolbar handlers.
    public class SettingsScreenTests
    {
        // Further limits (MainView, key "Limits2"): a value entered and kept with the back button is saved in the
        // global settings, and shows again when the page is opened anew.
        [Fact]
        public void FurtherLimitsPageSavesAValueAndShowsItAgain()
        {
            WithWindow(() =>
            {
                MainView page = Open<MainView>("Limits2");
                Field<GaugeControl>(page, "gaugeTop").Value = 42.5;
                Run(page, "OnStatusChanged");
                Assert.Equal(42.5, AppSettings2.Instance.Configuration.Factor2);
                Assert.True(AppSettings2.Modified);

                AppFlags.GoHome();
                page = Open<MainView>("Limits2");
                Assert.Equal(42.5, Field<GaugeControl>(page, "gaugeTop").Value);
            });
        }

        // Preferences (DashboardForm3, key "Preferences"): opened by its key they are the global ones; save writes the
        // shown values into them, revert brings back the values last loaded, reset takes the global defaults again.
        [Fact]
        public void PreferencesPageSavesRevertsAndResets()
        {
            WithWindow(() =>
            {
                AppSettings2.CurrentZoomMode = AppSettings2.ZoomMode.FitPage;
                DashboardForm3 page = Open<DashboardForm3>("Preferences");
                Assert.Equal("Global preferences", page.Title);
                UserPreferences global = AppSettings2.Charts.GlobalPreferences;
                GaugeControl gauge = Field<GaugeControl>(page, "gauge2");

                gauge.Value = 7;
                Assert.True(Field<bool>(page, "isDirty"));
                Run(page, "SaveSettings");
                Assert.Equal(7, global.DeviceChoice.Value);
                Assert.True(AppSettings2.PreferencesChanged);
                Assert.False(Field<bool>(page, "isDirty"));

                gauge.Value = 9;
                Run(page, "RevertChanges");
                Assert.Equal(Field<UserPreferences>(page, "savedPrefs").DeviceChoice.Value, Field<UserPreferences>(page, "currentPrefs").DeviceChoice.Value);
                Assert.False(Field<bool>(page, "isDirty"));

                Run(page, "ResetToDefaults");
                Assert.Equal(7, Field<UserPreferences>(page, "currentPrefs").DeviceChoice.Value);
                Assert.True(Field<bool>(page, "isDirty"));
            });
        }

        // From the editor's step menu (MainForm10) the preferences page edits the selected step's own preferences; its
        // ON/OFF shows the step's stored state, and a click on it alone enables save, which keeps it.
        [Fact]
        public void PreferencesFromTheEditorSaveTheSelectedStepsPreferences()
        {
            ContentPage step = new ContentPage();
            step.Preferences.IsPowerOn = true;
            AppSettings2.Charts.AddItem(step);
            FieldInfo selected = typeof(IGalleryEvents).GetField("selectedIndex", BindingFlags.Instance | BindingFlags.NonPublic);
            selected.SetValue(AppSettings2.Gallery, AppSettings2.Charts.ItemCount);
            try
            {
                WithWindow(() =>
                {
                    Run(Assert.IsType<MainForm10>(AppFlags.CurrentForm), "HandleLoad", null, EventArgs.Empty);
                    DashboardForm3 page = Assert.IsType<DashboardForm3>(AppFlags.CurrentForm);
                    Assert.Equal("Step preferences", page.Title);
                    StepEditorTests.TypeValue(Field<GaugeControl>(page, "gauge2"), "4");
                    OtherScreenTests.Click(2);
                    Assert.Equal(4, step.Preferences.DeviceChoice.Value);
                    Assert.NotEqual(4, AppSettings2.Charts.GlobalPreferences.DeviceChoice.Value);
                    ImageBox power = Field<ImageBox>(page, "statusButton");
                    Assert.True(power.Checked);
                    Run(power, "OnClick", EventArgs.Empty);
                    OtherScreenTests.Click(2);
                    Assert.False(step.Preferences.IsPowerOn);
                });
            }
            finally
            {
                AppSettings2.Charts.RemoveItem(AppSettings2.Charts.ItemCount);
                selected.SetValue(AppSettings2.Gallery, 0);
                AppSettings2.CurrentZoomMode = AppSettings2.ZoomMode.FitPage;
            }
        }

        // Step limits (ChartForm2, key "StepLimits") of a selected step: its boxes take no value while the step uses the
        // global settings; "copy global" gives the step settings of its own, whose values the boxes take and save keeps
        // (pressed again, it shows and saves the global values); the meter panel (key "MeterPanel") edits the same settings and goes back.
        [Fact]
        public void StepLimitsPageSavesTheStepsOwnSettingsAndTheMeterPanelEditsThem()
        {
            ContentPage step = new ContentPage();
            AppSettings2.Charts.AddItem(step);
            // the step is selected as the editor leaves it (without the gallery's events: the home screens of the
            // earlier tests' windows still follow them)
            FieldInfo selected = typeof(IGalleryEvents).GetField("selectedIndex", BindingFlags.Instance | BindingFlags.NonPublic);
            selected.SetValue(AppSettings2.Gallery, AppSettings2.Charts.ItemCount);
            try
            {
                WithWindow(() =>
                {
                    ChartForm2 page = Open<ChartForm2>("StepLimits");
                    Assert.False(step.IsConfigured);
                    Assert.False(Field<GaugeControl>(page, "gauge13").Editable);
                    OtherScreenTests.Click(4);
                    StepEditorTests.TypeValue(Field<GaugeControl>(page, "gauge1"), "3.25");
                    OtherScreenTests.Click(2);
                    Assert.True(step.IsConfigured);
                    Assert.Equal(3.25, step.Configuration.Column1.Value);
                    Assert.NotSame(AppSettings2.Charts.Configuration, step.Configuration);
                    OtherScreenTests.Click(4);
                    Assert.Equal(AppSettings2.Charts.Configuration.Column1.Value, Field<GaugeControl>(page, "gauge1").Value);
                    OtherScreenTests.Click(2);
                    Assert.Equal(AppSettings2.Charts.Configuration.Column1.Value, step.Configuration.Column1.Value);

                    OtherScreenTests.Click(6);
                    MeterPanel meter = Assert.IsType<MeterPanel>(AppFlags.CurrentForm);
                    StepEditorTests.TypeValue(Field<GaugeControl>(meter, "gaugeTop"), "11");
                    OtherScreenTests.Click(1);
                    Assert.Same(page, AppFlags.CurrentForm);
                    Assert.Equal(11, step.Configuration.Factor2);
                });
            }
            finally
            {
                AppSettings2.Charts.RemoveItem(AppSettings2.Charts.ItemCount);
                selected.SetValue(AppSettings2.Gallery, 0);
            }
        }

        // File clean-up (MainForm19, key "FileCleanup") on the connected unit: clean stores the source/target pair on
        // the unit with the keep count, and the page then shows the folder as clean.
        [Fact]
        public void FileCleanupPageCleansOnTheConnectedUnit()
        {
            UnitFileStore unit = UnitFileStore.Attach(AppSettings2.StationName, 1000);
            typeof(FileCleaner).GetField("monitor", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            AppSettings2.SourceFolder = "Programs";
            AppSettings2.TargetFolder = "Backup";
            AppSettings2.KeepCount = 3;
            WithWindow(() =>
            {
                Assert.True(FileCleaner.IsOpen);
                MainForm19 page = Open<MainForm19>("FileCleanup");
                Assert.False(Field<bool>(page, "isClean"));
                Assert.Equal(3u, Field<uint>(page, "keepCount"));
                Run(page, "OnCleanClicked");
                Assert.True(Field<bool>(page, "isClean"));
                Assert.Equal(new[] { "Programs__Backup" }, unit.Names);
                Assert.Equal(3u, unit.SizeOf("Programs__Backup"));
                Assert.Equal(997u, Field<uint>(page, "fileCount"));
            });
        }

        // File clean-up on a unit with less free space than the size to store: the page warns, shows no space that
        // would be left, and its clean button stays disabled.
        [Fact]
        public void FileCleanupPageRefusesToCleanOnAUnitWithoutRoom()
        {
            UnitFileStore.Attach(AppSettings2.StationName, 5);
            typeof(FileCleaner).GetField("monitor", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            AppSettings2.SourceFolder = "Plans";
            AppSettings2.TargetFolder = "Archive";
            AppSettings2.KeepCount = 10;
            WithWindow(() =>
            {
                MainForm19 page = Open<MainForm19>("FileCleanup");
                Assert.True(Field<PictureBox>(page, "warningIcon").Visible);
                Assert.False(Field<Label>(page, "remainingLabel").Visible);
                System.Collections.Generic.Dictionary<int, ToolStripButton> buttons = (System.Collections.Generic.Dictionary<int, ToolStripButton>)typeof(ChartLayout).GetField("buttons", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
                Assert.False(buttons[3].Enabled);
            });
        }

        // Configuration (ConfigurationForm, key "Config"): the auto-save box sets the setting, save goes back, and the
        // page opened anew shows the setting as saved.
        [Fact]
        public void ConfigurationPageSavesAutoSaveAndShowsItAgain()
        {
            bool before = DialogHost.AutoSave;
            try
            {
                WithWindow(() =>
                {
                    ConfigurationForm page = Open<ConfigurationForm>("Config");
                    CheckBox box = Field<CheckBox>(page, "autoSaveCheckBox");
                    box.Checked = !before;
                    Assert.Equal(!before, DialogHost.AutoSave);
                    Run(page, "SaveSettings");
                    Assert.NotSame(page, AppFlags.CurrentForm);

                    page = Open<ConfigurationForm>("Config");
                    Assert.Equal(!before, Field<CheckBox>(page, "autoSaveCheckBox").Checked);
                });
            }
            finally
            {
                DialogHost.AutoSave = before;
            }
        }

        // Limits (MainForm4, key "Limits"): the limits entered in the boxes go to the page cache and the command bar, and
        // the refresh shows the channels' limits again.
        [Fact]
        public void LimitsScreenSetsTheChannelsLimitsAndShowsThem()
        {
            WithWindow(() =>
            {
                MainForm4 screen = Open<MainForm4>("Limits");
                AnimatedButton upper = Field<AnimatedButton>(screen, "computerWinsBox");
                AnimatedButton lower = Field<AnimatedButton>(screen, "humanWinsBox");
                upper.Value = 80;
                Run(screen, "OnTitleRadioChanged", upper, EventArgs.Empty);
                lower.Value = 20;
                Run(screen, "OnBodyRadioChanged", lower, EventArgs.Empty);
                Field<AnimatedButton>(screen, "bodySizeBox").Value = 5;
                Run(screen, "OnTitleSizeChanged", null, EventArgs.Empty);
                Assert.Equal(80, PageCache2.Instance.UpperLimit);
                Assert.Equal(20, PageCache2.Instance.LowerLimit);
                Assert.Equal(5, CommandBar.Instance.UpperLimit);

                PageCache2.Instance.UpperLimit = 60;
                Run(screen, "ReloadAll", null, EventArgs.Empty);
                Assert.Equal(60, upper.Value);
                Assert.Equal(20, lower.Value);
            });
        }

        // The step editor (MainForm22, key "Steps") opened first with no step selected (the start): its back button goes
        // back.
        [Fact]
        public void StepsOpenedWithoutAStepGoesBack()
        {
            ((ChartHost)AppSettings2.Chart).Items.Clear();
            ((IGalleryEvents)AppSettings2.Gallery).Rebuild();
            WithWindow(() =>
            {
                BaseForm home = AppFlags.CurrentForm;
                Open<MainForm22>("Steps");
                OtherScreenTests.Click(1);
                Assert.Same(home, AppFlags.CurrentForm);
            });
        }

        // The limits screen opened from the maintenance page: its first toolbar button (back) returns to that page, its
        // second (close) to the home screen, the program running.
        [Fact]
        public void LimitsScreenGoesBackAndCloses()
        {
            WithWindow(() =>
            {
                BaseForm functions = Open<AlbumForm>("Functions");
                Open<MainForm4>("Limits");
                OtherScreenTests.Click(1);
                Assert.Same(functions, AppFlags.CurrentForm);
            });
            WithWindow(() =>
            {
                BaseForm home = AppFlags.CurrentForm;
                Open<AlbumForm>("Functions");
                Open<MainForm4>("Limits");
                OtherScreenTests.Click(2);
                Assert.Same(home, AppFlags.CurrentForm);
                Assert.True(AppFlags.Host.Visible);
            });
        }

        private static void Answer(object sender, EventArgs e)
        {
            foreach (ActionEventArgs box in Application.OpenForms.OfType<ActionEventArgs>().ToList()) box.Close();
        }

        private static void WithWindow(Action body)
        {
            Timer hand = new Timer { Interval = 100 };
            hand.Tick += Answer;
            hand.Start();
            using (MainForm13 window = new MainForm13())
            {
                window.Show();
                Application.DoEvents();
                try { body(); }
                finally { AppFlags.GoHome(); window.Close(); hand.Stop(); }
            }
        }

        private static T Open<T>(string key) where T : BaseForm
        {
            Assert.True(AppFlags.ShowForm(key));
            Application.DoEvents();
            return Assert.IsType<T>(AppFlags.CurrentForm);
        }

        private static object Run(object screen, string handler, params object[] args)
        {
            return screen.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic).Single(m => m.Name == handler && m.GetParameters().Length == args.Length).Invoke(screen, args);
        }

        private static T Field<T>(object screen, string name)
        {
            return (T)screen.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Static).GetValue(screen);
        }

        // The preferences page saves a copy to the step and works on a copy of the global preferences, so a revert after a
        // save leaves the saved global preferences as they were.
        [Fact]
        public void PreferencesRevertAfterSaveLeavesTheSavedGlobalPreferences()
        {
            WithWindow(() =>
            {
                AppSettings2.CurrentZoomMode = AppSettings2.ZoomMode.FitPage;
                DashboardForm3 page = Open<DashboardForm3>("Preferences");
                GaugeControl gauge = Field<GaugeControl>(page, "gauge2");
                gauge.Value = AppSettings2.Charts.GlobalPreferences.DeviceChoice.Value + 3;
                Run(page, "SaveSettings");
                double saved = AppSettings2.Charts.GlobalPreferences.DeviceChoice.Value;
                Run(page, "UseGlobalDefaults");
                gauge.Value = saved + 1;
                Run(page, "RevertChanges");
                Assert.Equal(saved, AppSettings2.Charts.GlobalPreferences.DeviceChoice.Value);
                Assert.Equal(saved, Field<UserPreferences>(page, "currentPrefs").DeviceChoice.Value);
            });
        }
    }
}
