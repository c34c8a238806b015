using System;
using App;
using Xunit;

namespace Program.Tests
{
    // The PagingControl, Sequence and PageCache3 steps run to their results on the stand-ins, started as the program starts
    // its steps: the step's ProcessRequest, AppController's start/stop/resume as the unit reports them, and the EventBinder
    // ticks.
    public class StepRunBTests
    {
        public StepRunBTests()
        {
            DeviceTests.AsAtStart();
        }

        // The unit's flags: started (Beige, with Sapphire), and resumed (no Sapphire: AppController raises Resumed).
        private const ulong Started = 1UL << 4 | 1UL << 47, Resumed = 1UL << 4;

        // Runs a step as a test program runs it: the step holds the document's test and results pages, is started
        // (ProcessRequest) with the unit connected (its sheet block current in the session), the unit reports a start and
        // the polls (AppController.Refresh) and ticks follow until the step has its result; poll(i) acts before poll i.
        // Returns the outcome; polls is the number of polls it took.
        private static IGalleryEvents.StepEnd Run(ContentPage step, out int polls, Action<int> poll = null)
        {
            IGalleryEvents gallery = new IGalleryEvents(null);
            PageView document = new PageView("run", 0);
            step.Configuration = document.TestPage;
            step.Preferences = document.ResultsPage;
            FeedbackCommands.FlagSnapshot flags = AppHost.Instance.Feedback.Snapshot;
            ulong before = flags.Token;
            Session.Instance.CurrentTableSetter = new SheetBlockTable();
            int i = 0;
            DeviceTests.AnsweringDialogs(() =>
            {
                bool ready = AppController.Instance.IsReady;
                step.ProcessRequest(gallery);
                flags.Token = Started;
                for (; i < 200 && gallery.Outcome == IGalleryEvents.StepEnd.Running; i++)
                {
                    poll?.Invoke(i);
                    AppController.Instance.Refresh();
                    EventBinder.Tick();
                }
            });
            flags.Token = before;
            Session.Instance.CurrentTableSetter = null;
            polls = i;
            return gallery.Outcome;
        }

        private static IGalleryEvents.StepEnd Run(ContentPage step, Action<int> poll = null)
        {
            int polls;
            return Run(step, out polls, poll);
        }

        // PagingControl (Main/_anotherOne/file_list.cs, ZerosPalGearThrust.cs, Matrix/A318ProcData_cba2/) gets ready, pages
        // its item, and once the operator has checked the item (MainForm7 steps the control: Refresh) checks and activates,
        // measuring the unit's first channel (its option on) against the check's range; within it, it completes. The test
        // executive ends the step (Finish) at poll 100 if it is still running.
        private static IGalleryEvents.StepEnd RunPaging(double measured, out int polls)
        {
            FeedbackCommands.AppFlags options = AppHost.Instance.Config.Flags;
            Quantity[] values = AppHost.Instance.Hardware.Feedback.FirstValues;
            options.OptionOne = true;
            values[0] = new Quantity(measured, Quantity.ConditionKind.Second);
            PagingControl step = new PagingControl();
            try
            {
                return Run(step, out polls, i => { if (i == 3) step.Refresh(); if (i == 100) step.Finish(); });
            }
            finally
            {
                options.OptionOne = false;
                values[0] = default(Quantity);
            }
        }

        [Fact]
        public void APagingStepRunsToAPass()
        {
            int polls;
            Assert.Equal(IGalleryEvents.StepEnd.Passed, RunPaging(0, out polls));
            Assert.True(polls < 100);
        }

        // A channel measured above the check's range keeps the activation measuring (it does not complete) until the test
        // executive's Finish ends the step.
        [Fact]
        public void APagingStepWithAChannelOutOfRangeKeepsMeasuring()
        {
            int polls;
            Assert.Equal(IGalleryEvents.StepEnd.Passed, RunPaging(5, out polls));
            Assert.Equal(101, polls);
        }

        // Sequence (Belvenor_A3/TORDATEC/Sequence.cs, EVLETRA/.../EVLETRAStsCE17FST.cs) counts, matches its keyframe against
        // the calibrator's axis, scans its elements and attributes and ends with no fault: it passes.
        [Fact]
        public void ASequenceStepRunsToAPass()
        {
            Assert.Equal(IGalleryEvents.StepEnd.Passed, Run(new Sequence()));
        }

        // A keyframe whose axis is out of its bounds does not match: the counting scan retries it for its 10 ticks and then
        // gives up on the 11th, so the run takes 11 polls longer.
        [Fact]
        public void ASequenceKeyframeOutOfItsBoundsIsRetriedForTenTicks()
        {
            int matched, retried;
            Assert.Equal(IGalleryEvents.StepEnd.Passed, Run(new Sequence(), out matched));
            Sequence step = new Sequence();
            step.Keyframes[0].outTangent.Bounds = new Range<AxisKind>(new AxisKind(1, default(AxisKind.BoundKind)), new AxisKind(2, default(AxisKind.BoundKind)));
            Assert.Equal(IGalleryEvents.StepEnd.Passed, Run(step, out retried));
            Assert.Equal(matched + 11, retried);
        }

        // The unit resumed mid-step (AppController's Resumed) stops the scan: it ends Timeout, which warns; the test
        // executive's Finish fails it (Suspended).
        [Fact]
        public void ASequenceStoppedMidStepWarnsAndOneFinishedFails()
        {
            AppHost.Instance.Feedback.Snapshot.Token = Resumed;
            Sequence step = new Sequence();
            Assert.Equal(IGalleryEvents.StepEnd.Warned, Run(step, i => { if (i > 0) AppHost.Instance.Feedback.Snapshot.Token = Resumed; }));
            Assert.Equal(ContentPage.MessageKind.Timeout, step.JudgeState);
            step = new Sequence();
            Assert.Equal(IGalleryEvents.StepEnd.Failed, Run(step, i => step.Finish()));
            Assert.Equal(ContentPage.MessageKind.Suspended, step.JudgeState);
        }

        // PageCache3 (HIOCtrlTest16/App/PageCache3.cs, TORDATEC/A318Execute*.cs) connects, gets ready, is authenticated once
        // the unit's settings load, transfers, idles, shakes hands and closes: it passes.
        [Fact]
        public void APageCache3StepRunsToAPass()
        {
            Assert.Equal(IGalleryEvents.StepEnd.Passed, Run(new PageCache3()));
        }

        // Closed early by the test executive (Finish), PageCache3 ends Suspended: it fails.
        [Fact]
        public void APageCache3StepClosedEarlyFails()
        {
            PageCache3 step = new PageCache3();
            Assert.Equal(IGalleryEvents.StepEnd.Failed, Run(step, i => step.Finish()));
        }
    }
}
