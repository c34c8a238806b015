using System.Collections.Generic;
using App;
using Xunit;

namespace Program.Tests
{
    // A test step's state machine run to its result, started as the program starts its steps: the step's ProcessRequest,
    // AppController's start/stop/resume as the unit reports them, and the EventBinder ticks.
    public class StepRunTests
    {
        public StepRunTests()
        {
            DeviceTests.AsAtStart();
        }

        // Runs a GaugeView step: the unit reports a start (its Beige flag), then the ticks; pausing the step (Reverse) mid-run
        // when asked. The run's outcome and the states passed.
        private static IGalleryEvents.StepEnd RunGauge(bool pauseMidStep, ulong unitFlags, List<string> states)
        {
            IGalleryEvents gallery = new IGalleryEvents(null);
            FeedbackCommands.FlagSnapshot flags = AppHost.Instance.Feedback.Snapshot;
            ulong before = flags.Token;
            DeviceTests.AnsweringDialogs(() =>
            {
                bool ready = AppController.Instance.IsReady;
                GaugeView step = new GaugeView();
                step.ProcessRequest(gallery);
                states.Add(step.ModeText);
                if (pauseMidStep)
                {
                    step.Reverse();
                    states.Add(step.ModeText);
                }
                flags.Token = unitFlags;
                for (int i = 0; i < 20 && gallery.Outcome == IGalleryEvents.StepEnd.Running; i++)
                {
                    AppController.Instance.Refresh();
                    states.Add(step.ModeText);
                    EventBinder.Tick();
                    states.Add(step.ModeText);
                }
            });
            flags.Token = before;
            return gallery.Outcome;
        }

        private const ulong Started = 1UL << 4 | 1UL << 47, NotStarted = 1UL << 47;

        // GaugeView runs from its start, is ready after the unit's start and completes on the next tick; while the unit
        // reports no start, the step keeps waiting.
        [Fact]
        public void AGaugeStepRunsToAPassOnceTheUnitStarts()
        {
            List<string> states = new List<string>();
            Assert.Equal(IGalleryEvents.StepEnd.Passed, RunGauge(false, Started, states));
            Assert.Equal(IGalleryEvents.StepEnd.Running, RunGauge(false, NotStarted, states));
        }

        // A GaugeView step paused mid-run ends suspended: it fails.
        [Fact]
        public void AGaugeStepPausedMidRunFails()
        {
            List<string> states = new List<string>();
            Assert.Equal(IGalleryEvents.StepEnd.Failed, RunGauge(true, NotStarted, states));
        }

        // Runs a step of the given type as a test program runs it: the step holds the document's test and results pages, is
        // started (ProcessRequest), the unit reports a start and the ticks follow until the step has its result.
        private static IGalleryEvents.StepEnd Run(ContentPage step)
        {
            IGalleryEvents gallery = new IGalleryEvents(null);
            PageView document = new PageView("run", 0);
            step.Configuration = document.TestPage;
            step.Preferences = document.ResultsPage;
            FeedbackCommands.FlagSnapshot flags = AppHost.Instance.Feedback.Snapshot;
            ulong before = flags.Token;
            DeviceTests.AnsweringDialogs(() =>
            {
                bool ready = AppController.Instance.IsReady;
                step.ProcessRequest(gallery);
                flags.Token = Started;
                for (int i = 0; i < 200 && gallery.Outcome == IGalleryEvents.StepEnd.Running; i++)
                {
                    AppController.Instance.Refresh();
                    EventBinder.Tick();
                }
            });
            flags.Token = before;
            return gallery.Outcome;
        }

        // OptionsPanel (OptionsPanelStates.cs) checks the unit, reads the capacitances of its channels and completes: it accepts its phase.
        [Fact]
        public void AnOptionsStepRunsToAPass()
        {
            Assert.Equal(IGalleryEvents.StepEnd.Passed, Run(new OptionsPanel()));
        }

        // GridBinding (plugin/App/*) scans for the unit, then waits in its read for the unit's check; when the check does not
        // come within its 10 ticks the read ends Timeout and the step reports it.
        [Fact]
        public void AGridStepWhoseReadIsNotAnsweredTimesOut()
        {
            GridBinding step = new GridBinding();
            Assert.NotEqual(IGalleryEvents.StepEnd.Running, Run(step));
            Assert.Equal(ContentPage.MessageKind.Timeout, step.JudgeState);
        }

        // Timeline (HTestCtrl/Src/Test/CDb_TestContent_DEV_BJ.cs) finds its first channel's track, waits for the unit to reach
        // the measuring range and then for its read; the read not answered within 10 ticks ends the track Timeout, which the
        // step notes.
        [Fact]
        public void ATimelineStepWhoseReadIsNotAnsweredTimesOut()
        {
            Timeline step = new Timeline();
            Assert.Equal(IGalleryEvents.StepEnd.Noted, Run(step));
            Assert.Equal(ContentPage.MessageKind.Timeout, step.JudgeState);
        }

        // DeviceChannel (App/ReadyState2.cs ...) waits for the unit, then matches the position channel by channel, each in 10
        // ticks; past the last channel it marks itself changed and reports its result.
        [Fact]
        public void ADeviceChannelStepRunsThroughItsChannelsToItsResult()
        {
            Assert.Equal(IGalleryEvents.StepEnd.Passed, Run(new DeviceChannel()));
        }
    }
}
