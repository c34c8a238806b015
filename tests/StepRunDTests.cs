using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App;
using Xunit;

namespace Program.Tests
{
    // The state machines of SessionState4, FeatureModule and PageCache2 run to their results as the program runs them: the
    // step's ProcessRequest (or the channel's start from the limits screen), AppController's reports of the unit and the
    // EventBinder ticks, with the unit's reading coming from the stand-in's display.
    public class StepRunDTests
    {
        public StepRunDTests()
        {
            DeviceTests.AsAtStart();
        }

        private const ulong Started = 1UL << 4 | 1UL << 47, Paused = 1UL << 45 | 1UL << 47;

        // Runs a step as a test program runs it (StepRunTests.Run): the step holds the document's test and results pages, is
        // started, the unit reports a start and the ticks follow until the step has its result. Before each report the unit
        // shows the reading that reading(tick) gives, and its flags those of flags(tick).
        private static IGalleryEvents.StepEnd Run(ContentPage step, Func<int, double> reading, Func<int, ulong> flags, List<string> states)
        {
            IGalleryEvents gallery = new IGalleryEvents(null);
            PageView document = new PageView("run", 0);
            step.Configuration = document.TestPage;
            step.Preferences = document.ResultsPage;
            FeedbackCommands.FlagSnapshot snapshot = AppHost.Instance.Feedback.Snapshot;
            FeedbackCommands.DisplayState display = AppHost.Instance.Commands.Display;
            ulong before = snapshot.Token;
            DataBinding shown = display.Data;
            DeviceTests.AnsweringDialogs(() =>
            {
                bool ready = AppController.Instance.IsReady;
                step.ProcessRequest(gallery);
                for (int i = 0; i < 400 && gallery.Outcome == IGalleryEvents.StepEnd.Running; i++)
                {
                    snapshot.Token = flags(i);
                    display.Data = new DataBinding(reading(i), DataBinding.BindingMode.Millimeter);
                    AppController.Instance.Refresh();
                    EventBinder.Tick();
                    if (step is SessionState4)
                        states.Add(((SessionState4)step).State.GetType().Name);
                }
            });
            snapshot.Token = before;
            display.Data = shown;
            return gallery.Outcome;
        }

        // A coefficient step whose standard position is 5 mm, approached from 2 mm away.
        private static SessionState4 CoefficientStep()
        {
            SessionState4 step = new SessionState4();
            step.StdLeftCoef1.Coef = new DataBinding(5, DataBinding.BindingMode.Millimeter);
            step.LeftCoef1.Coef = new DataBinding(2, DataBinding.BindingMode.Millimeter);
            return step;
        }

        // SessionState4 (App/ParseState.cs ...) starts its InitialState on the unit's start and waits in CountedState2 for the
        // unit to leave the standard position and reach the measuring range; the stand-ins' unit moves (its reading leaves
        // 5 mm) but never reports the range check (RuleEngine.CheckAndLoad: no sheet table is open), so after its 10 ticks
        // the step ends Timeout and fails.
        [Fact]
        public void ACoefficientStepWhoseUnitNeverReachesTheRangeTimesOut()
        {
            List<string> states = new List<string>();
            SessionState4 step = CoefficientStep();
            Assert.Equal(IGalleryEvents.StepEnd.Failed, Run(step, i => 7, i => Started, states));
            Assert.Equal(ContentPage.MessageKind.Timeout, step.JudgeState);
            Assert.Equal(new[] { "CountedState2", "CompletedStage" }, new HashSet<string>(states));
            Assert.Equal(new DataBinding(7, DataBinding.BindingMode.Millimeter), step.Record.Coef);
        }

        // The run's stop (the step's Finish) mid-step fails the waiting state: the step ends Failure.
        [Fact]
        public void ACoefficientStepStoppedMidStepFails()
        {
            List<string> states = new List<string>();
            SessionState4 step = CoefficientStep();
            Assert.Equal(IGalleryEvents.StepEnd.Failed, Run(step, i => { if (i == 3) step.Finish(); return 7; }, i => Started, states));
            Assert.Equal(ContentPage.MessageKind.Failure, step.JudgeState);
            Assert.Equal(4, states.Count);
        }

        // The unit's pause (its Ruby flag) mid-step rejects the waiting state: the step ends Suspended and fails at once.
        [Fact]
        public void ACoefficientStepPausedMidStepIsSuspended()
        {
            List<string> states = new List<string>();
            SessionState4 step = CoefficientStep();
            Assert.Equal(IGalleryEvents.StepEnd.Failed, Run(step, i => 7, i => i < 3 ? Started : Paused, states));
            Assert.Equal(ContentPage.MessageKind.Suspended, step.JudgeState);
            Assert.Equal(4, states.Count);
        }

        // Runs a device channel of the limits screen (MainForm4) as its start button does: the channel starts, then AppController's
        // reports of the unit (its Beige start flag) and the ticks follow for 40 ticks; atTick(i) acts before tick i. The
        // channel's result (Source) as its report left it.
        private static SignalChannel.ChannelMode RunChannel(SignalChannel channel, Action<int> atTick)
        {
            FeedbackCommands.FlagSnapshot snapshot = AppHost.Instance.Feedback.Snapshot;
            ulong before = snapshot.Token;
            DeviceTests.AnsweringDialogs(() =>
            {
                bool ready = AppController.Instance.IsReady;
                snapshot.Token = Started;
                channel.Start();
                for (int i = 0; i < 40; i++)
                {
                    atTick(i);
                    AppController.Instance.Refresh();
                    EventBinder.Tick();
                }
            });
            snapshot.Token = before;
            return channel.Source;
        }

        // FeatureModule (TORDATEC/StartStep.cs, ProcessStep.cs, Typ/2/09/DTCRF940SRG/*) starts on the unit, waits for the card's
        // pending text, connects and waits for its ready text, streams until the card's axis is in its callback range and
        // closes, reporting the channel's result: the card reporting its texts and axis in range passes (no fault); a card
        // whose text is out of range faults the run in its first wait.
        [Fact]
        public void AFeatureModuleRunPassesOnTheCardsTextsAndFaultsOnAnotherText()
        {
            Assert.Equal(SignalChannel.ChannelMode.None, RunChannel(FeatureModule.Instance, i => { }));
            Assert.Equal(Localizer.Translate(Strings.GetString(95837)), FeatureModule.Instance.Description);
            Choice label = FeedbackSession2.Instance.CurrentLabel;
            try
            {
                FeedbackSession2.Instance.CurrentLabel = new Choice(3, Choice.FormatKind.Count);
                Assert.Equal(SignalChannel.ChannelMode.Faulted, RunChannel(FeatureModule.Instance, i => { }));
            }
            finally
            {
                FeedbackSession2.Instance.CurrentLabel = label;
            }
        }

        // The operator's disconnect (the limits screen's discard) mid-run closes the run Stopped.
        [Fact]
        public void AFeatureModuleRunDisconnectedMidRunStops()
        {
            Assert.Equal(SignalChannel.ChannelMode.Stopped, RunChannel(FeatureModule.Instance, i => { if (i == 3) FeatureModule.Instance.Disconnect(); }));
        }

        // The station's gate opening mid-run resumes the unit where the run cannot proceed: the run closes Faulted.
        [Fact]
        public void AFeatureModuleRunWhoseGateOpensMidRunFaults()
        {
            try
            {
                Assert.Equal(SignalChannel.ChannelMode.Faulted, RunChannel(FeatureModule.Instance, i => FeatureGate.Instance.IsOpen = i >= 3));
            }
            finally
            {
                FeatureGate.Instance.IsOpen = false;
            }
        }

        // PageCache2 (TORDATEC/PageHandler.cs ... transformed/BCH_V1/HMI-FA-BC2.cs), started from the limits screen, goes on
        // from its stale page after 0.3 s to the start phase; the operator's Next (Stop) sends the unit its interval, the
        // confirm phase waits 0.3 s, Next sends the margin, Next again reviews and finishes: the record is saved and the
        // channel reports no fault. Without the operator's Next it stays in its start phase.
        [Fact]
        public void APageCacheRunGoesThroughItsPhasesOnTheOperatorsNext()
        {
            string reported = Localizer.Translate(Strings.GetString(95837));
            Assert.Equal(SignalChannel.ChannelMode.None, RunChannel(PageCache2.Instance, i => PageCache2.Instance.Stop()));
            Assert.Equal(reported, PageCache2.Instance.Description);
            RunChannel(PageCache2.Instance, i => { });
            Assert.NotEqual(reported, PageCache2.Instance.Description);
            PageCache2.Instance.Disconnect();
        }

        // The operator's disconnect mid-run stops the run; the station's gate opening mid-run (the unit resumed where the run
        // cannot proceed) faults it.
        [Fact]
        public void APageCacheRunStopsOnDisconnectAndFaultsWhenItsGateOpens()
        {
            Assert.Equal(SignalChannel.ChannelMode.Stopped, RunChannel(PageCache2.Instance, i => { if (i == 2) PageCache2.Instance.Disconnect(); }));
            try
            {
                Assert.Equal(SignalChannel.ChannelMode.Faulted, RunChannel(PageCache2.Instance, i => FeatureGate.Instance.IsOpen = i >= 2));
            }
            finally
            {
                FeatureGate.Instance.IsOpen = false;
            }
        }

        // From the program's start: on the limits screen (key "Limits") the page cache's and the command bar's buttons ask
        // whether to start them; Yes, and OK in the record dialog (no valid record: it is put at the middle of the ranges),
        // start their runs; the toolbar's Reset (Next, which steps both) takes the page cache through its phases to its report.
        [Fact]
        public void ThePageCacheRunsFromTheLimitsScreen()
        {
            OnTheLimitsScreen(screen =>
            {
                Handler(screen, "RequestTitleEdit");
                Handler(screen, "RequestBodyEdit");
                for (int i = 0; i < 40; i++)
                {
                    Handler(screen, "ResetEditors");
                    AppController.Instance.Refresh();
                    EventBinder.Tick();
                }
                Assert.Equal(SignalChannel.ChannelMode.None, PageCache2.Instance.Source);
                Assert.Equal(Localizer.Translate(Strings.GetString(95837)), PageCache2.Instance.Description);
            });
        }

        // From the program's start: on the limits screen the save button of a service or administrator user asks whether to
        // start the feature module; OK starts its run, which the unit's reports and the ticks take to its report.
        [Fact]
        public void TheFeatureModuleRunsFromTheLimitsScreen()
        {
            OnTheLimitsScreen(screen =>
            {
                Assert.True(ServiceRegistry.IsAdministrator || ServiceRegistry.IsServiceUser, "the save button offers the start to service and administrator users only");
                Handler(screen, "ShowSavePageDialog");
                for (int i = 0; i < 40; i++)
                {
                    AppController.Instance.Refresh();
                    EventBinder.Tick();
                }
                Assert.Equal(SignalChannel.ChannelMode.None, FeatureModule.Instance.Source);
                Assert.Equal(Localizer.Translate(Strings.GetString(95837)), FeatureModule.Instance.Description);
            });
        }

        // Opens the limits screen (key "Limits") in the main window as the program does, with the unit reporting its start;
        // its questions are answered Yes, its other dialogs OK.
        private static void OnTheLimitsScreen(Action<MainForm4> body)
        {
            Timer hand = new Timer { Interval = 100 };
            hand.Tick += (sender, e) =>
            {
                foreach (ActionEventArgs box in Application.OpenForms.OfType<ActionEventArgs>().Where(f => f.Visible).ToList())
                    box.BeginInvoke((Action)(() => box.DialogResult = box.Status == ActionEventArgs.ActionStatus.YesNo ? DialogResult.Yes : DialogResult.OK));
            };
            hand.Start();
            FeedbackCommands.FlagSnapshot snapshot = AppHost.Instance.Feedback.Snapshot;
            ulong before = snapshot.Token;
            using (MainForm13 window = new MainForm13())
            {
                window.Show();
                Application.DoEvents();
                try
                {
                    Assert.True(AppFlags.ShowForm("Limits"));
                    Application.DoEvents();
                    MainForm4 screen = Assert.IsType<MainForm4>(AppFlags.CurrentForm);
                    bool ready = AppController.Instance.IsReady;
                    snapshot.Token = Started;
                    body(screen);
                }
                finally
                {
                    snapshot.Token = before;
                    AppFlags.GoHome();
                    window.Close();
                    hand.Stop();
                }
            }
        }

        private static void Handler(BaseForm screen, string name)
        {
            screen.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, null);
        }
    }
}
