using System;
using System.IO;
using System.Linq;
using System.Text;
using App;
using RegistryKey = Microsoft.Win32.RegistryKey;
using Xunit;

namespace Program.Tests
{
    // The application state of 014_TORDATEC that is in the build: the settings files (plain and encrypted XML with their
    // header), the numbered values, the audit writer and the service registry.
    public class StateTests
    {
        private static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "StateTests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        private static void WriteCounters(ConfigFile file, Axis[] slots)
        {
            file.SetRoot("Store");
            ConfigDocument header = new ConfigDocument { Application = "TORDATEC", DocumentType = "Counters", FormatVersion = "1.0" };
            file.SetValue("Total", new Axis(12.5, Axis.AxisKind.Millimeter).ToText());
            for (int i = 0; i < slots.Length; i++)
            {
                file.SetValue(Hasher.BuildKey("", "Slot", i + 1), slots[i].ToText());
            }
            Assert.True(header.Write(file));
            file.Flush();
        }

        private static Axis[] ReadCounters(ConfigFile file)
        {
            ConfigDocument header = new ConfigDocument();
            Assert.True(header.Read(file));
            Assert.True(header.Matches("TORDATEC", "Counters"));
            Assert.False(header.Matches("TORDATEC", "Limits"));
            Axis[] slots = new Axis[file.GetCount("Slot")];
            for (int i = 0; i < slots.Length; i++)
            {
                slots[i] = file.GetValue(Hasher.BuildKey("", "Slot", i + 1), new Axis(-1, Axis.AxisKind.Meter));
            }
            return slots;
        }

        [Fact]
        public void APlainSettingsFileKeepsItsHeaderAndNumberedUnitValues()
        {
            string path = Path.Combine(NewFolder(), "Store.xml");
            Axis[] slots = { new Axis(1.5, Axis.AxisKind.Millimeter), new Axis(250, Axis.AxisKind.Micrometer) };
            WriteCounters(new ConfigFile(path, OpenMode.Write), slots);

            ConfigFile file = new ConfigFile(path, OpenMode.Read);
            Assert.Equal(slots, ReadCounters(file));
            Assert.Equal(12.5, file.Read("Total", new Axis(0, Axis.AxisKind.Meter)).GetValue(Axis.AxisKind.Millimeter));
            Assert.Equal(7, file.GetValue("Missing", 7));
            Assert.Contains("<Slot No=\"2\">250 µm</Slot>", File.ReadAllText(path));
        }

        [Fact]
        public void AnEncryptedSettingsFileReadsBackAndHoldsNoPlainText()
        {
            string path = Path.Combine(NewFolder(), "Config.xml");
            Axis[] slots = { new Axis(3, Axis.AxisKind.Meter) };
            WriteCounters(new ConfigDocument2(path, OpenMode.Write), slots);

            Assert.DoesNotContain("Slot", Encoding.UTF8.GetString(File.ReadAllBytes(path)));
            Assert.Equal(slots, ReadCounters(new ConfigDocument2(path, OpenMode.Read)));
            Assert.ThrowsAny<Exception>(() => new ConfigFile(path, OpenMode.Read));
        }

        // A stored value that names no member of its enum reads as the default.
        [Fact]
        public void AnUnknownEnumValueReadsAsTheDefault()
        {
            string path = Path.Combine(NewFolder(), "Limits.xml");
            File.WriteAllText(path, "<Limits><Mode>Sideways</Mode></Limits>");
            Assert.Equal(OpenMode.ReadWrite, new ConfigFile(path, OpenMode.Read).GetValue("Mode", OpenMode.ReadWrite));
        }

        [Fact]
        public void AFileThatMayNotBeOverwrittenIsKept()
        {
            string path = Path.Combine(NewFolder(), "Limits.xml");
            File.WriteAllText(path, "<Limits><Max>5</Max></Limits>");
            ConfigFile file = new ConfigFile(path, OpenMode.ReadWrite);
            file.SetValue("Max", "9");
            file.Overwrite = false;
            file.Flush();
            Assert.Equal(5, new ConfigFile(path, OpenMode.Read).GetValue("Max", 0));
            file.Overwrite = true;
            file.Commit();
            Assert.Equal(9, new ConfigFile(path, OpenMode.Read).GetValue("Max", 0));
        }

        [Fact]
        public void TheAuditWriterAppendsATimeStampedLine()
        {
            string path = Path.Combine(NewFolder(), "Audit", "Audit.log");
            IAuditWriter writer = new AuditWriter(path) { LogToFile = true };
            Assert.True(writer.Write("StepStarted: step 3"));
            Assert.True(writer.Write("StepEnded: step 3"));
            string[] lines = File.ReadAllLines(path);
            Assert.Equal(2, lines.Length);
            Assert.Matches(@"^\d{4}-\d{2}-\d{2} \d{2}:\d{2}:\d{2} StepStarted: step 3$", lines[0]);
            Assert.EndsWith(" StepEnded: step 3", lines[1]);
        }

        private sealed class Registry : FeatureFlags
        {
            public Registry(string folder)
            {
                Assert.True(TryLoad(folder, "Services.xml"));
                AddEntry(new ServiceEntry("Hub", ResolveValue(1), 5000));
                storage.Flush();
            }
        }

        [Fact]
        public void TheServiceRegistryKeepsItsEntriesAndPointsThemAtThisComputer()
        {
            string folder = NewFolder();
            File.WriteAllText(Path.Combine(folder, "Services.xml"), "<Services/>");
            Registry registry = new Registry(folder);
            Assert.Equal("127.0.0.1", registry.Entries[0].Address);

            string path = Path.Combine(folder, "Services.xml");
            File.WriteAllText(path, File.ReadAllText(path).Replace("5000", "5001"));
            Assert.Equal(5001, new Registry(folder).Entries[0].Port);
        }

        // The administration settings (GlobalSettings, saved by the delivery menu and the report screens) live in the
        // encrypted Settings.xml, which is there from the first run: what a screen saved is read back at the next start
        // (ExecuteTestPlan, which the class's static constructor runs).
        [Fact]
        public void AdministrationSettingsSavedOnAScreenAreThereAfterARestart()
        {
            string path = AppSettings.SettingsFilePath;
            byte[] before = File.ReadAllBytes(path);
            try
            {
                GlobalSettings.OwnersName = "Line 3 workshop";
                GlobalSettings.AbortOnFailure = true;
                GlobalSettings.TPlanIndex = 4;
                GlobalSettings.ResultsViewPercentScale = 80;
                GlobalSettings.InjRef = "INJ-0815";
                GlobalSettings.gradeResults[2] = true;
                GlobalSettings.SaveSettingsFile();
                Assert.DoesNotContain("workshop", Encoding.UTF8.GetString(File.ReadAllBytes(path)));

                GlobalSettings.OwnersName = string.Empty;
                GlobalSettings.AbortOnFailure = false;
                GlobalSettings.TPlanIndex = 0;
                GlobalSettings.ResultsViewPercentScale = 100;
                GlobalSettings.InjRef = string.Empty;
                GlobalSettings.gradeResults[2] = false;
                Assert.True(GlobalSettings.ExecuteTestPlan());
                Assert.Equal("Line 3 workshop", GlobalSettings.OwnersName);
                Assert.True(GlobalSettings.AbortOnFailure);
                Assert.Equal(4, GlobalSettings.TPlanIndex);
                Assert.Equal(80, GlobalSettings.ResultsViewPercentScale);
                Assert.Equal("INJ-0815", GlobalSettings.InjRef);
                Assert.Equal(new[] { false, false, true, false }, GlobalSettings.gradeResults);
            }
            finally
            {
                File.SetAttributes(path, FileAttributes.Normal);
                File.WriteAllBytes(path, before);
                GlobalSettings.ExecuteTestPlan();
            }
        }

        // EventHub reads the ATML installation from the registry: the three versions make it valid, the status name its
        // state, and the maintenance expiry date the days since it (RestDays: positive once expired, which TimerTick
        // warns of from AppSettings.RestDaysThreshold days on). Without the key the ATML is not installed.
        [Fact]
        public void EventHubCountsTheDaysSinceTheMaintenanceExpiry()
        {
            string path = Strings.GetString(21864);
            EventHub hub = EventHub.Instance;
            Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(path, false);
            Assert.False(hub.AllInstallCheck());
            Assert.Equal(EventHub.TransferStatus.NotInstalled, hub.CheckStatus);
            try
            {
                using (RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(path))
                {
                    key.SetValue(Strings.GetString(21921), "2.1");
                    key.SetValue(Strings.GetString(21938), "1.4");
                    key.SetValue(Strings.GetString(21959), "3.0");
                    key.SetValue(Strings.GetString(21988), DateTime.Today.AddDays(-10).ToString("yyyy-MM-dd"));
                    key.SetValue(Strings.GetString(22005), "Connected");
                }
                Assert.True(hub.AllInstallCheck());
                Assert.Equal(EventHub.TransferStatus.Connected, hub.CheckStatus);
                Assert.Equal(DateTime.Today.AddDays(-10), hub.LimitDate);
                Assert.Equal(10, hub.RestDays);
                Assert.True(hub.RestDays >= AppSettings.RestDaysThreshold);

                using (RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(path))
                {
                    key.SetValue(Strings.GetString(21988), DateTime.Today.AddDays(30).ToString("yyyy-MM-dd"));
                    key.SetValue(Strings.GetString(22005), "Disconnected");
                }
                Assert.True(hub.AllInstallCheck());
                Assert.Equal(EventHub.TransferStatus.Disconnected, hub.CheckStatus);
                Assert.InRange(hub.RestDays, -30, -29);

                using (RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(path))
                {
                    key.SetValue(Strings.GetString(22005), "Restarting");
                    key.DeleteValue(Strings.GetString(21959));
                }
                Assert.False(hub.AllInstallCheck());
                Assert.False(hub.IsValid);
                Assert.Equal(EventHub.TransferStatus.Unknown, hub.CheckStatus);
            }
            finally
            {
                Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(path, false);
                hub.AllInstallCheck();
            }
        }

        // A step change goes into the audit log (Audit.log in the data folder) as one line: the time, the action and
        // its details.
        [Fact]
        public void TheAuditLogRecordsAStepChange()
        {
            string details = "Step 3 Leak at idle " + Guid.NewGuid().ToString("N");
            AuditLogger.Record(TORDATEC.AuditAction.StepStarted, details);
            string line = File.ReadAllLines(Path.Combine(AppSettings.DataFolder, "Audit.log")).Last();
            Assert.Matches(@"^\d{4}-\d{2}-\d{2} \d{2}:\d{2}:\d{2} StepStarted """ + details + "\"$", line);
        }

        // the usage-counter files of the data folder as an installation leaves them: the slot store with the total limit
        // and the counters (Primary: the total time, Secondary, ten pages)
        private static void WriteUsageFiles(double limitHours, double primaryHours)
        {
            ConfigFile store = new ConfigFile(AppSettings.StoreFilePath, OpenMode.Write);
            store.SetRoot("Store");
            store.SetValue("TotalLimit", limitHours + " h");
            for (int i = 1; i <= 10; i++)
            {
                store.SetValue(Hasher.BuildKey("", "Slot", i), new Axis(i * 10, Axis.AxisKind.Millimeter).ToText());
            }
            Assert.True(new ConfigDocument { Application = "TORDATEC", DocumentType = "SlotStore", FormatVersion = "1.0" }.Write(store));
            store.Flush();
            ConfigFile counters = new ConfigFile(AppSettings.LimitFilePath, OpenMode.Write);
            counters.SetRoot("Pages");
            counters.SetValue("Primary", primaryHours + " h");
            counters.SetValue("Secondary", "2 h");
            for (int i = 1; i <= 10; i++)
            {
                counters.SetValue(Hasher.BuildKey("", "Page", i), i + " h");
            }
            Assert.True(new ConfigDocument { Application = "TORDATEC", DocumentType = "Counters", FormatVersion = "1.0" }.Write(counters));
            counters.Flush();
        }

        // the usage counters as the next start reads them (PageCache.Instance makes one per run)
        internal static PageCache NextStart()
        {
            Assert.NotNull(PageCache.Instance);
            return (PageCache)Activator.CreateInstance(typeof(PageCache), true);
        }

        private static double Hours(Measure value)
        {
            return value.GetValue(Measure.AxisKind.Hour);
        }

        // The usage counters (PageCache) load from their file, or from its first or second backup where it is lost, and
        // write the other copies from the one they loaded; the remaining time is the store's limit less the total, low
        // under 100 h and used up at 0; the counts that the controller's memory holds are taken over and saved.
        [Fact]
        public void TheUsageCountersPersistWithTheirBackupsAndKeepTheirLimit()
        {
            WithoutUsageFiles(limits =>
            {
                WriteUsageFiles(500, 420);
                PageCache cache = NextStart();
                Assert.Equal(80, Hours(cache.Remaining));
                Assert.True(cache.RemainingLow);
                Assert.False(cache.RemainingExhausted);
                Assert.Equal(2, Hours(cache.SecondaryValue));
                Assert.Equal(new double[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 }, Enumerable.Range(0, 10).Select(i => Hours(cache.GetPage(i))));
                Assert.Contains("420.000 h", File.ReadAllText(limits + ".b1"));
                Assert.Contains("420.000 h", File.ReadAllText(limits + ".b2"));

                // the controller counted on: its memory holds [Secondary, Primary, pages]; a reload takes them over
                Measure[] memory = new Measure[12];
                for (int i = 0; i < memory.Length; i++)
                {
                    memory[i] = new Measure(i == 1 ? 520 : 20, Measure.AxisKind.Hour);
                }
                Assert.True(AppHost.Instance.Board.Store.Write(DateTime.Now, memory));
                cache.Reload();
                Assert.Equal(0, Hours(cache.Remaining));
                Assert.True(cache.RemainingExhausted);
                cache.MarkDirty();
                Assert.Contains("520.000 h", File.ReadAllText(limits));

                // the next start reads the saved counts and renews the backups; with the file lost, the one after that
                // restores it from the first backup
                Assert.True(NextStart().RemainingExhausted);
                File.SetAttributes(limits, FileAttributes.Normal);
                File.Delete(limits);
                PageCache restored = NextStart();
                Assert.True(restored.RemainingExhausted);
                Assert.Equal(20, Hours(restored.GetPage(3)));
                Assert.Contains("520.000 h", File.ReadAllText(limits));
            });
        }

        // Runs a test with the usage counters' files (the limits file, its two backups and the slot store) not there, as
        // before the program's first run; gives it the limits file's path; the files are put back afterwards.
        internal static void WithoutUsageFiles(Action<string> test)
        {
            string limits = AppSettings.LimitFilePath;
            string[] files = { limits, limits + ".b1", limits + ".b2", AppSettings.StoreFilePath };
            byte[][] before = files.Select(f => File.Exists(f) ? File.ReadAllBytes(f) : null).ToArray();
            try
            {
                foreach (string file in files.Where(File.Exists))
                {
                    File.SetAttributes(file, FileAttributes.Normal);
                    File.Delete(file);
                }
                test(limits);
            }
            finally
            {
                for (int i = 0; i < files.Length; i++)
                {
                    if (File.Exists(files[i]))
                    {
                        File.SetAttributes(files[i], FileAttributes.Normal);
                        File.Delete(files[i]);
                    }
                    if (before[i] != null)
                    {
                        File.WriteAllBytes(files[i], before[i]);
                    }
                }
            }
        }

        // At its exit the program writes the logging settings (ErrorReporter.SaveReportFile); at its next start it reads
        // them back under the file's header (TrySendReport), and neither shows an error
        [Fact]
        public void TheLoggingSettingsSavedAtTheExitAreReadAtTheNextStart()
        {
            bool existed = File.Exists(AppSettings.SettingsFile);
            try
            {
                bool loaded = false;
                Assert.Empty(DeviceTests.AnsweringDialogs(() =>
                {
                    ErrorReporter.SaveReportFile();
                    loaded = ErrorReporter.TrySendReport();
                }));
                Assert.True(loaded);
                Assert.Contains("<LoggingDisabled>", File.ReadAllText(AppSettings.SettingsFile));
            }
            finally
            {
                if (!existed)
                {
                    File.SetAttributes(AppSettings.SettingsFile, FileAttributes.Normal);
                    File.Delete(AppSettings.SettingsFile);
                }
            }
        }
    }
}
