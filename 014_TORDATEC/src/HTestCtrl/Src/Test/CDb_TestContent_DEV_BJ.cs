/*
 * Runs one test as a chain of state objects that all share a single Timeline.Snapshot. Each event
 * method (Resolve, Begin, Check, Skip, Tick, Finish) returns the state the caller should hold
 * next. The base versions return Current, which the constructor sets to the state itself, so an
 * event a state does not handle leaves the caller where it is. StartState3 searches snapshotMask
 * for the next track, CountdownState waits for the position to reach the frame range maximum,
 * ReadState3 starts the measurement and waits for RuleEngine to report a load, and FinishState
 * waits for the position to enter the frame range. Each waiting state falls back to StartState7
 * with a result code once its tick counter runs out.
 */
namespace App
{
    /// <summary>
    /// テスト実行ステートの基底
    /// </summary>
    public abstract class ParserState5
    {
        /// <summary>
        /// The base constructor sets this first, and each subclass constructor overwrites it before
        /// tracing, so the trace shows the subclass name.
        /// </summary>
        protected string StateName;
        /// <summary>
        /// This is shared mutable run data. Every state and helper reads and writes its fields
        /// directly, so a state change does not copy or reset anything unless a constructor does so
        /// explicitly.
        /// </summary>
        protected Timeline.Snapshot Machine;
        /// <summary>
        /// This is the value returned by the event methods. It starts as this, so returning it
        /// without reassignment means no transition.
        /// </summary>
        protected ParserState5 Current;

        public ParserState5(Timeline.Snapshot machine)
        {
            StateName = Strings.GetString(22472);
            Machine = machine;
            Current = this;
        }

        public string Name
        {
            get { return StateName; }
        }

        /// <summary>
        /// ステート名をログに出力
        /// </summary>
        protected static void WriteTrace(Timeline.Snapshot machine, string text)
        {
            // This builds the trace line by writing strings, the state text and the current
            // snapshotSeed plus a table offset into array slots, then concatenating them.
            Timeline.MessageHandler handler = machine.messageHandler;
            object[] parts = new object[ConstantTable.ValueLookup(97128)];
            parts[ConstantTable.ValueLookup(97132)] = Strings.GetString(78132);
            parts[ConstantTable.ValueLookup(97136)] = text;
            parts[ConstantTable.ValueLookup(97140)] = Strings.GetString(78293);
            parts[ConstantTable.ValueLookup(97144)] = machine.snapshotSeed + (uint)ConstantTable.ValueLookup(97148);
            parts[ConstantTable.ValueLookup(97152)] = Strings.GetString(78304);
            handler(string.Concat(parts));
        }

        /// <summary>
        /// 結果を記録して次のステートを決定
        /// </summary>
        protected static ParserState5 Transition(Timeline.Snapshot machine, ContentPage.MessageKind result)
        {
            // Only the first nonzero result is kept for the whole run. Later calls still log and
            // store their per-track result, but they leave snapshotResult as it is.
            if (machine.snapshotResult == 0)
            {
                machine.snapshotResult = result;
            }
            Timeline.MessageHandler handler = machine.messageHandler;
            object[] parts = new object[ConstantTable.ValueLookup(97156)];
            parts[ConstantTable.ValueLookup(97160)] = Strings.GetString(86332);
            parts[ConstantTable.ValueLookup(97164)] = machine.snapshotSeed;
            parts[ConstantTable.ValueLookup(97168)] = ConstantTable.ValueLookup(97172);
            parts[ConstantTable.ValueLookup(97176)] = Strings.GetString(86343);
            parts[ConstantTable.ValueLookup(97180)] = result.ToString();
            handler(string.Concat(parts));
            // The per-track result is stored only while the seed is within the track count. Past
            // that, the code goes straight to StartState7.
            if (machine.snapshotSeed <= machine.trackSet.Length)
            {
                machine.snapshotResults[(int)machine.snapshotSeed] = result;
                // The boolean returned by SeekToken selects the next state. One outcome moves on
                // to ReadState3, and the other ends in StartState7.
                if (!SeekToken(machine, ConstantTable.ValueLookup(97184) != 0))
                {
                    return new ReadState3(machine);
                }
            }
            return new StartState7(machine);
        }

        /// <summary>
        /// 次の有効トラックを検索
        /// </summary>
        protected static bool SeekToken(Timeline.Snapshot machine, bool fromStart)
        {
            // This resets the per-track working fields (flags, end, max measure and two items
            // copied from the backup) before the search. Every track therefore starts from the
            // same baseline.
            machine.snapshotFlagA = ConstantTable.ValueLookup(97188) != 0;
            machine.snapshotFlagB = ConstantTable.ValueLookup(97192) != 0;
            machine.snapshotEnd = machine.snapshotStart;
            machine.maxMeasure = machine.minMeasure;
            machine.snapshotItems[ConstantTable.ValueLookup(97196)] = machine.snapshotBackup[ConstantTable.ValueLookup(97200)];
            machine.snapshotItems[ConstantTable.ValueLookup(97204)] = machine.snapshotBackup[ConstantTable.ValueLookup(97208)];
            // The count is taken from snapshotFrames less a table constant, and it is refreshed on
            // each search.
            machine.snapshotCount = FjordVault.GetCount(machine.snapshotFrames) - ConstantTable.ValueLookup(97212);
            // fromStart restarts the scan from a fixed index. Otherwise, the scan continues one
            // table step past the current seed.
            machine.snapshotSeed = (uint)(fromStart ? ConstantTable.ValueLookup(97220) : (int)machine.snapshotSeed + ConstantTable.ValueLookup(97216));
            // The scan stops at the first index whose snapshotMask entry is set. snapshotSeed is
            // left pointing at that index so that callers can use it to index snapshotResults.
            while (machine.snapshotSeed < machine.trackSet.Length)
            {
                if (machine.snapshotMask[(int)machine.snapshotSeed])
                {
                    // Before the search reports a hit, the found track is passed to
                    // RuleEngine.TestBit with a table offset added.
                    RuleEngine.Instance.TestBit((int)machine.snapshotSeed + ConstantTable.ValueLookup(97224));
                    return ConstantTable.ValueLookup(97228) != 0;
                }
                machine.snapshotSeed += (uint)ConstantTable.ValueLookup(97232);
            }
            // This is reached when no masked track remains. snapshotSeed is then at or beyond
            // trackSet.Length.
            return ConstantTable.ValueLookup(97236) != 0;
        }

        public virtual ParserState5 Resolve()
        {
            return Current;
        }

        public virtual ParserState5 Begin()
        {
            // Begin clears the overall result to a table value before any track runs, and then
            // hands control to StartState7.
            Machine.snapshotResult = (ContentPage.MessageKind)ConstantTable.ValueLookup(97240);
            Current = new StartState7(Machine);
            return Current;
        }

        public virtual ParserState5 Check()
        {
            return Current;
        }

        public virtual ParserState5 Skip()
        {
            return Current;
        }

        public virtual ParserState5 Tick()
        {
            return Current;
        }

        /// <summary>
        /// テスト終了
        /// </summary>
        public virtual ParserState5 Finish()
        {
            // Finish writes a default result and then overrides it when FeatureState reports the
            // feature as incomplete. The log records FeatureState's token and FeatureFlags2's
            // mask.
            Machine.snapshotResult = (ContentPage.MessageKind)ConstantTable.ValueLookup(97244);
            if (!FeatureState.Instance.IsComplete)
            {
                Machine.snapshotResult = (ContentPage.MessageKind)ConstantTable.ValueLookup(97248);
            }
            Timeline.MessageHandler handler = Machine.messageHandler;
            string prefix = Strings.GetString(78331);
            ulong value = FeatureState.Instance.Token;
            string first = value.ToString();
            string middle = Strings.GetString(78376);
            value = FeatureFlags2.Instance.Mask;
            handler(Marker05.Concat(prefix, first, middle, value.ToString()));
            Current = new StartState7(Machine);
            return Current;
        }
    }

    /// <summary>
    /// テスト開始ステート
    /// </summary>
    public sealed class StartState3 : ParserState5
    {
        public StartState3(Timeline.Snapshot machine) : base(machine)
        {
            StateName = Strings.GetString(22487);
            Machine = machine;
            // Setting snapshotEnd back to snapshotStart and maxMeasure back to minMeasure clears
            // any range left from an earlier track.
            machine.snapshotEnd = machine.snapshotStart;
            machine.maxMeasure = machine.minMeasure;
            WriteTrace(Machine, StateName);
        }

        public override ParserState5 Resolve()
        {
            // The chart threshold is refreshed from the axis level and factor before each track
            // search.
            SampleChart.Instance.UpdateWithThreshold((int)Machine.axis.Level, Machine.axis.Factor1);
            // When the search does not produce the value that leads to the countdown, the current
            // seed's slot is given a fixed result code and the run moves to StartState7.
            if (!SeekToken(Machine, ConstantTable.ValueLookup(97252) != 0))
            {
                Current = new CountdownState(Machine);
            }
            else
            {
                Machine.snapshotResults[(int)Machine.snapshotSeed] = (ContentPage.MessageKind)ConstantTable.ValueLookup(97256);
                Current = new StartState7(Machine);
            }
            return Current;
        }

        /// <summary>
        /// Finish is overridden to do nothing here, so a finish request during the initial search
        /// neither writes a result nor leaves this state.
        /// </summary>
        public override ParserState5 Finish()
        {
            return Current;
        }
    }

    /// <summary>
    /// 位置到達待ちステート
    /// </summary>
    public sealed class CountdownState : ParserState5
    {
        /// <summary>
        /// These are ticks left before the state gives up. Each waiting state keeps its own
        /// counter, which starts fresh whenever the state is constructed.
        /// </summary>
        private int remaining = ConstantTable.ValueLookup(97272);

        public CountdownState(Timeline.Snapshot machine) : base(machine)
        {
            StateName = Strings.GetString(83811);
            Machine = machine;
            WriteTrace(Machine, StateName);
        }

        public override ParserState5 Check()
        {
            // The state advances once the controller's position is at least the frame range
            // maximum. This is a one-sided check, so it also passes if the position overshoots the
            // maximum.
            if (AxisKind.IsAtLeast(AppController.Instance.CurrentPosition, Machine.snapshotFrameRange.Max))
            {
                Current = new ReadState3(Machine);
            }
            return Current;
        }

        public override ParserState5 Tick()
        {
            int left = remaining;
            remaining = left - ConstantTable.ValueLookup(97260);
            // The comparison uses the value from before the decrement. A timeout therefore fires
            // one tick after remaining itself has crossed the limit.
            if (left <= ConstantTable.ValueLookup(97264))
            {
                Machine.snapshotResult = (ContentPage.MessageKind)ConstantTable.ValueLookup(97268);
                Current = new StartState7(Machine);
            }
            return Current;
        }
    }

    /// <summary>
    /// 測定開始ステート
    /// </summary>
    public sealed class ReadState3 : ParserState5
    {
        private int remaining = ConstantTable.ValueLookup(97288);

        public ReadState3(Timeline.Snapshot machine) : base(machine)
        {
            StateName = Strings.GetString(33414);
            Machine = machine;
            WriteTrace(Machine, StateName);
            machine.snapshotEnd = machine.snapshotStart;
            machine.maxMeasure = machine.minMeasure;
            // Measurement starts by running the origin command and then loading the first snapshot
            // item. Both happen in the constructor, so they run once per entry into this state.
            RuleEngine.Instance.ExecuteCommand(Machine.snapshotOrigin);
            RuleEngine.Instance.LoadFirst(Machine.snapshotItems[ConstantTable.ValueLookup(97292)]);
        }

        public override ParserState5 Check()
        {
            // CheckAndLoad is called on every Check, and this state leaves only when it returns
            // true.
            if (RuleEngine.Instance.CheckAndLoad(Machine.axis))
            {
                Current = new FinishState(Machine);
            }
            return Current;
        }

        public override ParserState5 Tick()
        {
            int left = remaining;
            remaining = left - ConstantTable.ValueLookup(97276);
            // The timeout follows the same pattern as CountdownState. The old counter value is
            // compared, and on expiry a fixed result code is set before returning to StartState7.
            if (left <= ConstantTable.ValueLookup(97280))
            {
                Machine.snapshotResult = (ContentPage.MessageKind)ConstantTable.ValueLookup(97284);
                Current = new StartState7(Machine);
            }
            return Current;
        }
    }

    /// <summary>
    /// 測定範囲通過待ちステート
    /// </summary>
    public sealed class FinishState : ParserState5
    {
        private int remaining = ConstantTable.ValueLookup(97308);

        public FinishState(Timeline.Snapshot machine) : base(machine)
        {
            StateName = Strings.GetString(78422);
            Machine = machine;
            WriteTrace(Machine, StateName);
            machine.snapshotEnd = machine.snapshotStart;
            machine.maxMeasure = machine.minMeasure;
        }

        public override ParserState5 Check()
        {
            // The current position is cached in snapshotCursor before the range test, so the value
            // that was tested stays available on the snapshot.
            Machine.snapshotCursor.Value = AppController.Instance.CurrentPosition;
            if (Machine.snapshotFrameRange.Contains(Machine.snapshotCursor.Value))
            {
                // Settings2 is initialized exactly when the position falls inside the frame range,
                // just before control passes to TransitionState.
                Settings2.Instance.Initialize();
                Current = new TransitionState(Machine);
            }
            return Current;
        }

        public override ParserState5 Tick()
        {
            int left = remaining;
            remaining = left - ConstantTable.ValueLookup(97296);
            // When the range is never entered, the run falls back to StartState7 after the tick
            // budget runs out, with a timeout-specific result code.
            if (left <= ConstantTable.ValueLookup(97300))
            {
                Machine.snapshotResult = (ContentPage.MessageKind)ConstantTable.ValueLookup(97304);
                Current = new StartState7(Machine);
            }
            return Current;
        }
    }
}
