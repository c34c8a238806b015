/*
 * Applies user settings to the shared command code and slot objects taken from
 * AppHost.Instance.Commands, then reads each value back to confirm it was stored. Every
 * confirmation is combined with the non-short-circuit & operator, so all steps run and the
 * returned bool is true only if each read-back matched. Evaluate picks the standard or alternate
 * path; both begin with ApplyBase, which resets the active flag and sets the source, result code,
 * status and margin range. Load, margin, binding and bit methods write further slots on the same
 * codes object. CheckAndLoad, IsActive, ResetState and Run manage the Active flag and Result code
 * that those paths share.
 */
using System;
using HClsGenFn;
namespace App
{
    internal sealed class RuleEngine
    {
        #region インスタンス
        /// <summary>
        /// volatile, so the unlocked first check in Instance sees a fully published reference
        /// written by another thread.
        /// </summary>
        private static volatile RuleEngine instance;

        /// <summary> インスタンスを取得する </summary>
        public static RuleEngine Instance
        {
            get
            {
                // Fast path: once an instance exists, it is returned without taking the lock.
                if (instance != null)
                {
                    return instance;
                }
                // Inside the lock the null test is repeated, so two threads that both passed the
                // first check still create only one instance.
                lock (syncRoot)
                {
                    if (instance == null)
                    {
                        instance = new RuleEngine();
                    }
                    return instance;
                }
            }
        }

        /// <summary> コンストラクタ </summary>
        public RuleEngine()
        {
        }
        #endregion

        /// <summary>
        /// Field initializers run at construction, so AppHost.Instance and its Commands must
        /// already exist when Instance is first read.
        /// </summary>
        private FeedbackCommands.Codes codes = AppHost.Instance.Commands.CodeData;
        private FeedbackCommands.Slot slot = AppHost.Instance.Commands.SlotData;
        /// <summary>
        /// Static and initialized with the type, so Instance can lock on it on any first call.
        /// </summary>
        private static object syncRoot = new object();
        /// <summary>
        /// Writes the common settings shared by both Evaluate paths, queues one log line describing
        /// them, and returns whether every read-back matched.
        /// </summary>
        private bool ApplyBase(UserSettings settings)
        {
            bool result = ConstantTable.ValueLookup(107084) != 0;
            string mode = Strings.GetString(97823);
            // The result comes from ResetState; if it reports failure, the method returns a
            // looked-up value at once without writing codes or logging.
            result = ResetState();
            if (!result)
            {
                return ConstantTable.ValueLookup(107088) != 0;
            }
            // The source kind depends only on AppSettings2.IsExtended.
            this.codes.Source = (FeedbackCommands.Codes.SourceKind)(AppSettings2.IsExtended ? ConstantTable.ValueLookup(107096) : ConstantTable.ValueLookup(107092));
            // The mode text gets one of two suffixes, chosen by whether Source equals the enum's
            // default (zero) value.
            mode = Holder080.Invoke(mode, this.codes.Source == default(FeedbackCommands.Codes.SourceKind) ? Strings.GetString(97871) : Strings.GetString(97844));
            this.codes.Result = ToResultCode(settings.Margin1);
            // ToResultCode is called again and compared with the stored code, to confirm the
            // write.
            result = ToResultCode(settings.Margin1) == this.codes.Result & result;
            AppController.Instance.Initialize(InstanceHolder82.Invoke(settings.Level));
            // Status is chosen from the static UserSettings.SharedFlag, not from the settings
            // argument.
            FeedbackCommands.Codes.StatusCode status = (FeedbackCommands.Codes.StatusCode)(UserSettings.SharedFlag ? ConstantTable.ValueLookup(107104) : ConstantTable.ValueLookup(107100));
            this.codes.Status = status;
            result = status == this.codes.Status & result;
            string range = string.Empty;
            // In one status, both bounds are set from Margin2 and Margin3 and the range text shows
            // both. In the other, only UpperValue is set, from Margin4, and LowerValue keeps
            // whatever it held before.
            if ((int)status == ConstantTable.ValueLookup(107108))
            {
                this.codes.UpperValue = settings.Margin2;
                result = MarginValue.IsSame(this.codes.UpperValue, settings.Margin2) & result;
                this.codes.LowerValue = settings.Margin3;
                result = MarginValue.IsSame(this.codes.LowerValue, settings.Margin3) & result;
                range = Holder080.Invoke(range, ServiceHolder027.Invoke(Strings.GetString(97898), settings.Margin2.ToText(ConstantTable.ValueLookup(107112)), settings.Margin3.ToText(ConstantTable.ValueLookup(107116))));
            }
            else
            {
                this.codes.UpperValue = settings.Margin4;
                result = MarginValue.IsSame(this.codes.UpperValue, settings.Margin4) & result;
                range = InstanceHolder42.Invoke(Strings.GetString(98025), settings.Margin4.ToText(ConstantTable.ValueLookup(107120)), Strings.GetString(8307));
            }
            // The log entry combines Margin1, the mode text and the range text built above.
            ErrorReporter.QueueMessage(Strings.GetString(98092), Marker05.Invoke(Strings.GetString(98115), settings.Margin1.ToText(ConstantTable.ValueLookup(107124)), mode, range));
            return result;
        }

        /// <summary>
        /// After ApplyBase, nine setters run in a fixed order. Because &amp; does not
        /// short-circuit, a failed ApplyBase or setter does not stop the later ones; it only makes
        /// the return value false.
        /// </summary>
        private bool ApplyStandard(UserSettings settings)
        {
            bool result = ApplyBase(settings);
            result = SetMode(settings.Flag1) & result;
            result = SetPrimaryMeasure(settings.Quantity1) & result;
            result = SetLimitValue(settings.Margin5) & result;
            result = CheckCount(settings.Column1) & result;
            result = SetSearchMeasure(settings.Quantity2) & result;
            result = SetZeroMeasure(settings.Quantity3) & result;
            result = SetPhaseFlag(settings.Flag2) & result;
            result = SetBackColumn(settings.Column2) & result;
            result = CheckLimit(settings.Margin6) & result;
            string format = Strings.GetString(98124);
            // The array size and each slot index are looked up. Every index must be below the
            // size, or the assignment throws IndexOutOfRangeException.
            object[] args = new object[ConstantTable.ValueLookup(107128)];
            string first;
            string second;
            bool flag = settings.Flag1;
            args[ConstantTable.ValueLookup(107132)] = flag.ToString();
            args[ConstantTable.ValueLookup(107136)] = settings.Quantity1.ToString();
            args[ConstantTable.ValueLookup(107140)] = settings.Margin6.ToString();
            args[ConstantTable.ValueLookup(107144)] = settings.Column1.ToString();
            args[ConstantTable.ValueLookup(107148)] = settings.Quantity3.ToString();
            first = string.Format(format, args);
            flag = settings.Flag2;
            // A second formatted text covers Flag2, Column2 and Margin6. It is passed with the
            // first text to Holder080 and queued under a single key.
            second = string.Format(Strings.GetString(98292), flag.ToString(), settings.Column2.ToText(ConstantTable.ValueLookup(107152)), settings.Margin6.ToText(ConstantTable.ValueLookup(107156)));
            ErrorReporter.QueueMessage(Strings.GetString(98422), Holder080.Invoke(first, second));
            return result;
        }

        /// <summary>
        /// Runs the alternate path: ApplyBase, then the left and right columns and the stop
        /// measure, then one log entry listing the three values.
        /// </summary>
        private bool ApplyExtended(UserSettings settings, bool extended)
        {
            bool result = ApplyBase(settings);
            result = SetLeftColumn(settings.Column3) & result;
            result = SetRightColumn(settings.Column4) & result;
            result = SetStopMeasure(settings.Quantity6) & result;
            ErrorReporter.QueueMessage(Strings.GetString(98441), string.Format(Strings.GetString(98458), settings.Column3.ToString(), settings.Column4.ToString(), settings.Quantity6.ToString()));
            return result;
        }

        /// <summary>
        /// Writes only when the target differs or force is set; | evaluates both operands. The
        /// return is a read-back comparison, so an unchanged target with force false still returns
        /// true.
        /// </summary>
        public bool UpdateTarget(Choice target, bool force)
        {
            if (Choice.IsDifferent(this.codes.Target, target) | force)
            {
                this.codes.Target = target;
            }
            return Choice.IsSame(this.codes.Target, target);
        }

        /// <summary>
        /// &amp;&amp; binds tighter than ||. The test is therefore: the converted current code
        /// equals the value in one unit, or (the value's text matches a fixed label and the code
        /// has one specific value).
        /// </summary>
        private bool CheckResult(MarginValue value)
        {
            if (Holder088.Invoke(this.codes.Result) == value.GetValue((MarginValue.Unit)ConstantTable.ValueLookup(107160)) || value.GetValue((MarginValue.Unit)ConstantTable.ValueLookup(107164), ConstantTable.ValueLookup(107168)) == ConstantTable.LabelLookup(107172) && (int)this.codes.Result == ConstantTable.ValueLookup(107180))
            {
                // On a match the code is kept, and the feature state's level check decides the
                // result.
                return FeatureState.Instance.IsLevelValid;
            }
            // Otherwise the result code is replaced with the mapping of the new value, and a fixed
            // looked-up bool is returned.
            this.codes.Result = ToResultCode(value);
            return ConstantTable.ValueLookup(107184) != 0;
        }

        /// <summary>
        /// Stores the frame in the slot and the margin in one of two margin slots, chosen by
        /// flagged, and checks each write.
        /// </summary>
        private bool ApplyMargin(Margin margin, FrameSpec frame, bool flagged)
        {
            bool result = ConstantTable.ValueLookup(107188) != 0;
            FeedbackCommands.Codes.FlagKind flag = (FeedbackCommands.Codes.FlagKind)(flagged ? ConstantTable.ValueLookup(107196) : ConstantTable.ValueLookup(107192));
            FrameSpec current = frame;
            // A frame equal to one fixed frame is replaced by another fixed frame before it is
            // stored. Every other frame is stored unchanged.
            if (FrameSpec.IsSame(current, new FrameSpec(ConstantTable.LabelLookup(107200), (FrameSpec.ImageSourceKind)ConstantTable.ValueLookup(107208))))
            {
                current = new FrameSpec(ConstantTable.LabelLookup(107212), (FrameSpec.ImageSourceKind)ConstantTable.ValueLookup(107220));
            }
            this.slot.Frame = current;
            result = FrameSpec.IsSame(current, this.slot.Frame) & result;
            // In this branch, Flag is written before SetMargin; in the else branch it is written
            // after. Swapping them changes the order of writes to codes.
            if ((int)flag == ConstantTable.ValueLookup(107224))
            {
                this.codes.Flag = flag;
                result = this.codes.SetMargin((FeedbackCommands.Codes.BitKind)ConstantTable.ValueLookup(107228), margin) & result;
                result = Margin.IsSame(margin, this.codes.Margins[ConstantTable.ValueLookup(107232)]) & result;
            }
            else
            {
                result = this.codes.SetMargin((FeedbackCommands.Codes.BitKind)ConstantTable.ValueLookup(107236), margin) & result;
                result = Margin.IsSame(margin, this.codes.Margins[ConstantTable.ValueLookup(107240)]) & result;
                this.codes.Flag = flag;
            }
            // The final check confirms the flag, whichever branch wrote it.
            result = flag == this.codes.Flag & result;
            return result;
        }

        /// <summary>
        /// Restores the margin slot by running ApplyMargin with a fixed margin, frame and flag from
        /// the table.
        /// </summary>
        private bool ResetMargin()
        {
            return ApplyMargin(new Margin(ConstantTable.LabelLookup(107244), (Margin.MarkerKind)ConstantTable.ValueLookup(107252)), new FrameSpec(ConstantTable.LabelLookup(107256), (FrameSpec.ImageSourceKind)ConstantTable.ValueLookup(107264)), ConstantTable.ValueLookup(107268) != 0);
        }

        /// <summary>
        /// Maps a margin value to a result code by testing seven fixed values in order; the first
        /// equal one wins. Any value not in the list gets the fallback code at the end.
        /// </summary>
        private FeedbackCommands.Codes.ResultCode ToResultCode(MarginValue value)
        {
            if (MarginValue.Equals(value, new MarginValue(ConstantTable.LabelLookup(107452), (MarginValue.Unit)ConstantTable.ValueLookup(107460))))
            {
                return (FeedbackCommands.Codes.ResultCode)ConstantTable.ValueLookup(107464);
            }
            if (MarginValue.Equals(value, new MarginValue(ConstantTable.LabelLookup(107468), (MarginValue.Unit)ConstantTable.ValueLookup(107476))))
            {
                return (FeedbackCommands.Codes.ResultCode)ConstantTable.ValueLookup(107480);
            }
            if (MarginValue.Equals(value, new MarginValue(ConstantTable.LabelLookup(107484), (MarginValue.Unit)ConstantTable.ValueLookup(107492))))
            {
                return (FeedbackCommands.Codes.ResultCode)ConstantTable.ValueLookup(107496);
            }
            if (MarginValue.Equals(value, new MarginValue(ConstantTable.LabelLookup(107500), (MarginValue.Unit)ConstantTable.ValueLookup(107508))))
            {
                return (FeedbackCommands.Codes.ResultCode)ConstantTable.ValueLookup(107512);
            }
            if (MarginValue.Equals(value, new MarginValue(ConstantTable.LabelLookup(107516), (MarginValue.Unit)ConstantTable.ValueLookup(107524))))
            {
                return (FeedbackCommands.Codes.ResultCode)ConstantTable.ValueLookup(107528);
            }
            if (MarginValue.Equals(value, new MarginValue(ConstantTable.LabelLookup(107532), (MarginValue.Unit)ConstantTable.ValueLookup(107540))))
            {
                return (FeedbackCommands.Codes.ResultCode)ConstantTable.ValueLookup(107544);
            }
            if (MarginValue.Equals(value, new MarginValue(ConstantTable.LabelLookup(107548), (MarginValue.Unit)ConstantTable.ValueLookup(107556))))
            {
                return (FeedbackCommands.Codes.ResultCode)ConstantTable.ValueLookup(107560);
            }
            return (FeedbackCommands.Codes.ResultCode)ConstantTable.ValueLookup(107564);
        }

        /// <summary>
        /// Writes through codes.SetMode, then reads Mode back to confirm.
        /// </summary>
        private bool SetMode(bool flag)
        {
            FeedbackCommands.Codes.ModeKind mode = (FeedbackCommands.Codes.ModeKind)(flag ? ConstantTable.ValueLookup(107572) : ConstantTable.ValueLookup(107568));
            codes.SetMode(mode);
            return this.codes.Mode == mode;
        }

        /// <summary>
        /// The selector chooses which value slot the setter writes. Success is judged by reading
        /// the slot at the looked-up index back, so selector and index must refer to the same slot.
        /// </summary>
        private bool SetLimitValue(MarginValue value)
        {
            bool stored = this.codes.SetValue((FeedbackCommands.Codes.BitKind)ConstantTable.ValueLookup(107576), value);
            return MarginValue.IsSame(this.codes.Values[ConstantTable.ValueLookup(107580)], value);
        }

        /// <summary>
        /// Same write-then-read-back pattern for the count slot.
        /// </summary>
        public bool CheckCount(ColumnInfo column)
        {
            bool stored = this.codes.SetCount((FeedbackCommands.Codes.BitKind)ConstantTable.ValueLookup(107584), column);
            return ColumnInfo.IsSame(this.codes.Counts[ConstantTable.ValueLookup(107588)], column);
        }

        /// <summary>
        /// Same pattern for the primary measure slot.
        /// </summary>
        private bool SetPrimaryMeasure(Quantity measure)
        {
            bool stored = this.codes.SetMeasure((FeedbackCommands.Codes.BitKind)ConstantTable.ValueLookup(107592), measure);
            return Quantity.IsSame(this.codes.Measures[ConstantTable.ValueLookup(107596)], measure);
        }

        /// <summary>
        /// Reads back from ZeroSet.Value instead of an indexed array.
        /// </summary>
        private bool SetZeroMeasure(Quantity measure)
        {
            bool stored = this.codes.SetZero((FeedbackCommands.Codes.BitKind)ConstantTable.ValueLookup(107600), measure);
            return Quantity.IsSame(this.codes.ZeroSet.Value, measure);
        }

        /// <summary>
        /// Plain property write followed by a read-back comparison.
        /// </summary>
        private bool SetPhaseFlag(bool flag)
        {
            this.codes.PhaseFlag = flag;
            return this.codes.PhaseFlag == flag;
        }

        /// <summary>
        /// Writes the single Limit value with no selector and compares it after the write.
        /// </summary>
        public bool CheckLimit(MarginValue limit)
        {
            bool stored = this.codes.SetLimit(limit);
            return MarginValue.IsSame(this.codes.Limit, limit);
        }

        /// <summary>
        /// Same pattern for the single back column.
        /// </summary>
        private bool SetBackColumn(ColumnInfo column)
        {
            bool stored = this.codes.SetBackColumn(column);
            return ColumnInfo.IsSame(this.codes.BackColumn, column);
        }

        /// <summary>
        /// Same pattern for the single search measure.
        /// </summary>
        private bool SetSearchMeasure(Quantity measure)
        {
            bool stored = this.codes.SetSearchMeasure(measure);
            return Quantity.IsSame(this.codes.SearchMeasure, measure);
        }

        /// <summary>
        /// Writes the left column at a selector and checks it at the looked-up index.
        /// </summary>
        private bool SetLeftColumn(ColumnInfo column)
        {
            this.codes.SetLeftColumn((FeedbackCommands.Codes.BitKind)ConstantTable.ValueLookup(107604), column);
            return ColumnInfo.IsSame(this.codes.LeftColumns[ConstantTable.ValueLookup(107608)], column);
        }

        /// <summary>
        /// Same for the right column array.
        /// </summary>
        private bool SetRightColumn(ColumnInfo column)
        {
            bool stored = this.codes.SetRightColumn((FeedbackCommands.Codes.BitKind)ConstantTable.ValueLookup(107612), column);
            return ColumnInfo.IsSame(this.codes.RightColumns[ConstantTable.ValueLookup(107616)], column);
        }

        /// <summary>
        /// Same for the stop measure array.
        /// </summary>
        private bool SetStopMeasure(Quantity measure)
        {
            this.codes.SetStopMeasure((FeedbackCommands.Codes.BitKind)ConstantTable.ValueLookup(107620), measure);
            return Quantity.IsSame(this.codes.StopMeasures[ConstantTable.ValueLookup(107624)], measure);
        }

        /// <summary>
        /// Unlike the other load setters, this one also resets AppController after the write.
        /// ResetDefaults and RunChain both trigger that reset through it.
        /// </summary>
        public bool LoadFirst(Quantity load)
        {
            bool stored = this.codes.SetPrimaryLoad((FeedbackCommands.Codes.BitKind)ConstantTable.ValueLookup(107628), load);
            AppController.Instance.Reset();
            return Quantity.IsSame(this.codes.PrimaryLoads[ConstantTable.ValueLookup(107632)], load);
        }

        /// <summary>
        /// Writes the secondary load array at its own selector and index.
        /// </summary>
        public bool LoadSecond(Quantity load)
        {
            this.codes.SetSecondaryLoad((FeedbackCommands.Codes.BitKind)ConstantTable.ValueLookup(107636), load);
            return Quantity.IsSame(this.codes.SecondaryLoads[ConstantTable.ValueLookup(107640)], load);
        }

        /// <summary>
        /// Writes the primary load array like LoadFirst, at a different selector and index, and
        /// does not reset the controller.
        /// </summary>
        public bool LoadThird(Quantity load)
        {
            bool stored = this.codes.SetPrimaryLoad((FeedbackCommands.Codes.BitKind)ConstantTable.ValueLookup(107644), load);
            return Quantity.IsSame(this.codes.PrimaryLoads[ConstantTable.ValueLookup(107648)], load);
        }

        public bool LoadFourth(Quantity load)
        {
            bool stored = this.codes.SetSecondaryLoad((FeedbackCommands.Codes.BitKind)ConstantTable.ValueLookup(107652), load);
            return Quantity.IsSame(this.codes.SecondaryLoads[ConstantTable.ValueLookup(107656)], load);
        }

        public bool LoadFifth(Quantity load)
        {
            bool stored = this.codes.SetPrimaryLoad((FeedbackCommands.Codes.BitKind)ConstantTable.ValueLookup(107660), load);
            return Quantity.IsSame(this.codes.PrimaryLoads[ConstantTable.ValueLookup(107664)], load);
        }

        public bool LoadSixth(Quantity load)
        {
            bool stored = this.codes.SetSecondaryLoad((FeedbackCommands.Codes.BitKind)ConstantTable.ValueLookup(107668), load);
            return Quantity.IsSame(this.codes.SecondaryLoads[ConstantTable.ValueLookup(107672)], load);
        }

        /// <summary>
        /// Builds a bit array whose size, loop start, stop and step are looked up. Entries the loop
        /// skips stay false (the default), and the array is sent as output bits.
        /// </summary>
        public bool CreateBits()
        {
            bool[] bits = new bool[ConstantTable.ValueLookup(107676)];
            for (int i = ConstantTable.ValueLookup(107680); i < ConstantTable.ValueLookup(107692); i += ConstantTable.ValueLookup(107688))
            {
                bits[i] = ConstantTable.ValueLookup(107684) != 0;
            }
            return this.codes.SetOutputBits(bits);
        }

        /// <summary>
        /// bits must be at least as long as output, because the loop reads bits[i] for every output
        /// index. state and mask must also be at least that long.
        /// </summary>
        public bool ValidateBits(bool[] bits)
        {
            bool result = ConstantTable.ValueLookup(107696) != 0;
            bool[] output = new bool[ConstantTable.ValueLookup(107700)];
            bool[] state = new bool[ConstantTable.ValueLookup(107704)];
            bool[] mask = new bool[ConstantTable.ValueLookup(107708)];
            for (int i = ConstantTable.ValueLookup(107712); i < output.Length; i += ConstantTable.ValueLookup(107732))
            {
                state[i] = bits[i];
                mask[i] = bits[i];
                output[i] = bits[i];
                // In extended mode, output and mask at two specific indices copy an earlier bit,
                // offset by looked-up amounts, while state keeps the bit itself. Those indices
                // must be at least as large as the offsets.
                if (AppSettings2.IsExtended)
                {
                    if (i == ConstantTable.ValueLookup(107716) || i == ConstantTable.ValueLookup(107720))
                    {
                        output[i] = bits[i - ConstantTable.ValueLookup(107724)];
                        mask[i] = bits[i - ConstantTable.ValueLookup(107728)];
                    }
                }
            }
            // When codes are active, or IsSalmon is set, ResetState runs first and its result
            // replaces the initial value.
            if (this.codes.Active || FeatureState.Instance.IsSalmon)
            {
                result = ResetState();
            }
            // The output, state and mask arrays are written in that order, and all three results
            // are combined.
            result = this.codes.SetOutputBits(output) & result;
            result = this.codes.StateBits(state) & result;
            result = this.codes.SetMaskBits(mask) & result;
            return result;
        }

        /// <summary>
        /// Reads the current state bits through the parameterless StateBits overload.
        /// </summary>
        public bool[] Bits
        {
            get
            {
                return this.codes.StateBits();
            }
        }

        /// <summary>
        /// Builds a one-hot-style bit array from an index and sends it through ValidateBits.
        /// </summary>
        public bool TestBit(int index)
        {
            bool[] bits = new bool[ConstantTable.ValueLookup(107736)];
            bool result = ConstantTable.ValueLookup(107740) != 0;
            // Indices failing both range tests skip the write and return the initial looked-up
            // result.
            if (index > ConstantTable.ValueLookup(107744) || index <= ConstantTable.ValueLookup(107748))
            {
                for (int i = ConstantTable.ValueLookup(107752); i < ConstantTable.ValueLookup(107772); i += ConstantTable.ValueLookup(107768))
                {
                    bits[i] = ConstantTable.ValueLookup(107756) != 0;
                    // index is shifted by a looked-up offset to get the array position. The entry
                    // at that position gets a different value from the rest.
                    if (i == index - ConstantTable.ValueLookup(107760))
                    {
                        bits[i] = ConstantTable.ValueLookup(107764) != 0;
                    }
                }
                result = ValidateBits(bits);
            }
            return result;
        }

        /// <summary>
        /// Restores the margin and the first two loads to fixed values. Going through LoadFirst
        /// also resets AppController.
        /// </summary>
        private bool ResetDefaults()
        {
            bool result = ConstantTable.ValueLookup(107776) != 0;
            result = ResetMargin() & result;
            result = LoadFirst(new Quantity(ConstantTable.LabelLookup(107780), (Quantity.ConditionKind)ConstantTable.ValueLookup(107788))) & result;
            result = LoadSecond(new Quantity(ConstantTable.LabelLookup(107792), (Quantity.ConditionKind)ConstantTable.ValueLookup(107800))) & result;
            return result;
        }

        /// <summary>
        /// Writes the Dirty flag and confirms it by read-back.
        /// </summary>
        public bool SetDirty(bool dirty)
        {
            codes.Dirty = dirty;
            return codes.Dirty == dirty;
        }

        /// <summary>
        /// The first check uses = rather than &amp;, so it replaces the initial result; later
        /// checks are combined with &amp;.
        /// </summary>
        public bool CheckWithRange(bool enabled, BindingMode lower, BindingMode upper, BindingMode binding)
        {
            bool result = ConstantTable.ValueLookup(107804) != 0;
            if (enabled)
            {
                codes.SetBinding((uint)ConstantTable.ValueLookup(107808), binding);
                result = BindingMode.IsSame(binding, codes.Bindings[ConstantTable.ValueLookup(107812)]);
                codes.LowerBinding = lower;
                result = BindingMode.IsSame(lower, codes.LowerBinding) & result;
                codes.UpperBinding = upper;
                result = BindingMode.IsSame(upper, codes.UpperBinding) & result;
            }
            // Dirty follows enabled in both cases, so a disabled call clears Dirty without
            // touching the bindings.
            codes.Dirty = enabled;
            result = codes.Dirty == enabled & result;
            return result;
        }

        /// <summary>
        /// With no active host, returns a looked-up value and writes nothing. Otherwise
        /// UseAlternate selects the path, and the alternate path also receives IsExtended.
        /// </summary>
        public bool Evaluate(UserSettings settings)
        {
            if ((object)AppSettings2.ActiveHost != null)
            {
                if (AppSettings2.UseAlternate)
                {
                    return ApplyExtended(settings, AppSettings2.IsExtended);
                }
                return ApplyStandard(settings);
            }
            return ConstantTable.ValueLookup(107816) != 0;
        }

        /// <summary>
        /// Calls go through Instance rather than this, so the singleton's codes are written even
        /// when another instance runs this method.
        /// </summary>
        public bool RunChain(Margin margin, bool flagged, FrameSpec frame, Quantity[] loads, Quantity extra)
        {
            bool result = ConstantTable.ValueLookup(107820) != 0;
            result = Instance.ApplyMargin(margin, frame, flagged) & result;
            // loads must be long enough for every looked-up index used here and in the log
            // arguments below, or an IndexOutOfRangeException is thrown.
            result = Instance.LoadFirst(loads[ConstantTable.ValueLookup(107836)]) & result;
            // The second load is a fixed quantity; the loads array is not used for it.
            result = Instance.LoadSecond(new Quantity(ConstantTable.LabelLookup(107840), (Quantity.ConditionKind)ConstantTable.ValueLookup(107848))) & result;
            // In extended mode, the fifth and fourth load slots are also written, from loads and
            // from extra.
            if (AppSettings2.IsExtended)
            {
                result = Instance.LoadFifth(loads[ConstantTable.ValueLookup(107852)]) & result;
                result = Instance.LoadFourth(extra) & result;
            }
            string key = Strings.GetString(98511);
            string format = Strings.GetString(98536);
            // The log is built from margin, flagged, frame, two entries of loads and extra, in
            // both modes.
            object[] args = new object[ConstantTable.ValueLookup(107856)];
            args[ConstantTable.ValueLookup(107860)] = margin.ToText(Strings.GetString(19492));
            args[ConstantTable.ValueLookup(107864)] = flagged.ToString();
            args[ConstantTable.ValueLookup(107868)] = frame.ToText(Strings.GetString(19492));
            args[ConstantTable.ValueLookup(107872)] = loads[ConstantTable.ValueLookup(107876)].ToText(Strings.GetString(19492));
            args[ConstantTable.ValueLookup(107880)] = loads[ConstantTable.ValueLookup(107884)].ToText(Strings.GetString(19492));
            args[ConstantTable.ValueLookup(107888)] = extra.ToText(Strings.GetString(19492));
            ErrorReporter.QueueMessage(key, string.Format(format, args));
            return result;
        }

        /// <summary>
        /// Forwards the command to ViewState2 and returns its result unchanged.
        /// </summary>
        public bool ExecuteCommand(AxisKind command)
        {
            return ViewState2.Instance.ApplyVersion(command);
        }

        /// <summary>
        /// Polls the watcher on each call, then runs CheckResult, which may replace the stored
        /// result code.
        /// </summary>
        public bool CheckAndLoad(UserSettings settings)
        {
            bool polled = AppHost.Instance.Commands.Watcher.Poll();
            if (CheckResult(settings.Margin1))
            {
                if (FeatureState.Instance.IsComplete)
                {
                    if (Session.Instance.IsOpen)
                    {
                        // The reset sequence runs only if the level check passes, the feature
                        // state is complete, the session is open, and not both IsSalmon and Active
                        // are true. Then feedback, channels and the chart are reset in that order,
                        // and Active is set.
                        if (!FeatureState.Instance.IsSalmon || !this.codes.Active)
                        {
                            FeedbackController2.Instance.Reset();
                            ChannelSet.Instance.ResetAll();
                            SampleChart.Instance.Refresh();
                            this.codes.Active = ConstantTable.ValueLookup(107892) != 0;
                        }
                    }
                }
            }
            // While active, the answer is IsSalmon; otherwise it is a fixed looked-up value.
            if (this.codes.Active)
            {
                return FeatureState.Instance.IsSalmon;
            }
            return ConstantTable.ValueLookup(107896) != 0;
        }

        /// <summary>
        /// This check has side effects: if Active is set or Result is not the default, both are
        /// overwritten with looked-up values before the test.
        /// </summary>
        public bool IsActive()
        {
            if (this.codes.Active || this.codes.Result != default(FeedbackCommands.Codes.ResultCode))
            {
                this.codes.Active = ConstantTable.ValueLookup(107900) != 0;
                this.codes.Result = (FeedbackCommands.Codes.ResultCode)ConstantTable.ValueLookup(107904);
            }
            if (!this.codes.Active)
            {
                // When not active afterwards, returns whether Result equals one specific code.
                return (int)this.codes.Result == ConstantTable.ValueLookup(107908);
            }
            return ConstantTable.ValueLookup(107912) != 0;
        }

        /// <summary>
        /// Sets Active to a looked-up value and returns whether the read-back, taken as 0 or 1,
        /// equals the expected number.
        /// </summary>
        public bool ResetState()
        {
            this.codes.Active = ConstantTable.ValueLookup(107916) != 0;
            return (this.codes.Active ? 1 : 0) == ConstantTable.ValueLookup(107920);
        }

        /// <summary>
        /// Applies a fixed axis version, then blocks the calling thread for a looked-up time in
        /// milliseconds before the reset. After that it clears the active state and restores the
        /// default margin and loads.
        /// </summary>
        public bool Run()
        {
            bool applied = ViewState2.Instance.ApplyVersion(new AxisKind(ConstantTable.LabelLookup(107924), (AxisKind.BoundKind)ConstantTable.ValueLookup(107932)));
            System.Threading.Thread.Sleep(ConstantTable.ValueLookup(107936));
            ResetState();
            bool reset = Instance.ResetDefaults();
            // The return value does not depend on the version apply or the reset results.
            return ConstantTable.ValueLookup(107940) != 0;
        }
    }
}
