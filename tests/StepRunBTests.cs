using System.Collections.Generic;
using App;
using Xunit;

namespace Program.Tests
{
    // The PagingControl, Sequence and PageCache3 steps run to their results on the stand-ins, started as the program starts
    // its steps: the step's ProcessRequest, AppController's start as the unit reports it, and the EventBinder ticks.
    public class StepRunBTests
    {
        public StepRunBTests()
        {
            DeviceTests.AsAtStart();
        }

        private const ulong Started = 1UL << 4 | 1UL << 47, NotStarted = 1UL << 47;

        // Runs a step as a test program runs it: the step holds the document's test and results pages, is started
        // (ProcessRequest), the unit reports a start and the ticks follow until the step has its result.
        private static IGalleryEvents.StepEnd Run(ContentPage step, System.Action<int> poll = null)
        {
            IGalleryEvents gallery = new IGalleryEvents(null);
            PageView document = new PageView("run", 0);
            step.Configuration = document.TestPage;
            step.Preferences = document.ResultsPage;
            FeedbackCommands.FlagSnapshot flags = AppHost.Instance.Feedback.Snapshot;
            ulong before = flags.Token;
            Session.Instance.CurrentTableSetter = new SheetBlockTable();
            DeviceTests.AnsweringDialogs(() =>
            {
                bool ready = AppController.Instance.IsReady;
                step.ProcessRequest(gallery);
                flags.Token = Started;
                for (int i = 0; i < 200 && gallery.Outcome == IGalleryEvents.StepEnd.Running; i++)
                {
                    poll?.Invoke(i);
                    AppController.Instance.Refresh();
                    { var f = step.GetType().GetField("pageState", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance); if (f != null) System.Console.WriteLine("TRACE3 " + f.GetValue(step).GetType().Name); }
                    EventBinder.Tick();
                    foreach (string fn in new[] { "scanState", "pageState", "connectionState" }) { var f = step.GetType().GetField(fn, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance); if (f != null && f.FieldType.IsClass) System.Console.WriteLine("TRACE " + f.GetValue(step).GetType().Name + " " + gallery.Outcome); }
                    System.Console.WriteLine("TRACE2 " + string.Join(",", ContentPage.PrimaryFlags) + " " + RuleEngine.Instance.CheckAndLoad(step.Settings) + " " + FeatureState.Instance.IsComplete + " " + FeatureFlags2.Instance.IsReady + " " + FeatureGate.Instance.IsOpen + " " + FeatureState.Instance.IsOverridden + " " + AppHost.Instance.CanProceed(true));
                    if (false) System.Console.WriteLine("TRACE " + typeof(Sequence).GetField("scanState", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(step).GetType().Name + " " + gallery.Outcome);
                }
            });
            flags.Token = before;
            return gallery.Outcome;
        }

        [Fact]
        public void APagingStepRuns()
        {
            PagingControl step = new PagingControl();
            Assert.Equal(IGalleryEvents.StepEnd.Passed, Run(step, i => { if (i == 3) step.Refresh(); }));
        }

        [Fact]
        public void ASequenceStepRuns()
        {
            Assert.Equal(IGalleryEvents.StepEnd.Passed, Run(new Sequence()));
        }

        [Fact]
        public void APageCache3StepRuns()
        {
            Assert.Equal(IGalleryEvents.StepEnd.Passed, Run(new PageCache3()));
        }
    }
}
