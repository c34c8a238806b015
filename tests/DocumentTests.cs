using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using App;
using Xunit;

namespace Program.Tests
{
    // The test-program document of 014_TORDATEC: its steps created through EntryRegistry as the editor's insert menu
    // does, saved to a file by PageView and loaded back, cloned to repeat a step, and checked by ContentPage.Validate.
    public class DocumentTests
    {
        private static string NewPath()
        {
            return Path.Combine(Path.GetTempPath(), "DocumentTests-" + Guid.NewGuid().ToString("N") + ".tpg");
        }

        // the document as its file holds it
        private static string Text(ChartHost document)
        {
            string path = NewPath();
            Assert.True(document.Export(path));
            return File.ReadAllText(path);
        }

        // the settings of one step as the document saves them: the common ones of ContentPage or those of its type
        private static string Values(ContentPage step, bool common = false)
        {
            List<string> lines = new List<string>();
            SettingsText.Write(step, lines);
            return string.Join("\n", lines.Where(line => line.StartsWith("ContentPage.") == common));
        }

        // a step of that key inserted at the end as the editor's insert menu does (Form_c65f.ExecuteCommand), with values
        // of its own: common ones and, for some types, those of the type
        private static ContentPage Insert(ChartHost document, string key, int n)
        {
            ContentPage step = (ContentPage)EntryRegistry.Instance.CreateItem(key);
            Assert.True(document.InsertAt(document.LastIndex + 1, step));
            step.Configuration = document.Configuration;
            step.Query = "step " + n;
            step.UseRange = n % 2 == 0;
            step.Sortable = true;
            switch (step)
            {
                case Sequence sequence: sequence.PrimaryValue = n + 0.25; sequence.Option1 = true; break;
                case GaugeView gauge: gauge.Switch2 = true; break;
                case PrintJob job: job.SecondOption = true; break;
                case CalcEngine engine: engine.FirstOption = true; break;
                case Timeline board: board.Frames.Add(new Timeline.Frame(8)); break;
                case PageCache4 chart: chart.Value = n; break;
                case SessionState4 coefficient: coefficient.EnableExam1_Left = true; break;
            }
            return step;
        }

        [Fact]
        public void ATestProgramOfAllNineteenStepTypesSavesAndLoadsBackUnchanged()
        {
            string path = NewPath();
            PageView document = new PageView(path, 0);
            string[] keys = EntryRegistry.Instance.MenuKeys;
            Assert.Equal(19, keys.Length);
            Assert.Equal(19, keys.Select(k => EntryRegistry.Instance.CreateItem(k).GetType()).Distinct().Count());
            for (int n = 0; n < keys.Length; n++)
            {
                Insert(document, keys[n], n);
            }
            document.Title = "Valve line 3";
            Assert.True(document.IsModified);
            Assert.True(document.Save());
            Assert.False(document.IsModified);

            PageView loaded = new PageView(path, 0);
            Assert.True(loaded.Load());
            Assert.Equal(19, loaded.LastIndex);
            Assert.Equal("Valve line 3", loaded.Title);
            for (int n = 0; n < keys.Length; n++)
            {
                ContentPage step = (ContentPage)loaded.GetItem(n + 1);
                Assert.Equal(document.GetItem(n + 1).GetType(), step.GetType());
                Assert.Equal(keys[n], step.Key);
                Assert.Equal(keys[n], step.DefaultTitle); // the editor lists an untitled step by it
                Assert.Equal(EntryRegistry.Instance.PanelKey(keys[n]), step.DataPane);
                Assert.False(string.IsNullOrEmpty(step.DataPane));
                Assert.Equal("step " + n, step.Query);
                Assert.Equal(n % 2 == 0, step.UseRange);
            }
            int scan = loaded.Items.FindIndex(i => i is Sequence);
            Assert.Equal(scan + 0.25, ((Sequence)loaded.Items[scan]).PrimaryValue);
            Assert.True(((Sequence)loaded.Items[scan]).Option1);
            Assert.True(loaded.Items.OfType<GaugeView>().Single().Switch2);
            Assert.Equal(new[] { 3, 12 }, loaded.Items.OfType<PageCache4>().Select(c => c.Value).ToArray());
            Assert.Equal(Text(document), Text(loaded));
        }

        // The preferences page (DashboardForm3) gives a step preferences of its own, ON/OFF and values: the document saves
        // them with the step and loads them back.
        [Fact]
        public void AStepsOwnPreferencesAreSavedWithItAndLoadedBack()
        {
            string path = NewPath();
            PageView document = new PageView(path, 0);
            UserPreferences preferences = Insert(document, EntryRegistry.Instance.MenuKeys[0], 0).Preferences;
            preferences.IsFlashing = true;
            preferences.IsPowerOn = !preferences.IsPowerOn;
            preferences.DeviceChoice = new Choice(12, Choice.FormatKind.Count);
            preferences.SecondaryDeviceChoice = new Choice(3, Choice.FormatKind.Count);
            Assert.True(document.Save());

            PageView loaded = new PageView(path, 0);
            Assert.True(loaded.Load());
            UserPreferences kept = ((ContentPage)loaded.GetItem(1)).Preferences;
            Assert.True(kept.IsFlashing);
            Assert.Equal(preferences.IsPowerOn, kept.IsPowerOn);
            Assert.Equal(new[] { 12.0, 3 }, new[] { kept.DeviceChoice.Value, kept.SecondaryDeviceChoice.Value });
        }

        // Step limits (ChartForm2: OnCopyGlobal, a value, OnApply) gives a step test settings of its own: the document saves
        // them with that step and loads them back as its own, while a step that shares the document's settings is given the
        // shared object again by the opener (the reports screen's ItemAdded)
        [Fact]
        public void AStepsOwnSettingsAreSavedWithItAndAStepWithoutKeepsTheShared()
        {
            string path = NewPath();
            PageView document = new PageView(path, 0);
            ContentPage own = Insert(document, EntryRegistry.Instance.MenuKeys[0], 0);
            Insert(document, EntryRegistry.Instance.MenuKeys[1], 1);
            own.Configuration = document.Configuration.Clone();
            own.Configuration.Column1 = new ColumnInfo(7, ColumnInfo.Mode.SquareMillimeter);
            Assert.True(document.Save());

            PageView loaded = new PageView(path, 0);
            loaded.ItemAdded += (sender, args) => { if (!((ContentPage)args.Item).IsConfigured) ((ContentPage)args.Item).Configuration = loaded.TestPage; };
            Assert.True(loaded.Load());
            UserSettings kept = ((ContentPage)loaded.GetItem(1)).Configuration;
            Assert.NotSame(loaded.Configuration, kept);
            Assert.Equal(7, kept.Column1.Value);
            Assert.Equal(0, loaded.Configuration.Column1.Value);
            Assert.Same(loaded.Configuration, ((ContentPage)loaded.GetItem(2)).Configuration);
        }

        // A report (IsDerived, as ReportGenerator.BuildReport makes it) saves as XML: loaded back as a report it has its
        // header and steps again and saves the same XML.
        [Fact]
        public void AReportSavedAsXmlLoadsBackWithItsHeaderAndSteps()
        {
            string path = NewPath();
            PageView report = new PageView(path, 0) { IsDerived = true };
            Insert(report, EntryRegistry.Instance.MenuKeys[0], 0).Title = "Leak";
            Insert(report, EntryRegistry.Instance.MenuKeys[1], 1).Title = "Flow";
            report.Title = "Valve line 3";
            Assert.True(report.Save());

            PageView loaded = new PageView(path, 0) { IsDerived = true };
            Assert.True(loaded.Load());
            Assert.Equal(new[] { "Valve line 3", "Leak", "Flow" }, new[] { loaded.Title }.Concat(loaded.Items.Cast<ContentPage>().Select(s => s.Title)));
            Assert.Equal(Text(report), Text(loaded));
        }

        // SaveStamped (ReportGenerator.StampAndCheck) on a report: the stamp is kept in its XML with its steps.
        [Fact]
        public void AStampedReportKeepsItsStampAndSteps()
        {
            string path = NewPath();
            PageView report = new PageView(path, 0) { IsDerived = true };
            Insert(report, EntryRegistry.Instance.MenuKeys[0], 0);
            Assert.True(report.Save());
            string stamp = "2024/05/17";
            Assert.True(new PageView(path, 0) { IsDerived = true }.SaveStamped(ref stamp));

            PageView stamped = new PageView(path, 0) { IsDerived = true };
            Assert.True(stamped.Load());
            Assert.Equal(stamp, stamped.Stamp);
            Assert.Equal(1, stamped.LastIndex);
        }

        // MainForm10 repeats the selected step with document.Clone(document): each of the 19 types gives a new step of its
        // type with the same settings, and a change to the copy leaves the original as it was
        [Fact]
        public void ACloneIsAnIndependentCopyOfItsStep()
        {
            PageView document = new PageView(NewPath(), 0);
            string[] keys = EntryRegistry.Instance.MenuKeys;
            for (int n = 0; n < keys.Length; n++)
            {
                ContentPage step = Insert(document, keys[n], n);
                string before = Values(step), common = Values(step, true);
                ContentPage copy = (ContentPage)step.Clone(step);
                Assert.NotSame(step, copy);
                Assert.Equal(step.GetType(), copy.GetType());
                Assert.Equal(keys[n], copy.Key);
                Assert.Equal(step.DataPane, copy.DataPane);
                Assert.Equal(before, Values(copy));
                Assert.Equal(new object[] { step.Query, step.UseRange, step.Settings }, new object[] { copy.Query, copy.UseRange, copy.Settings });

                copy.Query = "copy";
                copy.UseRange = !copy.UseRange;
                switch (copy)
                {
                    case Sequence sequence: sequence.PrimaryValue = -1; break;
                    case GaugeView gauge: gauge.Switch2 = false; break;
                    case PageCache4 chart: chart.Value = -1; break;
                }
                Assert.Equal(before, Values(step));
                Assert.Equal(common, Values(step, true));
                Assert.Equal(new object[] { "step " + n, n % 2 == 0 }, new object[] { step.Query, step.UseRange });
            }
        }

        // Validate (run by ProcessRequest when a step starts) accepts a step that has the test page's settings and whose
        // values the unit took, and refuses a step that has no test settings
        [Fact]
        public void ValidateAcceptsAConfiguredStepAndRefusesOneWithoutSettings()
        {
            PageView document = new PageView(NewPath(), 0);
            IGalleryEvents gallery = (IGalleryEvents)AppSettings2.Gallery;
            ContentPage unconfigured = (ContentPage)EntryRegistry.Instance.CreateItem(EntryRegistry.Instance.KeyOf(new ChartSeries()));
            Assert.True(document.InsertAt(1, unconfigured));
            Assert.False(unconfigured.IsConfigured);
            Assert.False(unconfigured.ProcessRequest(gallery));

            ContentPage configured = Insert(document, unconfigured.Key, 2);
            Assert.True(configured.IsConfigured);
            Assert.True(configured.ProcessRequest(gallery));

            configured.Preferences = null;
            Assert.False(configured.ProcessRequest(gallery));
        }

        // A clone of a step gets setting objects of its own, so a change to the copy leaves the original as it was.
        [Fact]
        public void AClonesSettingsAreItsOwn()
        {
            SessionModel model = new SessionModel();
            model.Bounds = new BindingOption(2, BindingOption.FlagKind.Percent);
            SessionModel modelCopy = (SessionModel)model.Clone(model);
            Assert.Equal(2, modelCopy.Bounds.Value);
            modelCopy.Bounds = new BindingOption(7, BindingOption.FlagKind.Percent);
            Assert.Equal(2, model.Bounds.Value);
            GridControl grid = new GridControl();
            grid.PrimaryMargin = new MarginValue(2, MarginValue.Unit.Millimeter);
            GridControl gridCopy = (GridControl)grid.Clone(grid);
            Assert.Equal(2, gridCopy.PrimaryMargin.Value);
            gridCopy.PrimaryMargin = new MarginValue(7, MarginValue.Unit.Millimeter);
            Assert.Equal(2, grid.PrimaryMargin.Value);
        }
    }
}
