using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using App;
using Xunit;

namespace Program.Tests
{
    // The devices of 014_TORDATEC through the program's own classes, with the stand-ins of stubs/ behind them: the
    // connection wizard and its handler, AppController, RuleEngine, FileCleaner and DialogHost's pulse library.
    public class DeviceTests
    {
        public DeviceTests()
        {
            AsAtStart();
        }

        // As at the program's start (MainForm13.StartPlugins), DialogHost gives AppHost the program's commands first; the
        // log queue that an earlier test's program closed at its exit is open again, as in a program that starts anew.
        internal static void AsAtStart()
        {
            AnsweringDialogs(() =>
            {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(DialogHost).TypeHandle);
                System.Reflection.FieldInfo queue = typeof(ErrorReporter).GetField("logQueue", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
                if (((System.Collections.Concurrent.BlockingCollection<string>)queue.GetValue(null)).IsAddingCompleted)
                {
                    queue.SetValue(null, new System.Collections.Concurrent.BlockingCollection<string>());
                }
            });
        }

        // Runs an action while a timer of this thread answers (closes) the program's message dialogs; their texts.
        internal static List<string> AnsweringDialogs(Action action)
        {
            List<string> shown = new List<string>();
            using (Timer hand = new Timer { Interval = 100 })
            {
                hand.Tick += (sender, e) =>
                {
                    foreach (ActionEventArgs dialog in Application.OpenForms.OfType<ActionEventArgs>().Where(f => f.Visible).ToList())
                    {
                        shown.Add(dialog.Body);
                        dialog.Close();
                    }
                };
                hand.Start();
                action();
            }
            return shown;
        }

        // The program's first run: the configuration file is not there yet, so AppSettings makes it (its header only) and
        // AppSettings4 reads the device settings from it, which take the table's defaults; the file is put back afterwards.
        internal static void OnFirstRunConfig(Action test)
        {
            string path = AppSettings.ConfigFilePath;
            byte[] before = System.IO.File.ReadAllBytes(path);
            System.IO.File.SetAttributes(path, System.IO.FileAttributes.Normal);
            System.IO.File.Delete(path);
            try
            {
                Assert.True(AppSettings4.LoadSettings());
                test();
            }
            finally
            {
                System.IO.File.SetAttributes(path, System.IO.FileAttributes.Normal);
                System.IO.File.WriteAllBytes(path, before);
            }
        }

        private sealed class StatusView : IClockView
        {
            public readonly List<string> Lines = new List<string>();
            public void ShowStatus(string messageKey, int status) { Lines.Add(messageKey + " " + status); }
            public void ShowWarning(int status, string message) { Lines.Add(message + " " + status); }
        }

        // The wizard that the main window's start requests and PluginHost ticks connects to the unit handler with the
        // settings of the first run (the CAN adapter's channel, its baud rate and the handler's node); an alarm the handler
        // raises is shown in the program's message dialog, and the wizard goes back to its first step (disconnected) until
        // the next tick connects again.
        [Fact]
        public void TheConnectionWizardConnectsAndShowsTheHandlersAlarm()
        {
            List<string> shown = AnsweringDialogs(() => OnFirstRunConfig(() =>
            {
                Wizard.StartRequested = true;
                for (int tick = 0; tick < 50 && !Wizard.IsConnected; tick++)
                {
                    Wizard.MoveNext();
                }
                Assert.True(Wizard.IsConnected);
                Assert.True(UnitHandler.Raise(4711, DeviceController.AlarmKind.Laser, "beam lost"));
            }));
            UnitHandler.Clear(4711);
            Assert.Contains(shown, text => text.Contains("4711") && text.Contains("Laser fault"));
            Assert.False(Wizard.IsConnected);
            Wizard.MoveNext();
            Assert.True(Wizard.IsConnected);
            Wizard.Close();
            Assert.False(Wizard.IsConnected);
        }

        // AppController registers its command lists with the bench and, at each refresh, raises Started, Paused and
        // Resumed as the unit's feature flags report them, and Stopped at the end of every refresh.
        [Fact]
        public void AppControllerStartsPausesResumesAndStopsAsTheUnitReports()
        {
            List<string> raised = new List<string>();
            AppController.StartHandler started = () => raised.Add("Started");
            AppController.PauseHandler paused = () => raised.Add("Paused");
            AppController.ResumeHandler resumed = () => raised.Add("Resumed");
            AppController.StopHandler stopped = () => raised.Add("Stopped");
            FeedbackCommands.FlagSnapshot flags = AppHost.Instance.Feedback.Snapshot;
            ulong before = flags.Token;
            AppController controller = AppController.Instance;
            controller.Started += started;
            controller.Paused += paused;
            controller.Resumed += resumed;
            controller.Stopped += stopped;
            try
            {
                bool ready = controller.IsReady;
                const ulong aqua = 1UL << 2, beige = 1UL << 4, ruby = 1UL << 45, sapphire = 1UL << 47;
                string Refresh(ulong token)
                {
                    raised.Clear();
                    flags.Token = token;
                    Assert.Equal(token, FeatureState.Instance.Token);
                    Assert.True(controller.Refresh());
                    return string.Join(",", raised);
                }
                Assert.Equal("Started,Stopped", Refresh(beige | sapphire));
                Assert.Equal("Paused,Stopped", Refresh(ruby | sapphire));
                Assert.Equal("Resumed,Stopped", Refresh(aqua | sapphire));
                Assert.Equal("Stopped", Refresh(sapphire));
            }
            finally
            {
                flags.Token = before;
                controller.Started -= started;
                controller.Paused -= paused;
                controller.Resumed -= resumed;
                controller.Stopped -= stopped;
            }
        }

        // The start that the test executive runs (StartupSequence.Run): the unit's feature state valid, its views set, the user's
        // preferences merged, the view restored and the unit registered (AppController.IsReady), all its checks pass.
        [Fact]
        public void TheExecutivesStartPassesItsChecksOnTheBench()
        {
            Assert.True(StartupSequence.Instance.Run());
        }

        // The test conditions that RuleEngine writes to the device command table (the configuration screen's option
        // flags, one tested bit) read back from it.
        [Fact]
        public void RuleEngineWritesTestConditionsThatReadBack()
        {
            bool[] flags = { true, false, true, true, false, false, true, false };
            Assert.True(RuleEngine.Instance.ValidateBits(flags));
            Assert.Equal(flags, RuleEngine.Instance.Bits);
            Assert.Equal(flags, AppHost.Instance.Commands.CodeData.StateBits());

            Assert.True(RuleEngine.Instance.TestBit(3));
            Assert.Equal(new[] { false, false, true, false, false, false, false, false }, RuleEngine.Instance.Bits);

            // a command version within the pressure-demand limit is taken and reads back; one above it is refused
            double upper = CalibrationLimits.PressureDmndLimits.Upper.GetValue(AxisKind.BoundKind.Bar);
            AxisKind version = new AxisKind(upper, AxisKind.BoundKind.Bar);
            bool taken = false, refused = true;
            AnsweringDialogs(() =>
            {
                taken = RuleEngine.Instance.ExecuteCommand(version);
                refused = RuleEngine.Instance.ExecuteCommand(new AxisKind(upper + 1, AxisKind.BoundKind.Bar));
            });
            Assert.True(taken);
            Assert.False(refused);
            Assert.True(AxisKind.IsSame(version, AppHost.Instance.Config.View.Version));
            Assert.Equal(version.ToString(), PageCache.Instance.Version);
        }

        // FileCleaner, started on the unit of the station, stores test-program files on it, lists them, refuses what
        // does not fit and trims the oldest.
        [Fact]
        public void FileCleanerListsStoresAndTrimsTheUnitsFiles()
        {
            UnitFileStore unit = UnitFileStore.Attach(AppSettings2.StationName, 1000);
            typeof(FileCleaner).GetField("monitor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).SetValue(null, null);
            StatusView view = new StatusView();
            Assert.True(FileCleaner.Start(AppSettings2.StationName, view));
            Assert.True(FileCleaner.IsOpen);
            Assert.Equal(new[] { "TXT_START_STATUS_SUCCESS 0" }, view.Lines);

            Assert.True(FileCleaner.CleanDirectory("Injector", "1A2B", 300));
            Assert.True(FileCleaner.CleanDirectory("Pump", "77FF", 400));
            Assert.True(FileCleaner.IsExcluded("Injector", "1A2B"));
            Assert.False(FileCleaner.IsExcluded("Injector", "0000"));
            Assert.Equal(2u, FileCleaner.FileCount);
            Assert.Equal(300u, FileCleaner.FreeSpace);
            Assert.False(FileCleaner.CleanDirectory("Valve", "0C0C", 400));
            Assert.Equal(new[] { "Injector__1A2B", "Pump__77FF" }, unit.Names);

            Assert.True(FileCleaner.Trim(1));
            Assert.Equal(1u, FileCleaner.FileCount);
            Assert.Equal(new[] { "Pump__77FF" }, unit.Names);
            Assert.Equal(600u, FileCleaner.FreeSpace);
        }

        // DialogHost's state machine (ticked by PluginHost) loads the pulse library from the server that the settings
        // name, here the stand-in on 127.0.0.1: refused while the library is empty, loaded once it holds a variant.
        [Fact]
        public void DialogHostLoadsThePulseLibraryFromTheServerTheSettingsName()
        {
            PulseLibraryServer server = new PulseLibraryServer(0);
            try
            {
                AnsweringDialogs(() =>
                {
                    AppSettings4.ACBIPAddress = "127.0.0.1";
                    AppSettings4.ACBNetPort = server.Port;
                    DialogHost.Restart();
                    DialogHost.TestsAllowed = true;
                    DialogHost.Advance();
                    Assert.False(DialogHost.IsOpen);

                    server.Add("1.0");
                    DialogHost.Advance();
                    DialogHost.Advance();
                    Assert.True(DialogHost.IsOpen);
                });
            }
            finally
            {
                DialogHost.TestsAllowed = false;
                DialogHost.Restart();
                server.Stop();
            }
            Assert.False(DialogHost.IsOpen);
        }

        // A report in the syncing folder that fails its check is left where it is (the failure folder was the same folder,
        // so the file was deleted and the move threw).
        [Fact]
        public void AReportThatFailsItsCheckIsKeptWhereItIs()
        {
            UnitFileStore unit = UnitFileStore.Attach(AppSettings2.StationName, 1000);
            typeof(FileCleaner).GetField("monitor", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).SetValue(null, null);
            Assert.True(FileCleaner.Start(AppSettings2.StationName, new StatusView()));
            string folder = System.IO.Path.Combine(AppSettings.SyncingDataDir, "unit1", "Reports");
            System.IO.Directory.CreateDirectory(folder);
            string file = System.IO.Path.Combine(folder, "r1.tpg");
            System.IO.File.WriteAllText(file, "CreatedAt=not a date");
            bool nfs = AppHost.Instance.Config.Flags.NfsAvailable;
            AppHost.Instance.Config.Flags.NfsAvailable = true;
            try
            {
                AnsweringDialogs(() => unit.CompleteDownload(1, "Partial"));
                Assert.True(System.IO.File.Exists(file));
            }
            finally
            {
                AppHost.Instance.Config.Flags.NfsAvailable = nfs;
                System.IO.Directory.Delete(System.IO.Path.GetDirectoryName(folder), true);
            }
        }

        // The configuration file keeps the service period through a save and a load.
        [Fact]
        public void TheConfigFileKeepsTheServicePeriod()
        {
            string path = AppSettings.ConfigFilePath;
            byte[] saved = System.IO.File.ReadAllBytes(path);
            try
            {
                Quantity period = new Quantity(30, Quantity.ConditionKind.Minute);
                AppSettings4.ServicePeriod = period;
                AnsweringDialogs(() => AppSettings4.SaveSettings());
                AppSettings4.ServicePeriod = default(Quantity);
                Assert.True(AppSettings4.LoadSettings());
                Assert.True(Quantity.IsSame(period, AppSettings4.ServicePeriod));
            }
            finally
            {
                System.IO.File.SetAttributes(path, System.IO.FileAttributes.Normal);
                System.IO.File.WriteAllBytes(path, saved);
            }
        }
    }
}
