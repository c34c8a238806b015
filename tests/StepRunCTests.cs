using System;
using App;
using Xunit;

namespace Program.Tests
{
    // The step types ChartSeries, PageCache4, GridControl2 and SessionState3 run to their results as a test program runs its
    // steps: the step's ProcessRequest, AppController's refresh as the unit reports its start, and the EventBinder ticks.
    public class StepRunCTests
    {
        public StepRunCTests()
        {
            DeviceTests.AsAtStart();
        }

        private const ulong Started = 1UL << 4 | 1UL << 47;

        // Runs the step (as StepRunTests.Run does); before each refresh the unit reports the reading that reading(i) gives; the
        // run stops the step (its Finish) after the tick stopAt; the unit reports unitFlags. With sessionOpen the unit's sheet
        // block table is current in the session (handed in as the host program does); afterTick is called after each tick. With
        // a program, the run's gallery holds it and the step takes its pages.
        internal static IGalleryEvents.StepEnd Run(ContentPage step, Func<int, double> reading, int stopAt = -1, ulong unitFlags = Started, bool sessionOpen = false, Action afterTick = null, PageView program = null)
        {
            IGalleryEvents gallery = new IGalleryEvents(program);
            PageView document = program ?? new PageView("run", 0);
            step.Configuration = document.TestPage;
            step.Preferences = document.ResultsPage;
            FeedbackCommands.FlagSnapshot flags = AppHost.Instance.Feedback.Snapshot;
            ulong before = flags.Token;
            DataBinding display = AppHost.Instance.Commands.Display.Data;
            if (sessionOpen)
                Session.Instance.CurrentTableSetter = new SheetBlockTable();
            try
            {
                DeviceTests.AnsweringDialogs(() =>
                {
                    bool ready = AppController.Instance.IsReady;
                    AppHost.Instance.Commands.Display.Data = new DataBinding(reading(0), DataBinding.BindingMode.Millimeter);
                    step.ProcessRequest(gallery);
                    flags.Token = unitFlags;
                    for (int i = 0; i < 200 && gallery.Outcome == IGalleryEvents.StepEnd.Running; i++)
                    {
                        AppHost.Instance.Commands.Display.Data = new DataBinding(reading(i), DataBinding.BindingMode.Millimeter);
                        AppController.Instance.Refresh();
                        EventBinder.Tick();
                        if (i == stopAt)
                            step.Finish();
                        if (afterTick != null)
                            afterTick();
                    }
                });
            }
            finally
            {
                flags.Token = before;
                AppHost.Instance.Commands.Display.Data = display;
                if (sessionOpen)
                    Session.Instance.CurrentTableSetter = null;
            }
            return gallery.Outcome;
        }

        // A step of the type as the editor inserts it: made by the registry from its key.
        private static T New<T>() where T : ContentPage, new()
        {
            return (T)EntryRegistry.Instance.CreateItem(EntryRegistry.Instance.KeyOf(new T()));
        }

        private static GridControl2 RampStep(double lower, double upper)
        {
            GridControl2 step = New<GridControl2>();
            step.Limits.Bounds = new Range<BorderBinding>(new BorderBinding(lower, BorderBinding.FieldType.Ratio), new BorderBinding(upper, BorderBinding.FieldType.Ratio));
            return step;
        }

        // GridControl2 (OpeningState, RampState, ActiveState): channel by channel it measures how fast the unit's reading falls
        // (1 mm a tick of 0.1 s: 10 mm/s); a rate within the limits passes, a rate beyond them fails.
        [Fact]
        public void ARampStepRunsToAPassWithinItsLimitsAndFailsBeyondThem()
        {
            GridControl2 step = RampStep(5, 15);
            Assert.Equal(IGalleryEvents.StepEnd.Passed, Run(step, i => 500 - i));
            Assert.Equal(10, step.GetRowCell(0).Value.Value, 6);
            Assert.Equal(IGalleryEvents.StepEnd.Failed, Run(RampStep(20, 30), i => 500 - i));
        }

        // A unit whose reading is at the on-mark while the step opens ends the step Failure without a ramp.
        [Fact]
        public void ARampStepWhoseUnitIsOnAtTheOpeningFails()
        {
            GridControl2 step = RampStep(0, 100);
            Assert.Equal(IGalleryEvents.StepEnd.Failed, Run(step, i => 0));
            Assert.Equal(ContentPage.MessageKind.Failure, step.JudgeState);
        }

        // PageCache4 (Debug/*) and its TerminalState2: for each enabled channel it asks the unit for its check; a check not
        // answered within its 10 ticks ends the channel Timeout, which the step notes.
        [Fact]
        public void AChartStepWhoseCheckIsNotAnsweredTimesOut()
        {
            foreach (PageCache4 step in new PageCache4[] { New<PageCache4>(), New<TerminalState2>() })
            {
                Assert.Equal(IGalleryEvents.StepEnd.Noted, Run(step, i => 500));
                Assert.Equal(ContentPage.MessageKind.Timeout, step.JudgeState);
            }
        }

        // ChartSeries (Gun____/*): it waits at its first point for the unit; a point not reached within its 10 tries ends the
        // step Timeout, which it notes.
        [Fact]
        public void APointStepWhosePointIsNotReachedTimesOut()
        {
            ChartSeries step = New<ChartSeries>();
            Assert.Equal(IGalleryEvents.StepEnd.Noted, Run(step, i => 500));
            Assert.Equal(ContentPage.MessageKind.Timeout, step.JudgeState);
        }

        // The label cells that a ChartSeries run fills: a point cut from the series by a lowered point count is not judged,
        // and once the count is raised again the point is judged once more.
        [Fact]
        public void APointStepJudgesAgainThePointsThatARaisedCountTakesBack()
        {
            ChartSeries step = New<ChartSeries>();
            step.PointCount = 3;
            step.RefreshLabels();
            step.PointCount = 5;
            Cell<BorderBinding>[] labels = step.RefreshLabels();
            Assert.Equal(Alignment.None, labels[4].State);
            Assert.Equal(Alignment.Disabled, labels[5].State);
        }

        // Stopped mid-run (Finish), each of these steps ends Suspended: it fails.
        [Fact]
        public void StepsStoppedMidRunEndSuspended()
        {
            foreach (ContentPage step in new ContentPage[] { New<ChartSeries>(), New<PageCache4>(), RampStep(0, 100), ConveyorStep(0, 100) })
            {
                Assert.Equal(IGalleryEvents.StepEnd.Failed, Run(step, i => 500 - i, 1));
                Assert.Equal(ContentPage.MessageKind.Suspended, step.JudgeState);
            }
        }

        private static SessionState3 ConveyorStep(double lower, double upper)
        {
            SessionState3 step = New<SessionState3>();
            step.FirstBorderSetting.Bounds = new Range<BorderBinding>(new BorderBinding(lower, BorderBinding.FieldType.Ratio), new BorderBinding(upper, BorderBinding.FieldType.Ratio));
            return step;
        }

        // SessionState3 (ReadState ... BranchState, StartupState ... MeasuringState): after the hand-off and its waits it takes
        // the clearance's upper limit from the fall of the unit's reading between two reports (10 mm); within the first
        // border setting it passes, beyond it it fails.
        [Fact]
        public void AConveyorStepRunsToAPassWithinItsLimitAndFailsBeyondIt()
        {
            SessionState3 step = ConveyorStep(5, 15);
            Assert.Equal(IGalleryEvents.StepEnd.Passed, Run(step, i => 500 - 10 * i));
            Assert.Equal(10, step.UpperLimit.Value, 6);
            Assert.Equal(IGalleryEvents.StepEnd.Failed, Run(ConveyorStep(20, 30), i => 500 - 10 * i));
        }

        // PrintJob (csharp/TORDATEC.cs) last in its program, after a GridControl and a SessionModel (value slot 1) that passed
        // at 0.5 (the cells that their runs do not judge leave their channels passed, and a passed run is completed): its
        // delay (0.5 s) run down by the ticks of 0.1 s, it codes each selected cell by the code file's type (IMA) from its
        // values (the ISA code A, the session's 0.5 in slot 1, 0 in the others: AGLGGGG5), its cells pass and it accepts.
        // The code file is the one that ships with the program; one that names an unknown code type fails the step. Once an
        // earlier step has failed the unit's channels (the GridControl measuring 5, beyond its range), no cell is coded:
        // they fail and the step rejects the unit.
        [Fact]
        public void APrintStepCodesItsCellsFromTheEarlierStepsAfterItsDelayAndRejectsAUnitThatOneFailed()
        {
            string codeFile = AppSettings2.CodeSource;
            string saved = System.IO.File.ReadAllText(codeFile);
            ColorScheme[] measured = (ColorScheme[])AppHost.Instance.Machine.Assist.Results.Clone();
            try
            {
                PageView program = new PageView("run", 0);
                GridControl grid = New<GridControl>();
                grid.ColorRange = new Range<ColorScheme>(new ColorScheme(-1, 0, ColorScheme.RangeKind.Measured), new ColorScheme(1, 0, ColorScheme.RangeKind.Measured));
                Assert.True(program.InsertAt(1, grid));
                SessionModel session = New<SessionModel>();
                session.SlotIndex = 1;
                Assert.True(program.InsertAt(2, session));
                PrintJob step = New<PrintJob>();
                Assert.True(program.InsertAt(3, step));
                step.FallbackLayout = new Quantity(0.5, Quantity.ConditionKind.Second);
                Bench(time => 0.5);
                Assert.Equal(IGalleryEvents.StepEnd.Passed, Run(grid, i => 500, program: program));
                Assert.Equal(IGalleryEvents.StepEnd.Passed, Run(session, i => 500, program: program));
                int ticks = 0;
                Assert.Equal(IGalleryEvents.StepEnd.Passed, Run(step, i => 500, afterTick: () => ticks++, program: program));
                Assert.InRange(ticks, 5, 6);
                Assert.Equal("AGLGGGG5", step.LeftText(0).Value);
                System.IO.File.WriteAllText(codeFile, "XYZ");
                Assert.Equal(IGalleryEvents.StepEnd.Failed, Run(step, i => 500, program: program));
                System.IO.File.WriteAllText(codeFile, saved);
                Bench(time => 5);
                Assert.Equal(IGalleryEvents.StepEnd.Failed, Run(grid, i => 500, program: program));
                Assert.Equal(IGalleryEvents.StepEnd.Failed, Run(step, i => 500, program: program));
                Assert.Equal(Alignment.Fail, step.LeftText(0).Status);
            }
            finally
            {
                measured.CopyTo(AppHost.Instance.Machine.Assist.Results, 0);
                System.IO.File.WriteAllText(codeFile, saved);
            }
        }

        // The bench measures on every channel what measure(time) gives for the injection time (ms) loaded into the unit.
        private static void Bench(Func<double, double> measure)
        {
            double time = AppHost.Instance.Commands.CodeData.PrimaryLoads[0].GetValue(Quantity.ConditionKind.Millisecond);
            for (int i = 0; i < AppHost.Instance.Machine.Assist.Results.Length; i++)
                AppHost.Instance.Machine.Assist.Results[i] = new ColorScheme(measure(time), 0, ColorScheme.RangeKind.Measured);
        }

        // TestBoard (Timeline: CDb_TestContent_DEV_BJ.cs, A318A.cs, ZJ0022.cs) steps of the points 1 and 2 from 1 ms on the
        // bench, which measures 0.5 per ms of the injection time loaded: for each of its 4 channels a board searches, from its
        // last frame to its first, the time at which the frame's target is met and passes the frame at that time (point 1:
        // 0.4 at 0.8 ms, 0.6 at 1.2 ms). CalcEngine (ClassCode.cs) after them: for each channel the library (its stand-in)
        // codes the times less the frames' references, the first frames' as X (0.01, 0.02 ms: H I G G G), the second frames'
        // as Z (0.02, 0.04: I K G G G), then the check character, and completes (Informational). A board whose last frame's
        // target (0.45) is met at the first try fails its frames (Overflow): the channels get no code and fail.
        [Fact]
        public void TestBoardStepsFindTheirFramesTimesOnTheBenchAndADelphiCodeStepCodesThem()
        {
            ColorScheme[] measured = (ColorScheme[])AppHost.Instance.Machine.Assist.Results.Clone();
            Action bench = () => Bench(time => 0.5 * time);
            try
            {
                PageView program = new PageView("run", 0);
                double[,] frames = { { 0.4, 0.79, 0.6, 1.18 }, { 0.5, 0.98, 0.8, 1.56 } };
                Timeline[] boards = new Timeline[2];
                for (int point = 1; point <= 2; point++)
                {
                    Timeline board = boards[point - 1] = New<Timeline>();
                    board.StepIndex = point;
                    board.PrimaryLayout = new Quantity(1, Quantity.ConditionKind.Millisecond);
                    Assert.True(program.InsertAt(point, board));
                    for (int index = 0; index < 2; index++)
                    {
                        board.Frames.Add(new Timeline.Frame(8));
                        board.Frames[index].Target.Value = new ColorScheme(frames[point - 1, 2 * index], 0, ColorScheme.RangeKind.Measured);
                        board.Frames[index].Offset.Value = new Quantity(frames[point - 1, 2 * index + 1], Quantity.ConditionKind.Millisecond);
                    }
                    Assert.Equal(IGalleryEvents.StepEnd.Passed, Run(board, i => 500, sessionOpen: true, afterTick: bench, program: program));
                }
                Assert.Equal(1.2, boards[0].Frames[1].Results[3].Value.GetValue(Quantity.ConditionKind.Millisecond), 6);
                CalcEngine step = New<CalcEngine>();
                Assert.True(program.InsertAt(3, step));
                Assert.Equal(IGalleryEvents.StepEnd.Passed, Run(step, i => 500, program: program));
                Assert.Equal(ContentPage.MessageKind.Informational, step.JudgeState);
                Assert.Equal("HIGGGIKGGG9", step.GetRowName(0).Value);
                boards[0].Frames[1].Target.Value = new ColorScheme(0.45, 0, ColorScheme.RangeKind.Measured);
                Assert.Equal(IGalleryEvents.StepEnd.Failed, Run(boards[0], i => 500, sessionOpen: true, afterTick: bench, program: program));
                Assert.Equal(ContentPage.MessageKind.Overflow, boards[0].JudgeState);
                Run(step, i => 500, program: program);
                Assert.Equal(Alignment.Fail, step.GetRowName(0).Status);
            }
            finally
            {
                measured.CopyTo(AppHost.Instance.Machine.Assist.Results, 0);
            }
        }

        // A unit that reports its start without the running flag (1 << 47) ends the run at its first report (AppController's
        // Resumed): ChartSeries (Fail) and SessionState3 (Fallback) end Timeout, which they note.
        [Fact]
        public void StepsWhoseUnitEndsTheRunTimeOut()
        {
            foreach (ContentPage step in new ContentPage[] { New<ChartSeries>(), ConveyorStep(0, 100) })
            {
                Assert.Equal(IGalleryEvents.StepEnd.Noted, Run(step, i => 500, -1, 1UL << 4));
                Assert.Equal(ContentPage.MessageKind.Timeout, step.JudgeState);
            }
        }

        // The conveyor step's scale is the time since its start against its second quantity: a positive ratio.
        [Fact]
        public void AConveyorStepMeasuresAPositiveScale()
        {
            SessionState3 step = ConveyorStep(5, 15);
            step.SecondQuantity = new Quantity(10, Quantity.ConditionKind.Second);
            step.SecondBorderSetting.Bounds = new Range<BorderBinding>(new BorderBinding(1e-7, BorderBinding.FieldType.Ratio), new BorderBinding(1, BorderBinding.FieldType.Ratio));
            Assert.Equal(IGalleryEvents.StepEnd.Passed, Run(step, i => 500 - 10 * i));
            Assert.True(step.Scale.Value > 0);
        }
}
}
