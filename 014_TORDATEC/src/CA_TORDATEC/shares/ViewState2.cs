/*
 * Keeps the view's version and active state in the View section of the shared AppHost
 * configuration, and gates version changes against an upper bound. The singleton captures View and
 * Timing from AppHost when created, and its first creation also fills static fields, including the
 * date of a static timing snapshot shared by all callers. ApplyVersion is the path in this class
 * that assigns the version: an allowed change is stored, a message queued and the AppController
 * reset, then PageCache is updated if the stored version matches.
 */
using System;

namespace App {
    internal sealed class ViewState2 {
        private static volatile ViewState2 instance;
        private static uint commandCode;
        private FeedbackCommands.Configuration2 viewSettings = AppHost.Instance.Config.View;
        private FeedbackCommands.Level timing = AppHost.Instance.Config.Timing;
        private AxisKind defaultVersion = new AxisKind(ConstantTable.LabelLookup(106908), (AxisKind.BoundKind)ConstantTable.ValueLookup(106916));
        public ViewState2() {
        }
        private static object lockObject = InstanceHolder105.Invoke();
        private static FeedbackCommands.Level.TimingSnapshot snapshot = default(FeedbackCommands.Level.TimingSnapshot);
        private static TimeSpan interval = new TimeSpan(ConstantTable.ValueLookup(106920), ConstantTable.ValueLookup(106924), ConstantTable.ValueLookup(106928), ConstantTable.ValueLookup(106932));
        public static ViewState2 Instance {
            get {
                if (instance == null) {
                    object syncRoot = lockObject;
                    // Starting value of the flag passed by ref below; the finally block calls
                    // ServiceHolder038 on syncRoot only when this flag is true afterwards.
                    bool lockTaken = ConstantTable.ValueLookup(106860) != 0;
                    try {
                        DeltaHolder.Invoke(syncRoot, ref lockTaken);
                        if (instance == null) {
                            instance = new ViewState2();
                            // These static fields are set once, inside the lock, just after the
                            // instance is created; the snapshot's Threshold is not set in this
                            // class.
                            commandCode = Convert.ToUInt32((FeedbackCommands.FeedbackCmdID)ConstantTable.ValueLookup(106864));
                            snapshot.Date = new DateTime(ConstantTable.ValueLookup(106868), ConstantTable.ValueLookup(106872), ConstantTable.ValueLookup(106876));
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
        public AxisKind DefaultVersion {
            get {
                return defaultVersion;
            }
        }
        public double Threshold {
            get {
                return snapshot.Threshold;
            }
        }
        public DateTime StartDate {
            get {
                return snapshot.Date;
            }
        }
        public bool IsValid {
            get {
                // Threshold is tested only when defaultVersion is in the first set; otherwise the
                // result is the table value.
                if (Holder101.Invoke().Contains(defaultVersion)) {
                    return Holder015.Invoke().Contains(snapshot.Threshold);
                }
                return ConstantTable.ValueLookup(106880) != 0;
            }
        }
        public bool ComputeState(bool active) {
            bool result = ConstantTable.ValueLookup(106892) != 0;
            viewSettings.Active = active;
            // Reports whether Active reads back as the value just written, combined with a table
            // value.
            result = viewSettings.Active == active & result;
            return result;
        }
        public bool IsActive {
            get {
                return viewSettings.Active;
            }
        }
        public bool ApplyVersion(AxisKind version) {
            // Versions above the upper bound skip the whole update block but still reach the
            // comparison below.
            if (AxisKind.IsAtMost(version, ServiceHolder059.Invoke().Upper)) {
                // Accepts a move to a newer version, or the one version built from the table even
                // if it is not newer than the current one.
                if (AxisKind.IsLess(viewSettings.Version, version) || AxisKind.IsSame(version, new AxisKind(ConstantTable.LabelLookup(106896), (AxisKind.BoundKind)ConstantTable.ValueLookup(106904)))) {
                    viewSettings.Version = version;
                    ErrorReporter.QueueMessage(Strings.GetString(97782), InstanceHolder146.Invoke(Strings.GetString(79446), version.ToString()));
                    // The reset runs only after the new version is stored and the message queued.
                    AppController.Instance.Reset();
                }
            }
            // Measured after any update, so asking for the version already in place returns true
            // and refreshes PageCache without a reset or message.
            bool applied = AxisKind.IsSame(viewSettings.Version, version);
            if (applied) {
                PageCache.Instance.Version = version.ToString();
            }
            return applied;
        }
        /// <summary>Puts the view back on its default version.</summary>
        public bool Restore() {
            // Goes through the same checks, so a default older than the current version, and not
            // the table-built one, leaves everything unchanged and returns false.
            return ApplyVersion(defaultVersion);
        }
    }
}
