using App;
using Xunit;

namespace Program.Tests
{
    // GridControl, SessionModel and SignalNode steps run to their results on the device stand-ins, started as the program
    // starts its steps: the step's ProcessRequest, AppController's start/stop/resume as the unit reports them, the ticks.
    public class StepRunATests
    {
        public StepRunATests()
        {
            DeviceTests.AsAtStart();
        }

        private const ulong Started = 1UL << 4 | 1UL << 47, Resumed = Started | 1UL << 2;

        // Runs a step as a test program runs it: the step holds the document's test and results pages, is started
        // (ProcessRequest), the unit reports its flags and the ticks follow until the step has its result. The bench measures
        // the given value on every channel; the host finishes (stops) the step at the given tick, if any.
        private static IGalleryEvents.StepEnd Run(ContentPage step, double measured, ulong unitFlags = Started, int finishAt = -1)
        {
            ColorScheme[] results = AppHost.Instance.Machine.Assist.Results;
            for (int i = 0; i < results.Length; i++)
                results[i] = new ColorScheme(measured, 0, ColorScheme.RangeKind.Measured);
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
                flags.Token = unitFlags;
                for (int i = 0; i < 200 && gallery.Outcome == IGalleryEvents.StepEnd.Running; i++)
                {
                    if (i == finishAt)
                        step.Finish();
                    AppController.Instance.Refresh();
                    EventBinder.Tick();
                }
            });
            flags.Token = before;
            return gallery.Outcome;
        }

        // A GridControl step with the range -1 .. 1.
        private static GridControl Grid()
        {
            GridControl step = new GridControl();
            step.ColorRange = new Range<ColorScheme>(new ColorScheme(-1, 0, ColorScheme.RangeKind.Measured), new ColorScheme(1, 0, ColorScheme.RangeKind.Measured));
            return step;
        }

        // GridControl (TORDATEC/App/GridControl.cs, DecoderState ... CompletedStep) goes channel by channel: it counts down, scans,
        // judges the channels' measurements against its range, and ends once past the last channel. Within the range: a pass.
        [Fact]
        public void AGridControlStepRunsToAPassWithinItsRange()
        {
            Assert.Equal(IGalleryEvents.StepEnd.Passed, Run(Grid(), 0.5));
        }

        // Every channel measured outside its range: the channels are judged Failure, the step ends Failure and fails.
        [Fact]
        public void AGridControlStepFailsOutsideItsRange()
        {
            GridControl step = Grid();
            Assert.Equal(IGalleryEvents.StepEnd.Failed, Run(step, 5));
            Assert.Equal(ContentPage.MessageKind.Failure, step.Columns.Kinds[0]);
        }

        // The host stops a running GridControl step (its Finish): it ends Suspended, which fails it.
        [Fact]
        public void AGridControlStepStoppedMidRunFails()
        {
            GridControl step = Grid();
            Assert.Equal(IGalleryEvents.StepEnd.Failed, Run(step, 0.5, Started, 10));
            Assert.Equal(ContentPage.MessageKind.Suspended, step.JudgeState);
        }

        // SessionModel (ScanState2, App.2.cs, CLASS_LIBRARY_/Core/*Node.cs) moves each channel's origin toward the middle of its
        // range, waits, samples the channel and compares: a measurement within -1 .. 1 passes each channel and the step.
        [Fact]
        public void ASessionStepRunsToAPassWithinItsRange()
        {
            Assert.Equal(IGalleryEvents.StepEnd.Passed, Run(new SessionModel(), 0.5));
        }

        // Outside the range the channel tries again from a new origin; after its 3 tries it is a Failure, which the step notes.
        [Fact]
        public void ASessionStepOutsideItsRangeRetriesAndIsNoted()
        {
            SessionModel step = new SessionModel();
            Assert.Equal(IGalleryEvents.StepEnd.Noted, Run(step, 5));
            Assert.Equal(3, step.Table.Entries[0].Count);
        }

        // The unit's resume while a SessionModel step runs ends it Timeout, which the step warns of.
        [Fact]
        public void ASessionStepResumedMidRunWarns()
        {
            SessionModel step = new SessionModel();
            Assert.Equal(IGalleryEvents.StepEnd.Warned, Run(step, 0.5, Resumed));
            Assert.Equal(ContentPage.MessageKind.Timeout, step.JudgeState);
        }

        // SignalNode (instance_TORDATEC__2/HTestAlgo.cs) waits, then searches each channel's position until the unit's check
        // answers; unanswered within 10 ticks the channel ends Timeout, the next one follows, and past the last the step reports.
        [Fact]
        public void ASignalStepWhoseSearchIsNotAnsweredTimesOutChannelByChannel()
        {
            SignalNode step = new SignalNode();
            Assert.Equal(IGalleryEvents.StepEnd.Passed, Run(step, 0.5));
            Assert.All(step.Kinds, kind => Assert.Equal(ContentPage.MessageKind.Timeout, kind));
        }

        // The unit's resume while a SignalNode step runs ends it Timeout, which the step notes.
        [Fact]
        public void ASignalStepResumedMidRunIsNoted()
        {
            SignalNode step = new SignalNode();
            Assert.Equal(IGalleryEvents.StepEnd.Noted, Run(step, 0.5, Resumed));
            Assert.Equal(ContentPage.MessageKind.Timeout, step.JudgeState);
        }
    }
}
