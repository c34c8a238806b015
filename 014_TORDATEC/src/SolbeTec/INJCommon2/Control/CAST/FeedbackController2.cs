/*
 * A single shared instance keeps per-channel measurement statistics for the machine's result
 * array. ApplyCommand stores a command, rebuilds the channel set sized to the current results, and
 * sends the command with two feedback IDs. QueryCommand then queries that command and feeds the
 * current results into the channel set, which filters each channel and tracks its running maximum,
 * minimum and spread. Values and Spreads build display arrays from that state. QueryCommand,
 * Reset, Values and Spreads need the channel set to exist, so ApplyCommand or SetSampleDepth must
 * run first.
 */
namespace App
{
    /// <summary>フィードバック計測データの管理クラス</summary>
    internal sealed class FeedbackController2
    {
        /// <summary>唯一のインスタンス</summary>
        private static volatile FeedbackController2 instance = null;

        /// <summary>ｸﾗｽ間の排他制御専用ｵﾌﾞｼﾞｪｸﾄ</summary>
        private static object syncRoot = new object();

        /// <summary>チャンネル管理クラス</summary>
        private ChannelSet channelSet = null;

        /// <summary>コマンド値</summary>
        private uint command = 0;

        /// <summary>サンプル深さ</summary> 
        private int sampleDepth = ConstantTable.ValueLookup(13808);

        /// <summary>コンストラクタ</summary>
        private FeedbackController2()
        {
        }

        /// <summary>唯一のインスタンスを取得する。</summary>
        public static FeedbackController2 Instance
        {
            get
            {
                // Double-checked locking: the outer test skips the lock once the instance exists,
                // and the volatile field makes the assigned reference visible to other threads.
                if (instance == null)
                {
                    object lockObj = syncRoot;
                    bool gotLock = false;
                    try
                    {
                        // The ref flag is set only when the lock is actually taken, so the finally
                        // block releases it only if it is held.
                        System.Threading.Monitor.Enter(lockObj, ref gotLock);
                        // This second test is needed because another thread may have created the
                        // instance between the outer test and taking the lock.
                        if (instance == null)
                        {
                            instance = new FeedbackController2();
                        }
                    }
                    finally
                    {
                        if (gotLock)
                        {
                            System.Threading.Monitor.Exit(lockObj);
                        }
                    }
                }
                return instance;
            }
        }

        /// <summary>コマンドを設定する</summary>
        /// <param name="value">コマンド値</param>
        /// <returns>設定結果</returns>
        public bool ApplyCommand(uint value)
        {
            // The stored command is the one QueryCommand later queries.
            command = value;

            // Each call also replaces the channel set, so all earlier filter contents and min/max
            // statistics are discarded. The list collects the feedback IDs that are passed to
            // SetCommand as text.
            System.Collections.Generic.List<FeedbackCommands.FeedbackCmdID> ids = new System.Collections.Generic.List<FeedbackCommands.FeedbackCmdID>();

            // インスタンス生成
            channelSet = new ChannelSet(AppHost.Instance.Machine.Assist.Results.Length, sampleDepth);

            WillowFixture.Append(ids, FeedbackCommands.FeedbackCmdID.VAV_PurgeFinish);

            WillowFixture.Append(ids, FeedbackCommands.FeedbackCmdID.MeasImpossible);

            // return
            return AppHost.Instance.Machine.Logic.SetCommand(command, Strings.GetString(15153), LinkStyle.ToText(ids));
        }

        /// <summary>コマンドを照会し、計測値を取り込む</summary>
        /// <returns>照会結果</returns>
        public bool QueryCommand()
        {
            // The query result is returned only after the update below, and the update runs
            // whether or not the query succeeded.
            bool b = AppHost.Instance.Machine.Logic.QueryCommand(command);

            // The result array must still hold at least as many entries as there were channels
            // when the set was built, because Update reads one value per channel by index.
            channelSet.Update(AppHost.Instance.Machine.Assist.Results);

            return b;
        }

        /// <summary>判定対象</summary>
        public BindingMode Target { get { return AppHost.Instance.Machine.Judge.Target; } }

        /// <summary>サンプル深さを設定する</summary>
        /// <param name="depth">サンプル深さ</param>
        public void SetSampleDepth(int depth)
        {
            // The set is rebuilt only when the depth changes or none exists yet. A call with the
            // same depth on an existing set just flushes it, keeping the channel count fixed at
            // its earlier size.
            if (depth != sampleDepth || channelSet == null)
            {
                // 値埋め込み
                sampleDepth = depth;

                // インスタンス生成
                channelSet = new ChannelSet(AppHost.Instance.Machine.Assist.Results.Length, sampleDepth);
            }

            // The flush runs on both paths, so every channel starts with zero samples after this
            // call.
            channelSet.Flush();
        }

        /// <summary>全チャンネルをリセットする</summary>
        public void Reset()
        {
            // Only the filters are reset. Because their counts return to zero, the next Update
            // reseeds max and min from the new values.
            channelSet.Flush();
        }

        /// <summary>指定チャンネルをリセットする</summary>
        /// <param name="index">チャンネル番号</param>
        public void Reset(int index)
        {
            // The index must be below the channel count, or the array access throws.
            channelSet.Flush(index);
        }

        /// <summary>結果一覧のデータ</summary>
        public ColorScheme[] Results { get { return AppHost.Instance.Machine.Assist.Results; } }

        /// <summary>計測値一覧のデータ</summary>
        public ColorScheme[] Values { get { return channelSet.Snapshot(); } }

        /// <summary>最大最小差分一覧のデータ</summary>
        public ColorScheme[] Spreads { get { return channelSet.Spreads; } }

        /// <summary>データポイント一覧</summary>
        public DataPoint[] Points { get { return AppHost.Instance.Machine.Assist.Points; } }

        /// <summary>チャンネル管理クラス</summary>
        /// <summary>The load-side lower work tables, one per table index.</summary>
        public object[] LoadLowerTable { get; set; } = new object[1];

        /// <summary>
        /// Holds one filter per channel plus parallel max, min and spread arrays, all of the same
        /// length.
        /// </summary>
        private sealed class ChannelSet
        {
            /// <summary>対象個数</summary>
            private int count = 0;

            /// <summary>サンプル深さ</summary> 
            private int sampleDepth = 0;

            /// <summary>チャンネル</summary>
            private Filter[] channels;

            /// <summary>最大値</summary>
            private double[] maxValues;

            /// <summary>最小値</summary>
            private double[] minValues;

            /// <summary>最大最小差分</summary>
            private double[] spreads;

            /// <summary>初期値</summary>
            private ColorScheme initialValue = new ColorScheme(ConstantTable.LabelLookup(108876), ConstantTable.LabelLookup(108884), ColorScheme.RangeKind.Invalid);

            /// <summary>コンストラクタ</summary>
            /// <param name="size">対象個数</param>
            /// <param name="depth">サンプル深さ</param>
            public ChannelSet(int size, int depth)
            {
                count = size;
                sampleDepth = depth;
                // Allocate assigns count and depth again and sizes every array, so the
                // constructor's own assignments are repeated there.
                Allocate(count, sampleDepth);
            }

            /// <summary>初期化処理</summary>
            /// <param name="size">対象個数</param>
            /// <param name="depth">サンプル深さ</param>
            public void Allocate(int size, int depth)
            {
                count = size;
                sampleDepth = depth;
                // The four arrays are indexed by the same channel number.
                channels = new Filter[size];
                maxValues = new double[size];
                minValues = new double[size];
                spreads = new double[size];

                for (int i = 0; i < channels.Length; i += 1)
                {
                    // Every channel's filter gets the same sample depth.
                    channels[i] = new Filter(sampleDepth);
                }
            }

            /// <summary>計測値取込</summary>
            /// <param name="frames">計測データ</param>
            public void Update(ColorScheme[] frames)
            {
                // 計測データ
                double[] d = new double[frames.Length];

                // Each frame's measured value is converted to a double in the same order, and
                // channel i reads d[i].
                for (int i = 0; i < frames.Length; i += 1)
                {
                    d[i] = frames[i].GetValue(ColorScheme.RangeKind.Measured, ConstantTable.LabelLookup(108784));
                }

                // 計測データ取込
                Update(d);
            }

            /// <summary>計測値取込</summary>
            /// <param name="values">計測データ</param>
            public void Update(double[] values)
            {
                // When a channel's filter has no samples (new or flushed), max and min are first
                // set to the incoming value, so its spread restarts at 0. For example, values 5,
                // 3, 8 after a flush give max 8, min 3 and spread 5. The value is added to the
                // filter only after the statistics are updated.
                for (int i = 0; i < channels.Length; i += 1)
                {
                    // 更新回数0回の場合
                    if (((FilterState)channels[i]).Count == 0)
                    {
                        // 最大値を今回計測値で更新
                        maxValues[i] = values[i];

                        // 最小値を今回計測値で更新
                        minValues[i] = values[i];
                    }

                    // 最大値取得
                    if (maxValues[i] < values[i])
                    {
                        maxValues[i] = values[i];
                    }

                    // 最小値取得
                    if (minValues[i] > values[i])
                    {
                        minValues[i] = values[i];
                    }

                    // 最大最小差分をセット
                    spreads[i] = maxValues[i] - minValues[i];

                    // 計測値をセット
                    ((FilterState)channels[i]).Add(values[i]);
                }
            }

            /// <summary>全チャンネルをフラッシュする</summary>
            public void Flush()
            {
                // The max, min and spread arrays are left as they are, so Spreads keeps showing
                // the old spreads until the next Update reseeds each channel.
                for (int i = 0; i < channels.Length; i += 1)
                {
                    ((FilterState)channels[i]).Reset();
                }
            }

            /// <summary>指定チャンネルをフラッシュする</summary>
            /// <param name="index">チャンネル番号</param>
            public void Flush(int index)
            {
                ((FilterState)channels[index]).Reset();
            }

            /// <summary>更新回数</summary>
            public int UpdateCount { get { return ((FilterState)channels[0]).Count; } }

            /// <summary>計測値最大最小差分</summary>
            public double[] SpreadValues { get { return spreads; } }

            /// <summary>初期値設定</summary>
            public ColorScheme Initial
            {
                // The setter only replaces the sentinel that Snapshot compares against.
                set
                {
                    initialValue = value;
                }
            }

            /// <summary>最大最小差分一覧表示用</summary>
            public ColorScheme[] Spreads
            {
                get
                {
                    // The spreads array has the same length as the channel array, so the loop
                    // bound matches.
                    ColorScheme[] result = new ColorScheme[spreads.Length];

                    for (int i = 0; i < channels.Length; i += 1)
                    {
                        // Every spread is wrapped with the Normal range kind and no threshold
                        // check.
                        result[i] = new ColorScheme(spreads[i], ConstantTable.LabelLookup(108820), ColorScheme.RangeKind.Normal);
                    }

                    // return
                    return result;
                }
            }

            /// <summary>計測値一覧表示用</summary>
            /// <returns>計測値一覧表示用</returns>
            public ColorScheme[] Snapshot()
            {
                // 計測値一覧表示用
                ColorScheme[] result = new ColorScheme[channels.Length];

                // Each entry wraps the filter's current value.
                for (int i = 0; i < channels.Length; i += 1)
                {
                    // 計測値一覧表示設定
                    result[i] = new ColorScheme(((FilterState)channels[i]).Value, ConstantTable.LabelLookup(108840), ColorScheme.RangeKind.Normal);
                    // 初期値の場合は表示を行わない
                    if (ColorScheme.IsSame(result[i], initialValue))
                    {
                        // A value equal to the sentinel means the channel has nothing to show, so
                        // it is replaced with an Invalid-kind placeholder.
                        result[i] = new ColorScheme(ConstantTable.LabelLookup(108852), ConstantTable.LabelLookup(108860), ColorScheme.RangeKind.Invalid);
                    }
                }

                // return
                return result;
            }
        }
    }
}
