using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App;

namespace Examples
{
    // 014_TORDATEC: the test executive's part (the executive that hosts the steps is outside this program). It opens a test
    // program that the program saved (Examples.exe 014_TORDATEC FILE.tpg, e.g. the reports screen's export; without a file it
    // writes one of eight steps inserted as the editor inserts them), hands the steps what the executive hands in and runs each
    // one to its end, while the bench stand-in measures 0.5 on every channel and the unit's reading falls 1 mm a cycle.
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
                step.ProcessRequest(run);
                // each cycle (0.1 s) the unit reports and the ticks follow; a step still running after 400 is stopped
                for (int cycle = 0; cycle < 800 && run.Outcome == IGalleryEvents.StepEnd.Running; cycle++)
                {
                    if (cycle == 400)
                        step.Finish();
                    for (int channel = 0; channel < AppHost.Instance.Machine.Assist.Results.Length; channel++)
                        AppHost.Instance.Machine.Assist.Results[channel] = new ColorScheme(0.5, 0, ColorScheme.RangeKind.Measured);
                    AppHost.Instance.Commands.Display.Data = new DataBinding(500 - cycle, DataBinding.BindingMode.Millimeter);
                    AppHost.Instance.Feedback.Snapshot.Token = Started;
                    AppController.Instance.Refresh();
                    EventBinder.Tick();
                }
                Console.WriteLine("{0} ({1}): {2}, judgement {3}, result {4}", name, step.GetType().Name, run.Outcome, step.JudgeState, step.ResultState);
                // the codes of a calculation or print step's channels
                if (step is CalcEngine || step is PrintJob)
                    Console.WriteLine("  codes: " + string.Join(" ", Enumerable.Range(0, 4).Select(c => step is CalcEngine ? ((CalcEngine)step).GetRowName((uint)c).Value : ((PrintJob)step).LeftText((uint)c).Value).Select(code => code.Length > 0 ? code : "-")));
            }
            operatorHand.Dispose();
            library.Stop();
        }

        // A test program of eight steps, inserted as the editor inserts them, with the limits its step settings editor sets, and
        // two TestBoard steps (the points 1 and 2 of the calculation) with two frames each, as their frame panel inserts them.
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
            for (int point = 1; point <= 2; point++)
            {
                Timeline board = (Timeline)Insert(program, new Timeline(), "Point " + point);
                board.StepIndex = point;
                board.Frames.Add(new Timeline.Frame(8));
                board.Frames.Add(new Timeline.Frame(8));
            }
            Insert(program, new CalcEngine(), "C3I code");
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
