/*
 * Collects three groups of channel readings from the hardware feedback and smooths each channel
 * with its own filter inside a private ChannelBuffer. Refresh has to run before anything else,
 * because it stores the link handle, builds the three buffers, applies their floor and limit and
 * subscribes to the feedback commands. Until it has run, every member that touches a buffer meets
 * a null field. TryCommit then asks the feedback link to commit and feeds each group that
 * FeatureFlags2 enables into its buffer. Callers read either the raw latest quantities or the
 * filtered samples, and the Resize and Reset methods rebuild or clear a group.
 */
namespace App {
    using System;
    using System.Collections.Generic;

    internal sealed class ChannelSet {
        /// <summary>
        /// Declared volatile so that the unlocked null check in Instance cannot see a reference to
        /// a partly built object.
        /// </summary>
        private static volatile ChannelSet instance;
        private uint handle;
        private ChannelBuffer firstBuffer;
        private ChannelBuffer secondBuffer;
        private ChannelBuffer thirdBuffer;
        private int firstDepth;
        private int secondDepth;
        private int thirdDepth;

        /// <summary>
        /// Only the depths are read here. The buffers are built in Refresh, so their size follows
        /// the feedback arrays at that later time.
        /// </summary>
        private ChannelSet()
        {
            this.firstDepth = ConstantTable.ValueLookup(14052);
            this.secondDepth = ConstantTable.ValueLookup(14056);
            this.thirdDepth = ConstantTable.ValueLookup(14060);
        }

        private static object syncRoot = new object();

        /// <summary>
        /// Uses double-checked locking. The outer test skips the lock once the instance exists. The
        /// inner test stops two threads that both saw null from creating two instances.
        /// </summary>
        public static ChannelSet Instance
        {
            get {
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        if (instance == null)
                        {
                            instance = new ChannelSet();
                        }
                    }
                }
                return instance;
            }
        }

        /// <summary>
        /// Each call replaces all three buffers, so all filter history, accepted values and latest
        /// quantities are discarded. The result is whatever Subscribe reports for this handle and
        /// the four command IDs.
        /// </summary>
        public bool Refresh(uint handle)
        {
            this.handle = handle;
            List<FeedbackCommands.FeedbackCmdID> commands = new List<FeedbackCommands.FeedbackCmdID>();
            commands.Add((FeedbackCommands.FeedbackCmdID)ConstantTable.ValueLookup(13976));
            commands.Add((FeedbackCommands.FeedbackCmdID)ConstantTable.ValueLookup(13980));
            commands.Add((FeedbackCommands.FeedbackCmdID)ConstantTable.ValueLookup(13984));
            commands.Add((FeedbackCommands.FeedbackCmdID)ConstantTable.ValueLookup(13988));
            // The width of each buffer is the current length of its feedback array. The depth is
            // the field value, which the FirstDepth, SecondDepth and ThirdDepth setters may have
            // changed beforehand.
            this.firstBuffer = new ChannelBuffer(AppHost.Instance.Hardware.Feedback.FirstValues.Length, this.firstDepth);
            this.secondBuffer = new ChannelBuffer(AppHost.Instance.Hardware.Feedback.SecondValues.Length, this.secondDepth);
            this.thirdBuffer = new ChannelBuffer(AppHost.Instance.Hardware.Feedback.ThirdValues.Length, this.thirdDepth);
            // The floor is passed as a Quantity with its own condition kind. The buffer's Floor
            // setter converts it, so the buffer keeps a plain double.
            this.firstBuffer.Floor = new Quantity(ConstantTable.LabelLookup(13992), (Quantity.ConditionKind)ConstantTable.ValueLookup(14000));
            this.firstBuffer.Limit = ConstantTable.LabelLookup(14004);
            this.secondBuffer.Floor = new Quantity(ConstantTable.LabelLookup(14012), (Quantity.ConditionKind)ConstantTable.ValueLookup(14020));
            this.secondBuffer.Limit = ConstantTable.LabelLookup(14024);
            this.thirdBuffer.Floor = new Quantity(ConstantTable.LabelLookup(14032), (Quantity.ConditionKind)ConstantTable.ValueLookup(14040));
            this.thirdBuffer.Limit = ConstantTable.LabelLookup(14044);
            return AppHost.Instance.Hardware.FeedbackLink.Subscribe(this.handle, Strings.GetString(15273), commands);
        }

        /// <summary>
        /// Ingestion runs whether or not the commit succeeded. The buffers take whatever the
        /// feedback arrays hold at that moment, and the commit result is only passed back to the
        /// caller.
        /// </summary>
        public bool TryCommit()
        {
            bool committed = AppHost.Instance.Hardware.FeedbackLink.TryCommit(this.handle);

            // Each flag gates one group. The array it supplies is a per-channel mask, and only
            // entries that are true feed new readings.
            if (FeatureFlags2.Instance.OptionOne)
            {
                this.firstBuffer.Ingest(FeatureFlags2.Instance.GetOptionGroupOne(), AppHost.Instance.Hardware.Feedback.FirstValues);
            }

            if (FeatureFlags2.Instance.OptionTwo)
            {
                this.secondBuffer.Ingest(FeatureFlags2.Instance.GetOptionGroupTwo(), AppHost.Instance.Hardware.Feedback.SecondValues);
            }

            if (FeatureFlags2.Instance.OptionThree) {
                this.thirdBuffer.Ingest(FeatureFlags2.Instance.CreateOptionBuffer(), AppHost.Instance.Hardware.Feedback.ThirdValues);
            }

            return committed;
        }

        public void ResetAll()
        {
            this.firstBuffer.Reset();
            this.secondBuffer.Reset();
            this.thirdBuffer.Reset();
        }

        /// <summary>
        /// Allocate is called only when the depth changes, because it replaces every filter. The
        /// Reset after it runs in both cases, so this call always clears the group's filter
        /// history.
        /// </summary>
        public void ResizeFirst(int depth) {
            if (depth != this.firstDepth)
            {
                this.firstDepth = depth;
                this.firstBuffer.Allocate(AppHost.Instance.Hardware.Feedback.FirstValues.Length, this.firstDepth);
            }
            this.firstBuffer.Reset();
        }

        public void ResetFirst()
        {
            this.firstBuffer.Reset();
        }

        public void ResizeSecond(int depth) {
            if (depth != this.secondDepth)
            {
                this.secondDepth = depth;
                this.secondBuffer.Allocate(AppHost.Instance.Hardware.Feedback.SecondValues.Length, this.secondDepth);
            }
            this.secondBuffer.Reset();
        }

        public void ResetSecond()
        {
            this.secondBuffer.Reset();
        }

        public void ResizeThird(int depth) {
            if (depth != this.thirdDepth)
            {
                this.thirdDepth = depth;
                this.thirdBuffer.Allocate(AppHost.Instance.Hardware.Feedback.ThirdValues.Length, this.thirdDepth);
            }
            this.thirdBuffer.Reset();
        }

        public void ResetThird()
        {
            this.thirdBuffer.Reset();
        }

        /// <summary>
        /// Latest hands out the buffer's own array, so callers see later ingests and resets, and
        /// any writes they make reach the buffer. The Samples properties build a new array on each
        /// read.
        /// </summary>
        public Quantity[] FirstLatest
        {
            get { return this.firstBuffer.Latest; }
        }

        public Quantity[] FirstSamples
        {
            get { return this.firstBuffer.ToSamples(); }
        }

        public Quantity[] SecondLatest
        {
            get { return this.secondBuffer.Latest; }
        }

        public Quantity[] SecondSamples
        {
            get { return this.secondBuffer.ToSamples(); }
        }

        public Quantity[] ThirdLatest
        {
            get { return this.thirdBuffer.Latest; }
        }

        public Quantity[] ThirdSamples
        {
            get { return this.thirdBuffer.ToSamples(); }
        }

        /// <summary>
        /// These setters only store the depth and leave the existing buffer unchanged. ResizeFirst
        /// compares against this same field, so setting a depth here and then resizing to that
        /// value skips the reallocation.
        /// </summary>
        public int FirstDepth
        {
            set { this.firstDepth = value; }
        }

        public int SecondDepth
        {
            set { this.secondDepth = value; }
        }

        public int ThirdDepth
        {
            set { this.thirdDepth = value; }
        }

        /// <summary>
        /// These setters write straight into buffers that are already built. A later Refresh
        /// overwrites them with values from the table.
        /// </summary>
        public Quantity FirstFloor
        {
            set { this.firstBuffer.Floor = value; }
        }

        public Quantity SecondFloor
        {
            set { this.secondBuffer.Floor = value; }
        }

        public Quantity ThirdFloor
        {
            set { this.thirdBuffer.Floor = value; }
        }

        public double FirstLimit
        {
            set { this.firstBuffer.Limit = value; }
        }

        public double SecondLimit
        {
            set { this.secondBuffer.Limit = value; }
        }

        public double ThirdLimit
        {
            set { this.thirdBuffer.Limit = value; }
        }

        /// <summary>The channels' filtered values (first group) as of the last commit.</summary>
        public Quantity[] Channels
        {
            get { return this.firstBuffer.ToSamples(); }
        }

        /// <summary>The load-side upper work tables, one per table index.</summary>
        public object[] LoadUpperTable { get; set; } = new object[1];

        /// <summary>
        /// Holds one filter per channel, the last filtered value that passed the limit check, and
        /// the last raw quantity received for each channel.
        /// </summary>
        private sealed class ChannelBuffer {
            private Filter[] filters;
            private double[] values;
            private Quantity[] latest;
            private int count = ConstantTable.ValueLookup(108980);
            private int depth = ConstantTable.ValueLookup(108984);
            private double floor = ConstantTable.LabelLookup(108988);
            private double limit = ConstantTable.LabelLookup(108996);

            /// <summary>
            /// The constructor replaces the field initializers straight away, and Allocate builds
            /// the arrays from the count and depth given here.
            /// </summary>
            public ChannelBuffer(int count, int depth) {
                this.count = count;
                this.depth = depth;
                this.Allocate(this.count, this.depth);
            }

            public Quantity[] Latest
            {
                get { return latest; }
            }

            public Quantity Floor
            {
                // The floor is converted to one condition kind when it is set, so Ingest compares
                // plain converted numbers.
                set { floor = value.ConvertTo((Quantity.ConditionKind)ConstantTable.ValueLookup(108896)); }
            }

            public double Limit
            {
                set { limit = value; }
            }

            /// <summary>
            /// Replaces every array. Previous history is lost, and the entries of latest stay null
            /// until Ingest or Reset fills them.
            /// </summary>
            public void Allocate(int count, int depth) {
                this.count = count;
                this.depth = depth;
                this.filters = new Filter[count];
                this.values = new double[count];
                this.latest = new Quantity[count];
                for (int i = ConstantTable.ValueLookup(108900); i < this.filters.Length; i += ConstantTable.ValueLookup(108904)) {
                    this.filters[i] = new Filter(this.depth);
                }
            }

            /// <summary>
            /// Only active entries that fall inside both arrays are converted and recorded. The
            /// other slots of converted stay 0.0, and their latest entries keep their earlier
            /// value.
            /// </summary>
            public void Ingest(bool[] active, Quantity[] inputs) {
                double[] converted = new double[inputs.Length];
                for (int i = ConstantTable.ValueLookup(108908); i < inputs.Length && i < active.Length; i += ConstantTable.ValueLookup(108916)) {
                    if (active[i]) {
                        converted[i] = inputs[i].ConvertTo((Quantity.ConditionKind)ConstantTable.ValueLookup(108912));
                        this.latest[i] = inputs[i];
                    }
                }

                this.Ingest(active, converted);
            }

            /// <summary>
            /// Loops over every filter and indexes active and inputs by filter position, so both
            /// arrays need at least as many entries as there are filters.
            /// </summary>
            private void Ingest(bool[] active, double[] inputs) {
                for (int i = ConstantTable.ValueLookup(108920); i < this.filters.Length; i += ConstantTable.ValueLookup(108940)) {
                    if (active[i]) {
                        // A reading under the floor is replaced by a fixed value from the table
                        // before it reaches the filter.
                        if (inputs[i] < this.floor) {
                            inputs[i] = ConstantTable.LabelLookup(108924);
                        }
                        ((FilterState)filters[i]).Add(inputs[i]);
                    }
                    // The stored value changes only when the filter's deviation is below the
                    // limit, or when the limit equals a fixed table value. This check also runs
                    // for inactive channels. For example, with a limit of 2.0, a deviation of 1.5
                    // updates the value, while 3.0 keeps the one accepted before.
                    if (((FilterState)filters[i]).Deviation < this.limit || this.limit == ConstantTable.LabelLookup(108932)) {
                        this.values[i] = this.filters[i].Value;
                    }
                }
            }

            /// <summary>
            /// Clears the filters and sets each latest entry to a fixed quantity. The values array
            /// is left as it is, so ToSamples still returns the last accepted values until an
            /// Ingest replaces them.
            /// </summary>
            public void Reset()
            {
                for (int i = ConstantTable.ValueLookup(108944); i < this.filters.Length; i += ConstantTable.ValueLookup(108960)) {
                    this.filters[i].Reset();
                    this.latest[i] = new Quantity(ConstantTable.LabelLookup(108948), (Quantity.ConditionKind)ConstantTable.ValueLookup(108956));
                }
            }

            /// <summary>
            /// Reports the count of one filter only, picked by an index from the table. Other
            /// channels may differ when the masks treat them differently.
            /// </summary>
            public int SampleCount
            {
                get { return ((FilterState)this.filters[ConstantTable.ValueLookup(108964)]).Count; }
            }

            public double[] Values
            {
                get { return values; }
            }

            /// <summary>
            /// Wraps each accepted double in a new Quantity of one condition kind. The result is a
            /// snapshot that later ingests do not change.
            /// </summary>
            public Quantity[] ToSamples() {
                Quantity[] samples = new Quantity[this.filters.Length];
                for (int i = ConstantTable.ValueLookup(108968); i < this.filters.Length; i += ConstantTable.ValueLookup(108976)) {
                    samples[i] = new Quantity(this.values[i], (Quantity.ConditionKind)ConstantTable.ValueLookup(108972));
                }
                return samples;
            }
        }
    }
}
