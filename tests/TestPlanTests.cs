using System;
using System.IO;
using System.Linq;
using System.Threading;
using App.Storage;
using App.Testing;
using Xunit;

namespace Program.Tests
{
    public class TestPlanTests
    {
        // A step source with two step types; each step keeps a limit in the plan file and its job gives the result held in "Outcome".
        private static InjectorSource Source(PageEntry flowOutcome, PageEntry leakOutcome)
        {
            var source = new InjectorSource();
            source.Register("Flow", () => new InjectorPane("Flow", step => flowOutcome, new PersistentSetting<double>("Limit", 1.5)));
            source.Register("Leak", () => new InjectorPane("Leak", step => leakOutcome, new PersistentSetting<double>("Limit", 0.25)));
            return source;
        }

        private static string NewPath()
        {
            return Path.Combine(Path.GetTempPath(), "TestPlanTests_" + Guid.NewGuid().ToString("N") + ".xml");
        }

        private static string SavedPlan(InjectorSource source, string key = "HTest", string category = "Injector", string version = "1.0")
        {
            string path = NewPath();
            var plan = new TestPlan(path, source) { Key = key, Category = category, Tag = version, StylesheetPath = "plan.xsl" };
            plan.Accept(source.FindPane("Flow"));
            plan.Accept(source.FindPane("Leak"));
            Assert.True(plan.TryRefresh());
            return path;
        }

        private static double Limit(IInjectorPane step)
        {
            return ((PersistentSetting<double>)((InjectorPane)step).Values[0]).Value;
        }

        [Fact]
        public void APlanLoadsIsEditedSavedAndLoadsBackTheSame()
        {
            var source = Source(PageEntry.Passed, PageEntry.Passed);
            string path = SavedPlan(source);
            var plan = new TestPlan(path, source);
            Assert.True(plan.IsReady());
            Assert.Equal("plan.xsl", plan.StylesheetPath);
            Assert.Equal(new[] { "Flow", "Leak" }, plan.GetNames());

            IInjectorPane inserted = source.FindPane("Leak");
            inserted.Heading = "Leak at idle";
            ((PersistentSetting<double>)((InjectorPane)inserted).Values[0]).Value = 0.75;
            Assert.True(plan.Assign(1, inserted));
            Assert.True(plan.Lock(1));
            Assert.True(plan.TryRefresh());

            var loaded = new TestPlan(path, source);
            Assert.True(loaded.IsReady());
            Assert.Equal(new[] { "Flow", "Leak at idle", "Leak" }, loaded.GetNames());
            Assert.Equal(new[] { 1.5, 0.75, 0.25 }, new[] { Limit(loaded.GetItem(1)), Limit(loaded.GetItem(2)), Limit(loaded.GetItem(3)) });
            Assert.Equal(3, loaded.Count);
        }

        [Fact]
        public void SaveAsWritesThePlanWithItsStylesheetToTheNewFileAndKeepsIt()
        {
            var source = Source(PageEntry.Passed, PageEntry.Passed);
            var plan = new TestPlan(SavedPlan(source), source);
            Assert.True(plan.IsReady());
            plan.StylesheetPath = "copy.xsl";
            string copy = NewPath();
            Assert.True(plan.Remove(copy));
            Assert.Equal(copy, plan.Description);

            var loaded = new TestPlan(copy, source);
            Assert.True(loaded.IsReady());
            Assert.Equal("copy.xsl", loaded.StylesheetPath);
            Assert.Equal(new[] { "Flow", "Leak" }, loaded.GetNames());
        }

        [Fact]
        public void APlanOfAnotherPartCodeIsRefused()
        {
            var source = Source(PageEntry.Passed, PageEntry.Passed);
            var plan = new TestPlan(SavedPlan(source, key: "A318"), source) { Key = "A320" };
            Assert.False(plan.IsReady());
            Assert.Equal(0, plan.Count);
        }

        // The header checks: the category and the layout version must match too; a missing file is not read.
        [Theory]
        [InlineData("HTest", "Injector", "1.0", true)]
        [InlineData("HTest", "Pump", "1.0", false)]
        [InlineData("HTest", "Injector", "2.0", false)]
        public void TheHeaderMustMatchCategoryAndLayoutVersion(string key, string category, string version, bool read)
        {
            var source = Source(PageEntry.Passed, PageEntry.Passed);
            var plan = new TestPlan(SavedPlan(source), source) { Key = key, Category = category, Tag = version };
            Assert.Equal(read, plan.IsReady());
            Assert.False(new TestPlan(NewPath(), source).IsReady());
        }

        [Theory]
        [InlineData(PageEntry.Passed, PageEntry.Passed)]
        [InlineData(PageEntry.Passed, PageEntry.Failed)]
        public void TheRunnerStepsThroughThePlanToAnOverallResult(PageEntry flow, PageEntry leak)
        {
            var source = Source(flow, leak);
            var plan = new TestPlan(SavedPlan(source), source);
            Assert.True(plan.IsReady());
            var runner = new DefaultBinding();
            runner.SetPlan(plan);
            var completed = new ManualResetEvent(false);
            int switches = 0;
            runner.eventStepSwitched += (sender, step) => switches++;
            runner.eventCompleted += sender => completed.Set();

            Assert.True(runner.GoToFirstStep());
            Assert.True(runner.StartPlan());
            Assert.True(completed.WaitOne(5000));

            Assert.Equal(2, runner.StepNumber);
            Assert.Equal(2, switches);
            Assert.False(runner.IsPlanRunning);
            Assert.Equal(flow == PageEntry.Passed && leak == PageEntry.Passed ? PageEntry.Passed : PageEntry.Failed, plan.GetOverallResult());
            Assert.Equal(leak == PageEntry.Passed, runner.StopPlan());
        }

        [Fact]
        public void TheRunnerRefusesToMoveWithoutALoadedPlan()
        {
            var runner = new DefaultBinding();
            Assert.False(runner.NextStep());
            Assert.Equal(TestPlanRunner.SessionStatus2.NoTestplan, runner.SessionStatus);
            runner.SetPlan(new TestPlan(NewPath(), Source(PageEntry.Passed, PageEntry.Passed)));
            Assert.False(runner.GoToFirstStep());
            Assert.Equal(TestPlanRunner.SessionStatus2.NotLoaded, runner.SessionStatus);
        }
        // A test-plan folder: the manufacturer lookup file and a Customer folder with two plans and one base plan.
        private static string PlanFolder()
        {
            string root = Path.Combine(Path.GetTempPath(), "TestPlanTests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(root, "Customer"));
            File.WriteAllLines(Path.Combine(root, "TestPlanInfo.xml"), new[] {
                "Name,Path,Revision,ModuleStep,ProcessStep,DataFile",
                "A318_Leak,A318/Prod/A318_Leak,,200,,",
                "A318_Flow,A318/Prod/A318_Flow,{0}2,100,3,flow.dat",
                "B200_Flow,B200/Prod/B200_Flow,,300,," });
            foreach (string name in new[] { "C100.xml", "A318_Custom.xml", "A318_Custom_base.xml" })
                File.WriteAllText(Path.Combine(root, "Customer", name), "<TestPlan />");
            return root;
        }

        [Fact]
        public void TheFinderListsFiltersAndSortsTheFolderOfPlans()
        {
            var finder = new cCrdCtrl { TestPlanFolder = PlanFolder(), FileExtension = ".xml", FilePrefix = "A318", ManufacturerSearch = true, CustomerSearch = true };
            finder.GetCodeList();
            Assert.Equal(new[] { "A318_Custom", "A318_Flow", "A318_Leak" }, finder.arInjectors);
            Assert.Equal(new[] { true, false, false }, finder.arInjectorCategory);
            Assert.Equal("A318_Flow", finder.GetPlanName(1));
            Assert.Equal(new uint[] { 100, 3 }, new[] { finder.GetPlanModuleStep(1), finder.GetPlanProcessStep(1) });
            Assert.Equal("flow.dat", finder.GetPlanDataFileName(1));
            Assert.Equal("Rev.2", finder.GetPlanRevision(1));

            finder.SearchTextLoc = "flow";
            finder.FilePrefix = "";
            finder.CustomerSearch = false;
            finder.GetCodeList();
            Assert.Equal(new[] { "A318_Flow", "B200_Flow" }, finder.arInjectors);
        }

        [Fact]
        public void AFolderHierarchyGivesOneManufacturerCategoryForEachPlanItFound()
        {
            string root = Path.Combine(PlanFolder(), "Folders");
            foreach (string name in new[] { "A318", "B200" })
            {
                Directory.CreateDirectory(Path.Combine(root, name));
                File.WriteAllText(Path.Combine(root, name, name + "_Flow.xml"), "<TestPlan />");
            }
            var finder = new cCrdCtrl { TestPlanFolder = root, FileExtension = ".xml" };
            Assert.Equal(2, finder.GetCodeList());
            Assert.Equal(new[] { "A318_Flow", "B200_Flow" }, finder.arInjectors);
            Assert.Equal(new[] { false, false }, finder.arInjectorCategory);
        }

        [Fact]
        public void APlanWithoutAPathHasNoFileName()
        {
            string root = PlanFolder();
            File.AppendAllLines(Path.Combine(root, "TestPlanInfo.xml"), new[] { "A318_Spare,,,400,," });
            var finder = new cCrdCtrl { TestPlanFolder = root, FileExtension = ".xml", FilePrefix = "A318", ManufacturerSearch = true };
            finder.GetCodeList();
            Assert.Equal(new[] { "A318_Flow", "A318_Leak", "A318_Spare" }, finder.arInjectors);
            Assert.Equal("", finder.GetPlanName(2));
        }

        [Fact]
        public void TheFinderRefusesALookupFileWithoutItsHeader()
        {
            string root = PlanFolder();
            File.WriteAllLines(Path.Combine(root, "TestPlanInfo.xml"), new[] { "A318_Leak,A318/Prod/A318_Leak,,200" });
            var finder = new cCrdCtrl { TestPlanFolder = root, ManufacturerSearch = true };
            Assert.Throws<MyFileReader.ReaderException>(() => finder.GetCodeList());
        }

        private static PropertyCatalog CardFiles()
        {
            var catalog = new PropertyCatalog();
            catalog.Register<CardFile>("Flash", "flash image", 48, true);
            catalog.Register<CardFile>("Config", "settings", 16, true);
            return catalog;
        }

        [Fact]
        public void ACardIsOpenedOnItsPortWrittenAndReadBack()
        {
            HTestCard card = HTestCard.Insert("COM7", 64, true, true, true);
            var storage = new ResourceFile("COM7", CardFiles(), 64);
            Assert.True(storage.Open());
            Assert.Equal(2, storage.ItemCount);
            ((IRunnableJob)storage.GetItem(1)).Data = Enumerable.Range(1, 48).Select(i => (byte)i).ToArray();
            ((IRunnableJob)storage.GetItem(2)).Data = Enumerable.Repeat((byte)0xA5, 16).ToArray();
            Assert.True(storage.Save());
            Assert.False(storage.IsSupplied);
            Assert.True(storage.HasPressureSensor);

            var again = new ResourceFile("COM7", CardFiles(), 64);
            Assert.True(again.Open());
            Assert.Equal(Enumerable.Range(1, 48).Select(i => (byte)i), ((IRunnableJob)again.GetItem(1)).Data);
            Assert.Equal(Enumerable.Repeat((byte)0xA5, 16), ((IRunnableJob)again.GetItem(2)).Data);
            Assert.Equal(64u, again.SumItemSizes());
            Assert.False(card.Supplied);
        }

        // A save in simulation mode leaves the card as it was; an empty port does not answer.
        [Fact]
        public void ASimulatedSaveLeavesTheCardAndAnEmptyPortFails()
        {
            HTestCard card = HTestCard.Insert("COM8", 64, false, true, false);
            var storage = new ResourceFile("COM8", CardFiles(), 64);
            Assert.True(storage.Open());
            ((IRunnableJob)storage.GetItem(1)).Data = Enumerable.Repeat((byte)7, 48).ToArray();
            storage.Settings.IsSimulating = true;
            Assert.True(storage.Save());
            Assert.Equal(new byte[64], card.Read());

            var empty = new ResourceFile("COM9", CardFiles(), 64);
            Assert.False(empty.Open());
            Assert.Equal("Card did not respond", empty.LastError);
        }

        // A session opened write-only stores into the card although it cannot read it back.
        [Fact]
        public void AWriteOnlySessionSavesIntoTheCard()
        {
            HTestCard card = HTestCard.Insert("COM10", 64, false, true, false);
            var session = new FileItem("COM10", OpenMode.Write) { Image = Enumerable.Repeat((byte)3, 64).ToArray() };
            Assert.True(new DeviceSession(64).Save(session, ""));
            Assert.Equal(Enumerable.Repeat((byte)3, 64), card.Read());
        }

        // A new plan starts from its own first step, and a start with no step selected is refused.
        [Fact]
        public void ANewPlanStartsFromItsFirstStepAndNoStepIsNotStarted()
        {
            var source = Source(PageEntry.Passed, PageEntry.Passed);
            var runner = new DefaultBinding();
            var idle = new DefaultBinding();
            foreach (DefaultBinding binding in new[] { runner, runner, idle })
            {
                var plan = new TestPlan(SavedPlan(source), source);
                Assert.True(plan.IsReady());
                binding.SetPlan(plan);
                if (binding == runner)
                    Assert.True(runner.GoToFirstStep());
            }
            Assert.False(idle.StartStep());
            Assert.False(idle.StartPlan());
            Assert.False(idle.StopPlan());
        }
    }
}
