using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using App;
using Xunit;

namespace Program.Tests
{
    // SignalNode and SessionState4 run past the unit's range check (RuleEngine.CheckAndLoad) to their measuring states, with
    // the unit's session open as the host program opens it (its sheet block table handed in), and judge what the stand-ins
    // measured: the bench's channel results (FeedbackController2's spreads) and the unit's display reading.
    public class StepRunETests
    {
        public StepRunETests()
        {
            DeviceTests.AsAtStart();
        }

        private const ulong Started = 1UL << 4 | 1UL << 47;

        // Runs a step as a test program runs it (StepRunTests.Run) in an open session: the step holds the document's test and
        // results pages, is started, and before each of the unit's reports (AppController.Refresh, the unit started) and tick
        // the unit shows reading(tick) on its display and the bench measures it on every channel. states gets the step's
        // state after each tick.
        private static IGalleryEvents.StepEnd Run(ContentPage step, Func<int, double> reading, List<string> states)
        {
            IGalleryEvents gallery = new IGalleryEvents(null);
            PageView document = new PageView("run", 0);
            step.Configuration = document.TestPage;
            step.Preferences = document.ResultsPage;
            FeedbackCommands.FlagSnapshot snapshot = AppHost.Instance.Feedback.Snapshot;
            FeedbackCommands.DisplayState display = AppHost.Instance.Commands.Display;
            ColorScheme[] results = AppHost.Instance.Machine.Assist.Results;
            ColorScheme[] measured = (ColorScheme[])results.Clone();
            ulong before = snapshot.Token;
            DataBinding shown = display.Data;
            FieldInfo signalState = typeof(SignalNode).GetField("IOperatingMode", BindingFlags.Instance | BindingFlags.NonPublic);
            Session.Instance.CurrentTableSetter = new SheetBlockTable();
            try
            {
                DeviceTests.AnsweringDialogs(() =>
                {
                    bool ready = AppController.Instance.IsReady;
                    step.ProcessRequest(gallery);
                    for (int i = 0; i < 400 && gallery.Outcome == IGalleryEvents.StepEnd.Running; i++)
                    {
                        snapshot.Token = Started;
                        double value = reading(i);
                        display.Data = new DataBinding(value, DataBinding.BindingMode.Millimeter);
                        for (int c = 0; c < results.Length; c++)
                            results[c] = new ColorScheme(value, 0, ColorScheme.RangeKind.Measured);
                        AppController.Instance.Refresh();
                        EventBinder.Tick();
                        object state = step is SessionState4 ? ((SessionState4)step).State : signalState.GetValue(step);
                        states.Add(state.GetType().Name);
                    }
                });
            }
            finally
            {
                snapshot.Token = before;
                display.Data = shown;
                Array.Copy(measured, results, results.Length);
                Session.Instance.CurrentTableSetter = null;
            }
            return gallery.Outcome;
        }

        // SignalNode (instance_TORDATEC__2/HTestAlgo.cs, A.318/Trajectory.cs): each channel waits, searches until the unit's
        // check answers (the session open) and its position is in the search range, then FinalState4 and Trajectory take
        // readings of the channel's spread (max - min over 4 reports) while stepping its parameter: the first reading raises
        // it by the step's primary (1), a steady reading lowers it by the secondary (-1). A spread of at least 0.5 (the
        // default range) within the 4 readings the step waits for ends the channel None and sets its value from the last
        // two readings (the parameter 1 where it swung, plus the spread and default range 1.5 times the slope 1: 2.5 s).
        // The step's own Outcome is set only by a stop or resume, so the step proceeds (Passed) and its channels carry the
        // judgement.
        [Fact]
        public void ASignalStepPassesEachChannelWhoseSpreadReachesItsRange()
        {
            List<string> states = new List<string>();
            SignalNode step = new SignalNode();
            Assert.Equal(IGalleryEvents.StepEnd.Passed, Run(step, i => i % 2, states));
            Assert.Contains("Trajectory", states);
            Assert.All(step.Kinds, kind => Assert.Equal(ContentPage.MessageKind.None, kind));
            Assert.All(step.TestValue.QuantityCells, cell => Assert.Equal(2.5, cell.Value.GetValue(Quantity.ConditionKind.Second), 6));
            Assert.All(step.TestValue.FunInputValue, readings => Assert.Equal(2, readings.Count));
        }

        // A channel that never swings (spread 0) has its parameter lowered reading by reading (1, 0, -1, -2, -3, -4) until it
        // is below the step's limit (tertiary, -3): the channel fails (Failure) after 6 readings and keeps no value.
        [Fact]
        public void ASignalStepFailsAChannelThatNeverSwingsAtItsParameterLimit()
        {
            List<string> states = new List<string>();
            SignalNode step = new SignalNode();
            Assert.Equal(IGalleryEvents.StepEnd.Passed, Run(step, i => 0, states));
            Assert.All(step.Kinds, kind => Assert.Equal(ContentPage.MessageKind.Failure, kind));
            Assert.All(step.TestValue.FunInputValue, readings => Assert.Equal(6, readings.Count));
            Assert.All(step.TestValue.QuantityCells, cell => Assert.Equal(0, cell.Value.GetValue(Quantity.ConditionKind.Second)));
        }

        // A spread above the active range (5) at the first reading: the channel ends Overflow.
        [Fact]
        public void ASignalStepWhoseChannelSwingsBeyondItsRangeOverflows()
        {
            List<string> states = new List<string>();
            SignalNode step = new SignalNode();
            Assert.Equal(IGalleryEvents.StepEnd.Passed, Run(step, i => i % 2 * 10, states));
            Assert.All(step.Kinds, kind => Assert.Equal(ContentPage.MessageKind.Overflow, kind));
            Assert.All(step.TestValue.FunInputValue, readings => Assert.Single(readings));
        }

        // A channel that swings only from its 4th reading on (the step waits for fewer than 4): the channel ends Warning.
        [Fact]
        public void ASignalStepWarnsOfAChannelThatSwingsLate()
        {
            List<string> states = new List<string>();
            SignalNode step = new SignalNode();
            Func<int, double> unit = i =>
            {
                List<SignalNode.Registry.Binding> current = step.TestValue.FunInputValue.LastOrDefault(readings => readings.Count > 0);
                return current != null && current.Count >= 3 ? i % 2 : 0;
            };
            Assert.Equal(IGalleryEvents.StepEnd.Passed, Run(step, unit, states));
            Assert.All(step.Kinds, kind => Assert.Equal(ContentPage.MessageKind.Warning, kind));
            Assert.All(step.TestValue.FunInputValue, readings => Assert.Equal(4, readings.Count));
        }

        // A coefficient step whose standard position is 5 mm, approached from 2 mm away.
        private static SessionState4 CoefficientStep()
        {
            SessionState4 step = new SessionState4();
            step.StdLeftCoef1.Coef = new DataBinding(5, DataBinding.BindingMode.Millimeter);
            step.LeftCoef1.Coef = new DataBinding(2, DataBinding.BindingMode.Millimeter);
            return step;
        }

        // The unit's reading as it answers the step: away from its standard (7 mm) until the step looks ahead for its
        // return, back at 5 mm then, and at `settled` mm while the step lets it settle and judges it.
        private static Func<int, double> Unit(List<string> states, double settled)
        {
            return i =>
            {
                string last = states.Count == 0 ? "" : states[states.Count - 1];
                return last == "LookaheadState" ? 5 : last == "ReturnState" || last == "ProgressStage" ? settled : 7;
            };
        }

        // SessionState4 (App/ParseState.cs, CountedState2.cs, LookaheadState.cs, ReturnState.cs, State/CompletedStage.cs): for
        // each channel, once the unit leaves its standard position and the range check answers (the session open) it looks
        // ahead for the unit's return; back at the standard it waits 0.3 s and judges the reading: at the standard the
        // channel is Informational, and the step with all its channels so passes, recording the unit's last reading.
        [Fact]
        public void ACoefficientStepPassesWhenTheUnitSettlesAtItsStandard()
        {
            List<string> states = new List<string>();
            SessionState4 step = CoefficientStep();
            Assert.Equal(IGalleryEvents.StepEnd.Passed, Run(step, Unit(states, 5), states));
            Assert.Equal(ContentPage.MessageKind.Informational, step.JudgeState);
            Assert.All(step.Kinds, kind => Assert.Equal(ContentPage.MessageKind.Informational, kind));
            Assert.Contains("ProgressStage", states);
            Assert.Equal(new DataBinding(5, DataBinding.BindingMode.Millimeter), step.Record.Coef);
        }

        // A unit that comes back but settles 0.2 mm off its standard: each channel is a Failure and the step fails.
        [Fact]
        public void ACoefficientStepFailsWhenTheUnitSettlesOffItsStandard()
        {
            List<string> states = new List<string>();
            SessionState4 step = CoefficientStep();
            Assert.Equal(IGalleryEvents.StepEnd.Failed, Run(step, Unit(states, 5.2), states));
            Assert.Equal(ContentPage.MessageKind.Failure, step.JudgeState);
            Assert.All(step.Kinds, kind => Assert.Equal(ContentPage.MessageKind.Failure, kind));
            Assert.Equal(new DataBinding(5.2, DataBinding.BindingMode.Millimeter), step.Record.Coef);
        }

        // A unit that leaves its standard and does not come back: the look-ahead gives up after 1 s of ticks (10) without a
        // move, and the step ends Timeout and fails.
        [Fact]
        public void ACoefficientStepWhoseUnitDoesNotReturnTimesOutInItsLookahead()
        {
            List<string> states = new List<string>();
            SessionState4 step = CoefficientStep();
            Assert.Equal(IGalleryEvents.StepEnd.Failed, Run(step, i => 7, states));
            Assert.Equal(ContentPage.MessageKind.Timeout, step.JudgeState);
            Assert.Equal(Enumerable.Repeat("LookaheadState", 9).Concat(new[] { "CompletedStage" }), states);
        }
    }
}
