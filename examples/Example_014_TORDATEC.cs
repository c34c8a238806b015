using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App;

namespace Examples
{
    // 014_TORDATEC: the test executive's part (the executive that hosts the steps is outside this program). It opens a test
    // program that the program saved (Examples.exe 014_TORDATEC FILE.tpg, e.g. the reports screen's export; without a file it
    // writes one of nine steps inserted as the editor inserts them), hands the steps what the executive hands in and runs each
    // one to its end, while the bench stand-in measures 0.5 on every channel and the unit's reading falls 1 mm a cycle; for a
    // TestBoard step, which searches each channel's injection time, the bench measures 0.5 per ms of the time it loads.
    internal static class Example_014_TORDATEC
    {
        // the unit's start (bit 4) and running (bit 47) flags, as it reports them while a test runs
        private const ulong Started = 1UL << 4 | 1UL << 47;

        public static void Run()
        {
            string[] args = Environment.GetCommandLineArgs();
            string path = args.Length > 2 ? args[2] : Path.Combine(Path.GetTempPath(), "Example_014_TORDATEC.tpg");
            if (args.Length <= 2)
                Write(path);
            PageView program = new PageView(path, 0);
            if (!program.Load())
            {
                Console.WriteLine("no test program: " + path);
                return;
            }
            Console.WriteLine("{0}: \"{1}\", {2} steps", path, program.Title, program.ItemCount);

            // DialogHost's start, its pulse library loaded from the stand-in server on 127.0.0.1
            PulseLibraryServer library = new PulseLibraryServer(0);
            library.Add("1.0");
            AppSettings4.ACBIPAddress = "127.0.0.1";
            AppSettings4.ACBNetPort = library.Port;
            DialogHost.Restart();
            DialogHost.TestsAllowed = true;
            DialogHost.Advance();
            // the program's start (the unit registered), the unit's sheet block table current in its session, and the unit's
            // start, with which DialogHost is testing
            bool started = StartupSequence.Instance.Run();
            Session.Instance.CurrentTableSetter = new SheetBlockTable();
            AppHost.Instance.Feedback.Snapshot.Token = Started;
            AppController.Instance.Refresh();
            Console.WriteLine("pulse library loaded: {0}, testing: {1}, started: {2}", DialogHost.IsOpen, DialogHost.IsActive, started);

            // the unit's four channels (its channel flags, as the editor's page strip sets them)
            ContentPage.SetSelection(new[] { true, true, true, true, false, false, false, false });
            // the operator answers the steps' message dialogs
            Timer operatorHand = new Timer { Interval = 100 };
            operatorHand.Tick += (sender, e) =>
            {
                foreach (ActionEventArgs dialog in Application.OpenForms.OfType<ActionEventArgs>().Where(f => f.Visible).ToList())
                {
                    Console.WriteLine("  dialog: " + dialog.Body);
                    dialog.DialogResult = dialog.Status == ActionEventArgs.ActionStatus.YesNo ? DialogResult.Yes : DialogResult.OK;
                }
            };
            operatorHand.Start();
            foreach (ContentPage step in program.Items)
            {
                // the name the editor lists it by; the document's pages, as the program gives them to the steps it opens
                string name = step.DisplayTitle;
                if (!step.IsConfigured)
                    step.Configuration = program.TestPage;
                if (step.Preferences == null)
                    step.Preferences = program.ResultsPage;
                // the run's gallery holds the program: a print step reads the other steps' results through it
                IGalleryEvents run = new IGalleryEvents(program);
                // a step that throws ends in an error, as the executive ends it, and the next step follows
                try
                {
                    step.ProcessRequest(run);
                }
                catch (Exception error)
                {
                    Console.WriteLine("{0} ({1}): error, {2}", name, step.GetType().Name, error.Message);
                    continue;
                }
                // each cycle (0.1 s) the unit reports and the ticks follow; a step still running after 400 is stopped
                for (int cycle = 0; cycle < 800 && run.Outcome == IGalleryEvents.StepEnd.Running; cycle++)
                {
                    if (cycle == 400)
                        step.Finish();
                    double loaded = AppHost.Instance.Commands.CodeData.PrimaryLoads[0].GetValue(Quantity.ConditionKind.Millisecond);
                    for (int channel = 0; channel < AppHost.Instance.Machine.Assist.Results.Length; channel++)
                        AppHost.Instance.Machine.Assist.Results[channel] = new ColorScheme(step is Timeline ? 0.5 * loaded : 0.5, 0, ColorScheme.RangeKind.Measured);
                    AppHost.Instance.Commands.Display.Data = new DataBinding(500 - cycle, DataBinding.BindingMode.Millimeter);
                    AppHost.Instance.Feedback.Snapshot.Token = Started;
                    AppController.Instance.Refresh();
                    EventBinder.Tick();
                }
                Console.WriteLine("{0} ({1}): {2}, judgement {3}, result {4}", name, step.GetType().Name, run.Outcome, step.JudgeState, step.ResultState);
                // a TestBoard step's frames: the time found for the first channel and its judgement
                if (step is Timeline)
                    Console.WriteLine("  frames: " + string.Join(", ", ((Timeline)step).Frames.Select(frame => frame.Results[0].Value.GetValue(Quantity.ConditionKind.Millisecond).ToString("0.00 ms ") + frame.Assignments[0].Value)));
                // the codes of a calculation or print step's channels
                if (step is CalcEngine || step is PrintJob)
                    Console.WriteLine("  codes: " + string.Join(" ", Enumerable.Range(0, 4).Select(c => step is CalcEngine ? ((CalcEngine)step).GetRowName((uint)c).Value : ((PrintJob)step).LeftText((uint)c).Value).Select(code => code.Length > 0 ? code : "-")));
            }
            operatorHand.Dispose();
            library.Stop();
        }

        // A test program of nine steps, inserted as the editor inserts them, with the limits its step settings editor sets: two
        // TestBoard steps (the points 1 and 2 of the calculation) starting at 1 ms, with two frames each and each frame's
        // target and reference time as their frame panel sets them, and a SessionModel step whose value is the print step's
        // second value.
        private static void Write(string path)
        {
            PageView program = new PageView(path, 0);
            program.Title = "Example valve";
            Insert(program, new OptionsPanel(), "Capacitances");
            GridControl channels = (GridControl)Insert(program, new GridControl(), "Channels -1 .. 1");
            channels.ColorRange = new Range<ColorScheme>(new ColorScheme(-1, 0, ColorScheme.RangeKind.Measured), new ColorScheme(1, 0, ColorScheme.RangeKind.Measured));
            GridControl2 closing = (GridControl2)Insert(program, new GridControl2(), "Closing rate 5 .. 15 mm/s");
            closing.Limits.Bounds = new Range<BorderBinding>(new BorderBinding(5, BorderBinding.FieldType.Ratio), new BorderBinding(15, BorderBinding.FieldType.Ratio));
            SessionState3 clearance = (SessionState3)Insert(program, new SessionState3(), "Clearance 5 .. 15 mm");
            clearance.FirstBorderSetting.Bounds = new Range<BorderBinding>(new BorderBinding(5, BorderBinding.FieldType.Ratio), new BorderBinding(15, BorderBinding.FieldType.Ratio));
            double[,] frames = { { 0.4, 0.79, 0.6, 1.18 }, { 0.5, 0.98, 0.8, 1.56 } };
            for (int point = 1; point <= 2; point++)
            {
                Timeline board = (Timeline)Insert(program, new Timeline(), "Point " + point);
                board.StepIndex = point;
                board.PrimaryLayout = new Quantity(1, Quantity.ConditionKind.Millisecond);
                for (int index = 0; index < 2; index++)
                {
                    Timeline.Frame frame = new Timeline.Frame(8);
                    frame.PrimaryScheme.Value = new ColorScheme(frames[point - 1, 2 * index], 0, ColorScheme.RangeKind.Measured);
                    frame.Reference.Value = new Quantity(frames[point - 1, 2 * index + 1], Quantity.ConditionKind.Millisecond);
                    board.Frames.Add(frame);
                }
            }
            Insert(program, new CalcEngine(), "C3I code");
            ((SessionModel)Insert(program, new SessionModel(), "Value 2")).SlotIndex = 1;
            Insert(program, new PrintJob(), "Trim code");
            program.Save();
        }

        private static ContentPage Insert(PageView program, ContentPage type, string title)
        {
            ContentPage step = (ContentPage)EntryRegistry.Instance.CreateItem(EntryRegistry.Instance.KeyOf(type));
            program.InsertAt(program.LastIndex + 1, step);
            step.Configuration = program.Configuration;
            step.Title = title;
            return step;
        }
    }
}
