/*
 * Holds the process-wide application host, created lazily behind a lock, which hands out one
 * shared FeedbackCommands configuration plus board, context and main form objects. Commands,
 * Feedback, Status, Services, Settings, Config and GetSettings all end at the same configuration
 * field. Most descriptive properties read through Config.General or settings classes on every
 * access instead of caching. Assigning the configuration, through Configuration or Commands,
 * attaches a new ChartSource to it. CanProceed combines checks on the FeatureState, FeatureFlags2
 * and FeatureGate singletons.
 */
namespace App {
    public sealed partial class AppHost {
        /// <summary>
        /// Volatile so a thread that skips the lock in Instance reads the reference written by the
        /// thread that created it.
        /// </summary>
        private static volatile AppHost instance;
        private FeedbackCommands configuration;
        public AppHost() {
            // Goes through the Configuration setter, not the field, so even the first
            // configuration gets a fresh ChartSource.
            Configuration = new FeedbackCommands();
        }
        private static object lockObject = InstanceHolder105.Invoke();
        public static AppHost Instance {
            get {
                if (instance == null) {
                    object syncRoot = lockObject;
                    // Starting value of the flag passed by ref below; the finally block calls
                    // ServiceHolder038 on syncRoot only when this flag is true afterwards.
                    bool lockTaken = ConstantTable.ValueLookup(107056) != 0;
                    try {
                        DeltaHolder.Invoke(syncRoot, ref lockTaken);
                        // Checked again inside the lock because two threads can both pass the
                        // outer test; only the first to get here creates the host.
                        if (instance == null) {
                            instance = new AppHost();
                        }
                    } finally {
                        if (lockTaken) {
                            ServiceHolder038.Invoke(syncRoot);
                        }
                    }
                }
                return instance;
            }
        }
        public static AppHost Current {
            get {
                return Instance;
            }
        }
        public static AppHost GetInstance() {
            return Instance;
        }
        public FeedbackCommands Commands {
            get {
                return Configuration;
            }
            set {
                // Routes through Configuration, so setting Commands also replaces the chart on the
                // new value.
                Configuration = value;
            }
        }
        public FeedbackCommands Feedback {
            get {
                return Commands;
            }
        }
        public FeedbackCommands Status {
            get {
                return Commands;
            }
        }
        public FeedbackCommands Services {
            get {
                // Reads the field directly and returns the same object as Commands, Config and
                // GetSettings.
                return configuration;
            }
        }
        public FeedbackCommands Settings {
            get {
                return configuration;
            }
        }
        public FeedbackCommands GetSettings() {
            return configuration;
        }
        public Board Board { get; set; } = new Board();
        public Context Context { get; set; } = new Context();
        private MainForm mainForm;
        public MainForm MainForm {
            get {
                // Created on first read; assigning null makes the next read build a new MainForm.
                return mainForm ?? (mainForm = new MainForm());
            }
            set {
                mainForm = value;
            }
        }
        public string ModelName {
            get {
                return AppSettings2.ModelName;
            }
        }
        public string Version {
            get {
                return typeof(AppHost).Assembly.GetName().Version.ToString();
            }
        }
        public string BuildDate {
            get {
                // Uses the assembly file's last write time, so copying or touching the file
                // changes it; in this format string the slash becomes the current culture's date
                // separator.
                return System.IO.File.GetLastWriteTime(typeof(AppHost).Assembly.Location).ToString("yyyy/MM/dd");
            }
        }
        public string DataFolder {
            get {
                return AppSettings.DataFolder;
            }
        }
        public string BackupFolder {
            get {
                return System.IO.Path.Combine(AppSettings.DataFolder, "Backup");
            }
        }
        public int StationNo {
            get {
                // Read again on each access, with 1 passed as the default.
                return SettingsReader.Read<int>("StationNo", 1);
            }
        }
        public string UpdatedAt {
            get {
                // Current local time at each read, not a stored timestamp.
                return System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
            }
        }
        public string Info1 { get; set; } = string.Empty;
        public string Info2 { get; set; } = string.Empty;
        public string Info3 {
            get {
                return ModelName;
            }
        }
        public string Info4 { get; set; } = string.Empty;
        public string Info5 { get; set; } = string.Empty;
        public FeedbackCommands Configuration {
            get {
                return configuration;
            }
            set {
                configuration = value;
                // Every assignment replaces Chart on the newly assigned object; a null value
                // throws NullReferenceException here after the field has already been updated.
                configuration.Chart = new ChartSource();
            }
        }
        public FeedbackCommands Config {
            get {
                return configuration;
            }
        }
        public bool IsDialogOpen {
            get {
                return DialogHost.IsOpen;
            }
        }
        public bool HasSetting(RangeEventArgs range) {
            return RangeEventArgs.Contains(Config.Ranges.Items, range);
        }
        public bool IsConnected {
            get {
                return Config.General.IsConnected();
            }
        }
        public string Name {
            get {
                return Config.General.Name;
            }
        }
        public string Title {
            get {
                return Config.General.Title;
            }
        }
        public double Factor {
            get {
                return Config.General.Factor;
            }
        }
        public string Folder {
            get {
                return Config.General.Folder;
            }
        }
        public string Description {
            get {
                return Config.General.Description;
            }
        }
        public string Reference {
            get {
                return Config.General.Reference;
            }
        }
        public bool IsBusy {
            get {
                return Config.State.Busy;
            }
            set {
                Config.State.Busy = value;
            }
        }
        public bool SetPrimaryView(Quantity view) {
            Config.General.PrimaryView = view;
            // Returns whether the view read back from General matches the one just stored, so a
            // property that adjusts or rejects the value yields false.
            return Quantity.IsSame(Config.General.PrimaryView, view);
        }
        public bool SetSecondaryView(Quantity view) {
            Config.General.SecondaryView = view;
            return Quantity.IsSame(Config.General.SecondaryView, view);
        }
        public bool CanProceed(bool force) {
            // Each check compares a singleton's state, as 0 or 1, with a table value; the
            // non-short-circuit & evaluates every check even after one fails.
            bool result = (FeatureState.Instance.IsComplete ? 1 : 0) == ConstantTable.ValueLookup(107060);
            result = (FeatureFlags2.Instance.IsReady ? 1 : 0) == ConstantTable.ValueLookup(107064) & result;
            result = (FeatureGate.Instance.IsOpen ? 1 : 0) == ConstantTable.ValueLookup(107068) & result;
            // force can only stand in for IsOverridden; it cannot make up for a failed earlier
            // check.
            result = (FeatureState.Instance.IsOverridden | force) & result;
            return result;
        }
    }
}
