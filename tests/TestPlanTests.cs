using System;
using System.IO;
using System.Threading;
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
            var plan = new TestPlan(path, source) { Key = key, Category = category, Tag = version };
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
            var plan = new TestPlan(path, source) { StylesheetPath = "plan.xsl" };
            Assert.True(plan.IsReady());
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
    }
}
