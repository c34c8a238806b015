using System;
using System.Collections.Generic;

namespace App {
    /// <summary>
    /// The program's configuration: the typed parts that AppHost.Config hands out (FeedbackCommands derives from it and
    /// adds the device side).
    /// </summary>
    public class AppConfig {
        public sealed class GeneralSection {
            public string Name = "TORDATEC";
            public string Title = "TORDATEC";
            public double Factor = 1.0;
            public string Folder = AppSettings.DataFolder;
            public string Description = "";
            public string Reference = "";
            public Quantity PrimaryView;
            public Quantity SecondaryView;
            public bool Connected;
            public bool IsConnected() {
                return Connected;
            }
        }
        public sealed class StateSection {
            public bool Busy;
        }
        public sealed class RangeSection {
            public List<RangeEventArgs> Items = new List<RangeEventArgs>();
        }
        public sealed class Parameters {
            public enum Mode { Manual, Automatic }
            public enum Phase { Idle, Running, Finished }
            public Mode mode;
            public Phase phase;
            public DataBinding FirstValue;
            public Choice SecondValue;
            public Choice ThirdValue;
            public DataBinding FourthValue;
            public DataBinding FifthValue;
            public ProgressBinding SixthValue;
            public Choice SeventhValue;
        }
        public sealed class ConfigSection {
            public string Name = "";
        }
        public sealed class AppFlags {
            public ulong Mask;
            public bool OptionOne;
            public bool OptionTwo;
            public bool OptionThree;
            public bool OptionFour;
            public bool OptionFive;
            public bool OptionSix;
            public bool OptionSeven;
            public bool OptionEight;
            public bool ExtraOption;
            public bool CompleteDownloadActive;
            public bool NfsAvailable;
            /// <summary>The mask agrees with the eight options.</summary>
            public bool Validate() {
                bool[] options = { OptionOne, OptionTwo, OptionThree, OptionFour, OptionFive, OptionSix, OptionSeven, OptionEight };
                ulong mask = 0;
                for (int i = 0; i < options.Length; i++) {
                    if (options[i]) {
                        mask |= 1UL << i;
                    }
                }
                return (Mask & 0xFF) == mask;
            }
        }
        public sealed class Configuration2 {
            public bool Active;
            public AxisKind Version;
            public AxisKind Origin;
            public AxisKind TargetAxis;
            public AxisKind Range;
            public DataPoint Marker;
        }
        /// <summary>The timing records of the serial numbers, saved to a file under the data folder.</summary>
        public sealed class Level {
            public enum Required { None, Timing, Record }
            public struct TimingSnapshot {
                public DateTime Date;
                public double Threshold;
                public double Torque;
                public double Width;
                public bool IsValid;
                public DateTime LastProcessTime;
                /// <summary>Seconds since the last feedback check.</summary>
                public double LongitudinalTimePassed { get { return (DateTime.Now - LastProcessTime).TotalSeconds; } }
            }
            private readonly Dictionary<uint, TimingSnapshot> records = new Dictionary<uint, TimingSnapshot>();
            public uint CurrentId;
            public string FilePath = System.IO.Path.Combine(AppSettings.DataFolder, "Timing.txt");
            public bool HasRecord(uint id) {
                return records.ContainsKey(id);
            }
            public TimingSnapshot GetRecord(uint id) {
                return records[id];
            }
            public bool Update(uint id, TimingSnapshot snapshot) {
                records[id] = snapshot;
                return HasRecord(id);
            }
            public bool Save() {
                if (!records.ContainsKey(CurrentId)) {
                    return false;
                }
                List<string> lines = new List<string>();
                foreach (KeyValuePair<uint, TimingSnapshot> r in records) {
                    lines.Add(string.Join("\t", r.Key.ToString(), r.Value.Date.ToString("o"), r.Value.Threshold.ToString("R"), r.Value.Torque.ToString("R"), r.Value.Width.ToString("R"), r.Value.IsValid.ToString()));
                }
                System.IO.File.WriteAllLines(FilePath, lines.ToArray());
                return true;
            }
        }
        /// <summary>The ranges (lengths) that the gauges of a screen accept.</summary>
        public sealed class LimitSection {
            public Range<BindingMode> Display = LengthRange();
            public Range<BindingMode> Modes = LengthRange();
            public Range<BindingMode> Ranges = LengthRange();
            public Range<BindingMode> ModeRange = LengthRange();
        }
        public sealed class MachineSection {
            public Range<BindingMode> Limits = LengthRange();
        }
        public sealed class MeasurementSection {
            public Range<BindingMode> ValueRange = LengthRange();
        }
        public sealed class SetupSection {
            public Range<BindingMode> Ranges = LengthRange();
        }
        public sealed class BenchSection {
            public Range<BindingMode> Ranges = LengthRange();
        }
        private static Range<BindingMode> LengthRange() {
            return new Range<BindingMode>(new BindingMode(0, BindingMode.FontFamilyName.Millimeter), new BindingMode(100, BindingMode.FontFamilyName.Millimeter));
        }
        /// <summary>Setting values by key.</summary>
        public sealed class SettingsStore {
            public enum SettingKey { First, Second, Third, Fourth }
            public enum SettingValue : uint { Off, On }
            private readonly Dictionary<SettingKey, SettingValue> values = new Dictionary<SettingKey, SettingValue>();
            public void Set(SettingKey key, SettingValue value) {
                values[key] = value;
            }
            public SettingValue Get(SettingKey key) {
                SettingValue current;
                values.TryGetValue(key, out current);
                return current;
            }
            public bool IsSet(SettingKey key, SettingValue value) {
                return Get(key) == value;
            }
        }
    }

    /// <summary>The configuration side of FeedbackCommands (the device side is in its own file).</summary>
    public partial class FeedbackCommands : AppConfig {
        private readonly GeneralSection general = new GeneralSection();
        private readonly StateSection state = new StateSection();
        private readonly RangeSection ranges = new RangeSection();
        private readonly Parameters parameters = new Parameters();
        private readonly ConfigSection section = new ConfigSection();
        private readonly AppFlags flags = new AppFlags();
        private readonly Configuration2 view = new Configuration2();
        private readonly Level timing = new Level();
        private readonly SettingsStore store = new SettingsStore();
        public GeneralSection General { get { return general; } }
        public StateSection State { get { return state; } }
        public RangeSection Ranges { get { return ranges; } }
        public ChartSource Chart { get; set; }
        public new Parameters Parameters { get { return parameters; } }
        public ConfigSection Section { get { return section; } }
        public AppFlags Flags { get { return flags; } }
        public Configuration2 View { get { return view; } }
        public Configuration2 Configuration { get { return view; } }
        public Level Timing { get { return timing; } }
        public SettingsStore Store { get { return store; } }
        public LimitSection Limits { get; } = new LimitSection();
        public MachineSection Machine { get; } = new MachineSection();
        public MeasurementSection Measurement { get; } = new MeasurementSection();
        public SetupSection Setup { get; } = new SetupSection();
        public BenchSection Bench { get; } = new BenchSection();
    }
}
