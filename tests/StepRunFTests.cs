using System;
using System.Collections.Generic;
using App;
using Xunit;

namespace Program.Tests
{
    // ChartSeries and PageCache4 run past the unit's check with the unit's session open (its sheet block table handed in as
    // the host program does) to the results their states compute from what the unit stand-in reports; DialogHost's machine
    // runs its exchange once the unit has started (its testing flag) and the host answers.
    public class StepRunFTests
    {
        public StepRunFTests()
        {
            DeviceTests.AsAtStart();
        }

        // Runs the step as a test program runs it (StepRunCTests.Run) with the unit's sheet block current in the session: before
        // each report the unit shows the reading reading(i) (mm); states gets the name of the step's state after each tick.
        private static IGalleryEvents.StepEnd Run(ContentPage step, Func<int, double> reading, List<string> states = null)
        {
            return StepRunCTests.Run(step, reading, sessionOpen: true, afterTick: () =>
            {
                if (states != null)
                    states.Add((step is PageCache4 ? typeof(PageCache4) : step.GetType()).GetField("state", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(step).GetType().Name);
            });
        }

        private static T New<T>() where T : ContentPage, new()
        {
            return (T)EntryRegistry.Instance.CreateItem(EntryRegistry.Instance.KeyOf(new T()));
        }

        // A point step with these points (mm), its reference 2 mm and its amount 1 s.
        private static ChartSeries PointStep(params double[] points)
        {
            ChartSeries step = New<ChartSeries>();
            step.PointCount = points.Length;
            for (int i = 0; i < points.Length; i++)
                step.TrySetPoint(i, new DataBinding(points[i], DataBinding.BindingMode.Millimeter));
            step.Reference = new DataBinding(2, DataBinding.BindingMode.Millimeter);
            step.Amount = new Quantity(1, Quantity.ConditionKind.Second);
            return step;
        }

        // ChartSeries (Gun____/*, InitialState4): for each point the unit's reading passes the point by the reference (the
        // unit's check, now answered), comes back to the point within the reference and holds it: both points done, it passes.
        // A reading that comes back below the point less the reference overshot it: the step fails.
        [Fact]
        public void APointStepPassesWhenTheUnitHoldsEachPointAndFailsWhenItOvershoots()
        {
            List<string> states = new List<string>();
            Assert.Equal(IGalleryEvents.StepEnd.Passed, Run(PointStep(10, 20), i => i < 5 ? 0 : i < 10 ? 13 : i < 20 ? 9 : i < 25 ? 23 : 19, states));
            Assert.Equal(new[] { "RepeatState3", "ValueState", "EndState", "InitialState4", "TerminalState" }, new List<string>(new HashSet<string>(states)).ToArray());
            ChartSeries overshot = PointStep(10);
            Assert.Equal(IGalleryEvents.StepEnd.Failed, Run(overshot, i => i < 5 ? 0 : i < 10 ? 13 : 7));
            Assert.Equal(ContentPage.MessageKind.Failure, overshot.JudgeState);
        }

        // A unit that passes the point and never comes back to it: ValueState waits its 1 s (10 ticks of 0.1 s) and the step
        // ends Timeout, which it notes.
        [Fact]
        public void APointStepWhoseUnitNeverComesBackTimesOut()
        {
            List<string> states = new List<string>();
            ChartSeries step = PointStep(10);
            Assert.Equal(IGalleryEvents.StepEnd.Noted, Run(step, i => 13, states));
            Assert.Equal(ContentPage.MessageKind.Timeout, step.JudgeState);
            Assert.Equal(10, states.FindAll(s => s == "ValueState").Count);
        }

        // PageCache4 (Debug/*) and its TerminalState2: with the unit's check answered, each enabled channel is connected (2
        // ticks) and loaded (3 of the unit's starts) in turn; all loaded, the step passes. (Its states read no measurement,
        // so there is no fail from one; its timeout is StepRunCTests'.)
        [Fact]
        public void AChartStepWhoseChecksAreAnsweredLoadsEachChannelAndPasses()
        {
            foreach (PageCache4 step in new PageCache4[] { New<PageCache4>(), New<TerminalState2>() })
            {
                List<string> states = new List<string>();
                Assert.Equal(IGalleryEvents.StepEnd.Passed, Run(step, i => 500, states));
                Assert.Equal(ContentPage.MessageKind.None, step.JudgeState);
                int loads = 0;
                for (int i = 1; i < states.Count; i++)
                    if (states[i] == "LoadingState" && states[i - 1] != "LoadingState")
                        loads++;
                Assert.Equal(Array.FindAll(ContentPage.DefaultMask, m => m).Length, loads);
                Assert.Equal("ClosedState2", states[states.Count - 1]);
            }
        }

        // DialogHost's machine (ContiCode/ViewState.cs, Parent/OperAvatarDataXchg.cs), ticked as PluginHost ticks it
        // (DialogHost.Advance), with the unit registered (AppController.IsReady) and the settings saved (as the settings
        // screen saves them; the file is put back afterwards). Tests are allowed; after the first tick the unit reports its start
        // (DialogHost is then testing) and the host, where received, that all its answers are in (the host sets that).
        // Returns the state after each tick, with "+sent" / "+received" / "+testing" for the exchange flags then set.
        private static List<string> DialogCycle(bool received)
        {
            DialogHost.DialogState machine = (DialogHost.DialogState)typeof(DialogHost).GetField("machine", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).GetValue(null);
            System.Reflection.FieldInfo current = typeof(DialogHost).GetField("current", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
            List<string> states = new List<string>();
            string config = AppSettings.ConfigFilePath;
            byte[] saved = System.IO.File.ReadAllBytes(config);
            try
            {
                DeviceTests.AnsweringDialogs(() =>
                {
                    AppSettings4.SaveSettings();
                    bool ready = AppController.Instance.IsReady;
                    DialogHost.Restart();
                    DialogHost.TestsAllowed = true;
                    for (int i = 0; i < 5; i++)
                    {
                        DialogHost.Advance();
                        states.Add(current.GetValue(null).GetType().Name + (machine.AllSent ? "+sent" : "") + (machine.AllReceived ? "+received" : "") + (machine.TestingActive ? "+testing" : ""));
                        if (i == 0)
                        {
                            FeedbackCommands.FlagSnapshot flags = AppHost.Instance.Feedback.Snapshot;
                            ulong before = flags.Token;
                            flags.Token = 1UL << 4 | 1UL << 47;
                            AppController.Instance.Refresh();
                            flags.Token = before;
                            machine.AllReceived = received;
                        }
                    }
                });
            }
            finally
            {
                DialogHost.TestsAllowed = false;
                machine.Reset();
                DialogHost.Restart();
                System.IO.File.WriteAllBytes(config, saved);
            }
            return states;
        }

        // While the host is testing and has all its answers in, the machine checks the settings and limits, logs and sends its
        // request (ValidatingState: all sent), takes the unit's report (CompletionState: AppController.Refresh) and, the
        // exchange done, clears its flags and goes back to wait for the next test (ReadyState6, testing off).
        [Fact]
        public void TheDialogHostsExchangeRunsOnceTheHostIsTestingWithItsAnswersIn()
        {
            Assert.Equal(new[] { "RetryState", "ValidatingState+received+testing", "CompletionState+sent+received+testing", "CompletionState+testing", "ReadyState6" }, DialogCycle(true).ToArray());
        }

        // Testing without all the answers in: ValidatingState sends nothing and goes back to ReadyState6, which ends the testing.
        [Fact]
        public void TheDialogHostSendsNothingWhileTheHostsAnswersAreNotIn()
        {
            Assert.Equal(new[] { "RetryState", "ValidatingState+testing", "ReadyState6", "RetryState", "ReadyState6" }, DialogCycle(false).ToArray());
        }
    }
}
