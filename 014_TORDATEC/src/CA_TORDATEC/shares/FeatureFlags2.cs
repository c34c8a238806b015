/*
 * Exposes the Flags section of the shared AppHost configuration as derived yes/no answers, most
 * built by comparing a stored flag, as 0 or 1, with a value from ConstantTable. The flags object
 * is taken from AppHost once, when the singleton is created, so a later replacement of the host
 * configuration is not seen here. Options one to four and five to eight form two groups, returned
 * as arrays or tested with AnyGroupOne and AnyGroupTwo. IsAvailable and IsReady layer further
 * table comparisons on top of ExtraEnabled.
 */
namespace App {
    public sealed class FeatureFlags2 {
        private static volatile FeatureFlags2 instance;
        /// <summary>
        /// Field initializer runs during construction, so creating this singleton also creates
        /// AppHost if it does not exist yet.
        /// </summary>
        private FeedbackCommands.AppFlags flags = AppHost.Instance.Config.Flags;
        public FeatureFlags2() {
        }
        private static object lockObject = InstanceHolder105.Invoke();
        public static FeatureFlags2 Instance {
            get {
                if (instance == null) {
                    object syncRoot = lockObject;
                    // Starting value of the flag passed by ref below; the finally block calls
                    // ServiceHolder038 on syncRoot only when this flag is true afterwards.
                    bool lockTaken = ConstantTable.ValueLookup(106936) != 0;
                    try {
                        DeltaHolder.Invoke(syncRoot, ref lockTaken);
                        if (instance == null) {
                            instance = new FeatureFlags2();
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
        public ulong Mask {
            get {
                return flags.Mask;
            }
        }
        public bool OptionOne {
            get {
                // True when the flag's 0 or 1 equals the table value at this key; the other
                // options follow the same pattern with their own keys.
                return (flags.OptionOne ? 1 : 0) == ConstantTable.ValueLookup(106940);
            }
        }
        public bool OptionTwo {
            get {
                return (flags.OptionTwo ? 1 : 0) == ConstantTable.ValueLookup(106944);
            }
        }
        public bool OptionThree {
            get {
                return (flags.OptionThree ? 1 : 0) == ConstantTable.ValueLookup(106948);
            }
        }
        public bool OptionFour {
            get {
                return (flags.OptionFour ? 1 : 0) == ConstantTable.ValueLookup(106952);
            }
        }
        public bool OptionFive {
            get {
                return (flags.OptionFive ? 1 : 0) == ConstantTable.ValueLookup(106956);
            }
        }
        public bool OptionSix {
            get {
                return (flags.OptionSix ? 1 : 0) == ConstantTable.ValueLookup(106960);
            }
        }
        public bool OptionSeven {
            get {
                return (flags.OptionSeven ? 1 : 0) == ConstantTable.ValueLookup(106964);
            }
        }
        public bool OptionEight {
            get {
                return (flags.OptionEight ? 1 : 0) == ConstantTable.ValueLookup(106968);
            }
        }
        public bool ExtraEnabled {
            get {
                // Only when ExtraOption is set does the result depend on WillowHolder; otherwise
                // it is the table value.
                if (flags.ExtraOption) {
                    return (WillowHolder.Invoke() ? 1 : 0) == ConstantTable.ValueLookup(106972);
                }
                return ConstantTable.ValueLookup(106976) != 0;
            }
        }
        public bool[] GetOptionGroupOne() {
            // Array length and every slot index come from the table; an index at or beyond the
            // length throws IndexOutOfRangeException, and slots no option is written to stay
            // false.
            bool[] options = new bool[ConstantTable.ValueLookup(106980)];
            options[ConstantTable.ValueLookup(106984)] = flags.OptionOne;
            options[ConstantTable.ValueLookup(106988)] = flags.OptionTwo;
            options[ConstantTable.ValueLookup(106992)] = flags.OptionThree;
            options[ConstantTable.ValueLookup(106996)] = flags.OptionFour;
            return options;
        }
        public bool[] GetOptionGroupTwo() {
            bool[] options = new bool[ConstantTable.ValueLookup(107000)];
            options[ConstantTable.ValueLookup(107004)] = flags.OptionFive;
            options[ConstantTable.ValueLookup(107008)] = flags.OptionSix;
            options[ConstantTable.ValueLookup(107012)] = flags.OptionSeven;
            options[ConstantTable.ValueLookup(107016)] = flags.OptionEight;
            return options;
        }
        public bool[] CreateOptionBuffer() {
            return new bool[ConstantTable.ValueLookup(107020)];
        }
        public bool AnyOption {
            get {
                // Group two is consulted only when group one reports nothing set.
                if (!AnyGroupOne) {
                    return AnyGroupTwo;
                }
                return ConstantTable.ValueLookup(107024) != 0;
            }
        }
        public bool AnyGroupOne {
            get {
                // Returns OptionFour only when options one to three are all clear; if any of them
                // is set, the result is the table value rather than a plain true.
                if (!flags.OptionOne) {
                    if (!flags.OptionTwo) {
                        if (!flags.OptionThree) {
                            return flags.OptionFour;
                        }
                    }
                }
                return ConstantTable.ValueLookup(107028) != 0;
            }
        }
        public bool AnyGroupTwo {
            get {
                if (!flags.OptionFive) {
                    // Same shape as AnyGroupOne: OptionEight decides only when five, six and seven
                    // are all clear.
                    if (!flags.OptionSix && !flags.OptionSeven) {
                        return flags.OptionEight;
                    }
                }
                return ConstantTable.ValueLookup(107032) != 0;
            }
        }
        public bool FixedFlag {
            get {
                return ConstantTable.ValueLookup(107036) != 0;
            }
        }
        public bool CheckOptions() {
            return flags.Validate();
        }
        public bool IsReady {
            get {
                // IsAvailable passes through two table comparisons in a row, so the result can
                // equal IsAvailable or its inverse.
                return ((IsAvailable ? 1 : 0) == ConstantTable.ValueLookup(107040) ? 1 : 0) == ConstantTable.ValueLookup(107044);
            }
        }
        public bool IsAvailable {
            get {
                bool result = ConstantTable.ValueLookup(107048) != 0;
                // Non-short-circuit &, so ExtraEnabled, and through it WillowHolder, is evaluated
                // on every read.
                result = ExtraEnabled & result;
                return (result ? 1 : 0) == ConstantTable.ValueLookup(107052);
            }
        }
    }
}
