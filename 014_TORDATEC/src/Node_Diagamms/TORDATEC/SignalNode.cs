/*
 * A page node that keeps a set of typed options, settings and two range bindings, exposes them as
 * properties, and drives a state-machine object through a shared State record. The constructor
 * builds each option from localized strings and ConstantTable defaults. InitializeState then
 * creates a first State, fills the flag array and calls ResetState, which creates a new Registry
 * of per-index cells. ProcessRequest runs the base handling, and AttachHandlers then rebuilds the
 * Registry and State from the current option values, wraps the State in StartState2, subscribes
 * the lifecycle events and enters the first state. When the state machine calls HandleComplete, a
 * dirty State is handled under a lock on owner: the handlers are detached and Retry, Reject or
 * Proceed is picked from the outcome kind; a clean State schedules a delayed call instead.
 */
using System;
using System.Collections.Generic;

namespace App
{
    public sealed partial class SignalNode : ContentPage
    {
        #region private變數定義...

        /// <summary>
        /// Each Option or Setting pairs a localized name with a default value built in the
        /// constructor, and the public properties read and write its Value. AttachHandlers copies
        /// these values into HostState, so changes made after attaching reach the running state
        /// only on the next ProcessRequest.
        /// </summary>
        private Option<Quantity> _Test_Result;
        private Option<Quantity> _Test_Pass_Fail;
        private Option<Quantity> _Fail_Data;
        private Option<Choice> _TestFailWaitting_Enable;
        private Option<ColorScheme> _MESReUpData_Enable;
        private Setting<ColorScheme> _Key_SN_ReUpData_Enable;
        private Option<AxisKind> _bPass_TC_Number;
        private Option<BindingOption> _bResetRetryCount;
        private Setting<ColorScheme> _UnpackWay;
        private Setting<bool> HeaderVisible;
        private Setting<bool> FooterVisible;
        /// <summary>
        /// Each binding holds a Range of items and a BindingOption. Setting Items through
        /// ParameterChannel or Test_Pass_Fail_Array also pushes the range into the matching
        /// Registry cell array.
        /// </summary>
        private Binding<Quantity> _ERSOldData;
        private Binding<ColorScheme> _ERSData;
        /// <summary>
        /// Replaced by ResetState, which runs from InitializeState and again at the start of
        /// AttachHandlers. A reference taken from TestValue before ProcessRequest therefore points
        /// at an older Registry.
        /// </summary>
        private Registry _TestValue;
        /// <summary>
        /// Set from a table value in ProcessRequest. HandleComplete runs its detach-and-report
        /// block only while this is true, and it reassigns the field before detaching.
        /// </summary>
        private bool isLoaded;
        /// <summary>
        /// InitializeState creates this record and AttachHandlers replaces it with a fully
        /// populated one. Description, ParentTitle and PrimaryLayout read whichever record is
        /// current.
        /// </summary>
        private State HostState;
        /// <summary>
        /// Each transition returns the next state, which is stored back here. The field is assigned
        /// only in AttachHandlers and the transition methods, so Enter, Exit, Finish and the event
        /// handlers assume ProcessRequest has already run.
        /// </summary>
        private ExecutionState IOperatingMode;
        /// <summary>
        /// Obtained once in InitializeState and used only as the lock object passed to DeltaHolder
        /// and ServiceHolder038 in HandleComplete.
        /// </summary>
        private object owner;
        #endregion

        public SignalNode()
        {
            // Each default value takes its label and kind from ConstantTable. The kind integer is
            // cast to the nested enum of the value type.
            _Test_Result = new Option<Quantity>(Strings.GetString(78954), new Quantity(ConstantTable.LabelLookup(84776), (Quantity.ConditionKind)ConstantTable.ValueLookup(84784)));
            _Test_Pass_Fail = new Option<Quantity>(Strings.GetString(78979), new Quantity(ConstantTable.LabelLookup(84788), (Quantity.ConditionKind)ConstantTable.ValueLookup(84796)));
            _Fail_Data = new Option<Quantity>(Strings.GetString(79004), new Quantity(ConstantTable.LabelLookup(84800), (Quantity.ConditionKind)ConstantTable.ValueLookup(84808)));
            _TestFailWaitting_Enable = new Option<Choice>(Strings.GetString(79039), new Choice(ConstantTable.LabelLookup(84812), (Choice.FormatKind)ConstantTable.ValueLookup(84820)));
            _MESReUpData_Enable = new Option<ColorScheme>(Strings.GetString(79066), new ColorScheme(ConstantTable.LabelLookup(84824), ConstantTable.LabelLookup(84832), (ColorScheme.RangeKind)ConstantTable.ValueLookup(84840)));
            _Key_SN_ReUpData_Enable = new Setting<ColorScheme>(Strings.GetString(79089), new ColorScheme(ConstantTable.LabelLookup(84844), ConstantTable.LabelLookup(84852), (ColorScheme.RangeKind)ConstantTable.ValueLookup(84860)));
            _bPass_TC_Number = new Option<AxisKind>(Strings.GetString(79128), new AxisKind(ConstantTable.LabelLookup(84864), (AxisKind.BoundKind)ConstantTable.ValueLookup(84872)));
            _bResetRetryCount = new Option<BindingOption>(Strings.GetString(79151), new BindingOption(ConstantTable.LabelLookup(84876), (BindingOption.FlagKind)ConstantTable.ValueLookup(84884)));
            _UnpackWay = new Setting<ColorScheme>(Strings.GetString(79186), new ColorScheme(ConstantTable.LabelLookup(84888), ConstantTable.LabelLookup(84896), (ColorScheme.RangeKind)ConstantTable.ValueLookup(84904)));
            HeaderVisible = new Setting<bool>(Strings.GetString(78233), ConstantTable.ValueLookup(84908) != 0);
            FooterVisible = new Setting<bool>(Strings.GetString(78264), ConstantTable.ValueLookup(84912) != 0);
            // Each binding gets a two-element Range of default values and a BindingOption. Clone
            // rebuilds both bindings for the child from cloned ranges.
            _ERSOldData = new Binding<Quantity>(Strings.GetString(78916), new Range<Quantity>(new Quantity(ConstantTable.LabelLookup(84916), (Quantity.ConditionKind)ConstantTable.ValueLookup(84924)), new Quantity(ConstantTable.LabelLookup(84928), (Quantity.ConditionKind)ConstantTable.ValueLookup(84936))), new BindingOption(ConstantTable.LabelLookup(84940), (BindingOption.FlagKind)ConstantTable.ValueLookup(84948)));
            _ERSData = new Binding<ColorScheme>(Strings.GetString(78937), new Range<ColorScheme>(new ColorScheme(ConstantTable.LabelLookup(84952), ConstantTable.LabelLookup(84960), (ColorScheme.RangeKind)ConstantTable.ValueLookup(84968)), new ColorScheme(ConstantTable.LabelLookup(84972), ConstantTable.LabelLookup(84980), (ColorScheme.RangeKind)ConstantTable.ValueLookup(84988))), new BindingOption(ConstantTable.LabelLookup(84992), (BindingOption.FlagKind)ConstantTable.ValueLookup(85000)));
            // Must run after every option field exists, because it calls ResetState and stores
            // base.PrimaryLayout into HostState.
            InitializeState();
        }

        /// <summary>
        /// Uses the same string key that Clone passes to EntryRegistry.CreateEntry, so the title
        /// and the entry name used to create copies match.
        /// </summary>
        public override string DefaultTitle
        {
            get { return Strings.GetString(72493); }
        }

        #region Properties

        /// <summary>
        /// PrimaryParameter, SecondaryParameter and TertiaryParameter front _Test_Result,
        /// _Test_Pass_Fail and _Fail_Data. AttachHandlers copies them into HostState.Primary,
        /// Secondary and Tertiary.
        /// </summary>
        public Quantity PrimaryParameter
        {
            get { return _Test_Result.Value; }
            set { _Test_Result.Value = value; }
        }

        public Quantity SecondaryParameter
        {
            get { return _Test_Pass_Fail.Value; }
            set { _Test_Pass_Fail.Value = value; }
        }

        public Quantity TertiaryParameter
        {
            get { return _Fail_Data.Value; }
            set { _Fail_Data.Value = value; }
        }

        public Choice TestFailWaitting_Enable
        {
            get { return _TestFailWaitting_Enable.Value; }
            set { _TestFailWaitting_Enable.Value = value; }
        }

        public ColorScheme MESReUpData_Enable
        {
            get { return _MESReUpData_Enable.Value; }
            set { _MESReUpData_Enable.Value = value; }
        }

        /// <summary>
        /// Fronts _Key_SN_ReUpData_Enable, which AttachHandlers copies into HostState.Fallback.
        /// </summary>
        public ColorScheme FallbackRange
        {
            get { return _Key_SN_ReUpData_Enable.Value; }
            set { _Key_SN_ReUpData_Enable.Value = value; }
        }

        public AxisKind bPass_TC_Number
        {
            get { return _bPass_TC_Number.Value; }
            set { _bPass_TC_Number.Value = value; }
        }

        public BindingOption bResetRetryCount
        {
            get { return _bResetRetryCount.Value; }
            set { _bResetRetryCount.Value = value; }
        }

        /// <summary>
        /// Fronts _UnpackWay, which reaches the state as HostState.Default.
        /// </summary>
        public ColorScheme DefaultRange
        {
            get { return _UnpackWay.Value; }
            set { _UnpackWay.Value = value; }
        }

        public Range<Quantity> ParameterChannel
        {
            get { return _ERSOldData.Items; }
            set
            {
                _ERSOldData.Items = value;
                // Pushes the range into the QuantityCells of whichever Registry is current, with a
                // table value as the first argument. AttachHandlers replaces the Registry, so a
                // range set before ProcessRequest reaches only the old cells.
                bool[] changed = Propagator.PropagateNodes<Quantity>(ConstantTable.ValueLookup(84468), _TestValue.QuantityCells, value);
            }
        }

        /// <summary>
        /// Despite its name, this is the BindingOption of _ERSOldData, not the bPass_TC_Number
        /// option. Clone passes it into the rebuilt binding.
        /// </summary>
        public BindingOption bPass_TC_Number_Array
        {
            get { return _ERSOldData.Option; }
            set { _ERSOldData.Option = value; }
        }

        /// <summary>
        /// The item range of _ERSData. Setting it pushes into SchemeCells the same way
        /// ParameterChannel pushes into QuantityCells.
        /// </summary>
        public Range<ColorScheme> Test_Pass_Fail_Array
        {
            get { return _ERSData.Items; }
            set
            {
                _ERSData.Items = value;
                bool[] changed = Propagator.PropagateNodes<ColorScheme>(ConstantTable.ValueLookup(84472), _TestValue.SchemeCells, value);
            }
        }

        /// <summary>
        /// The BindingOption of _ERSData, passed by Clone into the child's rebuilt binding.
        /// </summary>
        public BindingOption bResetRetryCount_Array
        {
            get { return _ERSData.Option; }
            set { _ERSData.Option = value; }
        }

        /// <summary>
        /// Read-only. ResetState replaces the instance, so a cached reference stays valid only
        /// until the next reset.
        /// </summary>
        public Registry TestValue
        {
            get { return _TestValue; }
        }

        #endregion

        protected override void OnBeforeApply()
        {
            // The slot collection is cleared and then rebuilt from quantity cells before scheme
            // cells. Each call returns the updated collection that the next call consumes.
            HandlerSlots = Propagator.ResetAssignments(HandlerSlots);
            HandlerSlots = Propagator.ApplyEachAssignments<Quantity>(HandlerSlots, _TestValue.QuantityCells);
            HandlerSlots = Propagator.ApplyEachAssignments<ColorScheme>(HandlerSlots, _TestValue.SchemeCells);
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void ResetState()
        {
            // The base reset runs first. The new Registry then replaces the old one, dropping all
            // of its cells and binding lists.
            base.ResetState();

            //類別初始化
            _TestValue = new Registry();
        }

        public override void ApplyFullState()
        {
            base.ApplyFullState();
        }

        public override void ApplyCompactState()
        {
            base.ApplyCompactState();
        }

        public override void ApplyMinimalState()
        {
            base.ApplyMinimalState();

            // After the base minimal state is applied, visibility comes from a table value.
            IsVisible = ConstantTable.ValueLookup(84688) != 0;
        }

        public override ChildControl Clone(ChildControl c)
        {
            // The child is created from EntryRegistry by the DefaultTitle key, not taken from the
            // argument c. The `as` cast gives null when the entry is not a SignalNode.
            SignalNode Child = EntryRegistry.Instance.CreateEntry(Strings.GetString(72493)) as SignalNode;
            base.Clone(Child);
            // Assigns through the PrimaryLayout override, so the layout is also written into the
            // child's HostState.Parameters.
            Child.PrimaryLayout = base.PrimaryLayout;
            Child.PrimaryParameter = PrimaryParameter;
            Child.SecondaryParameter = SecondaryParameter;
            Child.TertiaryParameter = TertiaryParameter;
            Child.bPass_TC_Number = bPass_TC_Number;
            Child.TestFailWaitting_Enable = TestFailWaitting_Enable;
            Child.MESReUpData_Enable = MESReUpData_Enable;
            Child.bResetRetryCount = bResetRetryCount;
            Child.TertiaryParameter = TertiaryParameter;
            // The ranges are Clone()d so the child gets its own range objects. The BindingOption
            // values are assigned without a Clone call.
            Child._ERSOldData = new Binding<Quantity>(Strings.GetString(78916), ParameterChannel.Clone(), bPass_TC_Number_Array);
            Child._ERSData = new Binding<ColorScheme>(Strings.GetString(78937), Test_Pass_Fail_Array.Clone(), bResetRetryCount_Array);
            Child.DefaultRange = DefaultRange;
            Child.FallbackRange = FallbackRange;
            return Child;
        }

        public bool IsLoaded
        {
            get { return isLoaded; }
        }

        public override bool ProcessRequest(IGalleryEvents c)
        {
            // Order matters: SingletonHolder62 runs before the base processing, and AttachHandlers
            // runs after it, so the State is built from values the base call has already set up.
            SingletonHolder62.Invoke(this, c);
            bool rtn = base.ProcessRequest(c);

            AttachHandlers();

            isLoaded = ConstantTable.ValueLookup(84692) != 0;
            // The result comes from a table value rather than from rtn.
            return ConstantTable.ValueLookup(84696) != 0;
        }

        public override bool Finish()
        {
            // Same transition as Exit, but it also returns a table-derived bool for the base
            // Finish contract.
            IOperatingMode = IOperatingMode.Exit();
            return ConstantTable.ValueLookup(84700) != 0;
        }

        public override string Description
        {
            // HostState.Title is set to StartQuantity in AttachHandlers, so this text follows that
            // value once attached.
            get { return HostState.Title.ToString(); }
        }

        public override string ParentTitle
        {
            get { return HostState.ModeTwo.ToText(); }
        }

        public override Quantity PrimaryLayout
        {
            // The getter reads one table index of HostState.Parameters. The setter writes
            // base.PrimaryLayout first and then a separately looked-up index, so a read returns
            // the set value only when both lookups give the same index.
            get { return HostState.Parameters[ConstantTable.ValueLookup(84704)]; }
            set
            {
                base.PrimaryLayout = value;
                HostState.Parameters[ConstantTable.ValueLookup(84708)] = value;
            }
        }

        public string StateName
        {
            get { return IOperatingMode.Name; }
        }

        /// <summary>
        /// The six transition methods each replace IOperatingMode with the state the current one
        /// returns. AttachHandlers wires Pause to Stopped, Resume to Started, Complete to Resumed
        /// and Update to EventBinder. As a result, Resume calls Finish and Complete calls Recover
        /// on the state.
        /// </summary>
        public void Enter()
        {
            IOperatingMode = IOperatingMode.Enter();
        }

        public void Exit()
        {
            IOperatingMode = IOperatingMode.Exit();
        }

        public void Pause()
        {
            IOperatingMode = IOperatingMode.Skip();
        }

        public void Resume()
        {
            IOperatingMode = IOperatingMode.Finish();
        }

        public void Update()
        {
            IOperatingMode = IOperatingMode.Step();
        }

        public void Complete()
        {
            IOperatingMode = IOperatingMode.Recover();
        }

        #region Private Methods

        private void InitializeState()
        {
            // owner must be set before any HandleComplete can lock on it. Flags is then sized and
            // filled from table values, and ResetState creates the first Registry before the base
            // layout is stored into the first State.
            owner = InstanceHolder105.Invoke();
            HostState = new State();
            Flags = new bool[ConstantTable.ValueLookup(84712)];
            SetAllFlags(ConstantTable.ValueLookup(84716) != 0);
            ResetState();
            HostState.Parameters[ConstantTable.ValueLookup(84720)] = base.PrimaryLayout;
        }

        private void AttachHandlers()
        {
            // Rebuilds everything from scratch: a new Registry, a new State wired to it, the two
            // callbacks, and a copy of each current option value. The State must be complete
            // before StartState2 wraps it and before the events are subscribed, because any event
            // then advances IOperatingMode. Running this twice subscribes each handler twice.
            ResetState();
            HostState = new State();
            HostState.RegistryRef = _TestValue;
            HostState.OnComplete = new CompletionHandler(HandleComplete);
            HostState.OnData = new Emitter(WriteMessage);
            HostState.Source = Settings;
            HostState.Target = Preferences;
            HostState.IsDirty = ConstantTable.ValueLookup(84724) != 0;
            HostState.Parameters[ConstantTable.ValueLookup(84728)] = base.PrimaryLayout;
            HostState.Parameters[ConstantTable.ValueLookup(84732)] = base.SecondaryLayout;
            // Snapshot keeps the layouts from attach time, while Parameters is overwritten later
            // by the PrimaryLayout setter and DetachHandlers.
            HostState.Snapshot[ConstantTable.ValueLookup(84736)] = base.PrimaryLayout;
            HostState.Snapshot[ConstantTable.ValueLookup(84740)] = base.SecondaryLayout;
            HostState.Fourth = base.TertiaryLayout;
            HostState.Choice = Renderer;
            HostState.ModeOne = SelectedChoice;
            HostState.Fifth = StartQuantity;
            HostState.Primary = _Test_Result.Value;
            HostState.Secondary = _Test_Pass_Fail.Value;
            HostState.Tertiary = _Fail_Data.Value;
            HostState.ActiveRange = _MESReUpData_Enable.Value;
            HostState.Fallback = _Key_SN_ReUpData_Enable.Value;
            HostState.Default = _UnpackWay.Value;
            HostState.Selected = _bPass_TC_Number.Value;
            HostState.Mode = _TestFailWaitting_Enable.Value;
            HostState.CurrentMode = _bResetRetryCount.Value;
            HostState.RangeRoute = _ERSData.Items;
            HostState.ParameterRoute = _ERSOldData.Items;
            // Title and ModeTwo reuse StartQuantity and SelectedChoice, the same values given to
            // Fifth and ModeOne. Description and ParentTitle read them.
            HostState.Title = StartQuantity;
            HostState.ModeTwo = SelectedChoice;
            HostState.Parameters[ConstantTable.ValueLookup(84744)] = base.PrimaryLayout;
            HostState.Outcome = (MessageKind)ConstantTable.ValueLookup(84748);
            HostState.Outcomes = KindList;
            // This is the static ContentPage.SharedFlags array that the Registry constructor also
            // reads for cell alignment, not this node's own Flags.
            HostState.Flags = ContentPage.SharedFlags;
            IOperatingMode = new StartState2(HostState);
            EventBinder.Register(new EventBinder.HandlerWrapper(Update));
            AppController.Current.Stopped += new AppController.StopHandler(Pause);
            AppController.Current.Started += new AppController.StartHandler(Resume);
            AppController.Current.Resumed += new AppController.ResumeHandler(Complete);
            // Entering last means the first state starts with a complete State and live
            // subscriptions.
            IOperatingMode = IOperatingMode.Enter();
        }

        private void DetachHandlers()
        {
            // The current base layout is stored before unsubscribing. The AppController removals
            // use new delegate instances, which match the added ones because they wrap the same
            // methods on this instance.
            HostState.Parameters[ConstantTable.ValueLookup(84752)] = base.PrimaryLayout;
            AppController.Current.Stopped -= new AppController.StopHandler(Pause);
            AppController.Current.Started -= new AppController.StartHandler(Resume);
            EventBinder.Unregister(new EventBinder.HandlerWrapper(Update));
            AppController.Current.Resumed -= new AppController.ResumeHandler(Complete);
        }

        private void HandleComplete()
        {
            // Only a dirty State takes the lock and reports. A clean one falls through to the
            // delayed Schedule call below.
            if (HostState.IsDirty)
            {
                object aalock = owner;
                // locktaken starts from a table value and is passed by ref to DeltaHolder. The
                // finally block releases owner through ServiceHolder038 only when locktaken is
                // true afterwards.
                bool locktaken = ConstantTable.ValueLookup(84756) != 0;
                try
                {
                    DeltaHolder.Invoke(aalock, ref locktaken);
                    if (isLoaded)
                    {
                        isLoaded = ConstantTable.ValueLookup(84760) != 0;
                        DetachHandlers();
                        CurrentKind = HostState.Outcome;
                        // CurrentKind is set from HostState.Outcome before ReportStatus, so the
                        // report and the branch below use the same kind.
                        ReportStatus(CurrentKind);
                        if (CurrentKind != default(MessageKind))
                        {
                            bool notify = ConstantTable.ValueLookup(84764) != 0;
                            MessageKind kind = CurrentKind;
                            // The kind is shifted by a table offset k. Kinds k and k+1 retry; k+2
                            // through k+7 and k+9 reject; anything else, such as k+8 or a value
                            // below k, proceeds. Every branch first calls Prepare with notify and
                            // StatusText.
                            switch ((int)kind - ConstantTable.ValueLookup(84768))
                            {
                                case 0:
                                case 1:
                                    ServiceHolder124.Invoke(this).Prepare(ref notify, StatusText);
                                    ServiceHolder124.Invoke(this).Retry();
                                    return;
                                case 2:
                                case 3:
                                case 4:
                                case 5:
                                case 6:
                                case 7:
                                case 9:
                                    ServiceHolder124.Invoke(this).Prepare(ref notify, StatusText);
                                    ServiceHolder124.Invoke(this).Reject();
                                    return;
                                default:
                                    ServiceHolder124.Invoke(this).Prepare(ref notify, StatusText);
                                    ServiceHolder124.Invoke(this).Proceed();
                                    return;
                            }
                        }
                        // Reached only when CurrentKind equals the default MessageKind; Proceed is
                        // then called without Prepare.
                        ServiceHolder124.Invoke(this).Proceed();
                    }
                }
                finally
                {
                    if (locktaken) ServiceHolder038.Invoke(aalock);
                }
            }
            else
            {
                // No lock is taken on this path. A delay is read from the table and passed both as
                // a number and as its text.
                float doTime = ConstantTable.FloatLookup(84772);
                ServiceHolder124.Invoke(this).Schedule(doTime, doTime.ToString());
            }
        }

        #endregion

        /// <summary>
        /// Holds per-index storage: one binding list, one quantity cell and one scheme cell per
        /// index. The array sizes and the loop start, end and step come from separate lookups, so
        /// the loop end must not exceed any array length.
        /// </summary>
        public sealed class Registry
        {
            private List<Binding>[] _FunInputValue;
            private Cell<Quantity>[] _TestResult_Array;
            private Cell<ColorScheme>[] _TestPass_Fail_Array;

            /// <summary>
            /// Each instance builds its own four options from table defaults plus a third numeric
            /// argument. No code in Registry adds entries to the FunInputValue lists.
            /// </summary>
            public sealed class Binding
            {
                public Option<Quantity> ParameterSlot = new Option<Quantity>(Strings.GetString(78916), new Quantity(ConstantTable.LabelLookup(110560), (Quantity.ConditionKind)ConstantTable.ValueLookup(110568)), ConstantTable.ValueLookup(110572));
                public Option<ColorScheme> MinRange = new Option<ColorScheme>(Strings.GetString(78937), new ColorScheme(ConstantTable.LabelLookup(110576), ConstantTable.LabelLookup(110584), (ColorScheme.RangeKind)ConstantTable.ValueLookup(110592)), ConstantTable.ValueLookup(110596));
                public Option<ColorScheme> MaxRange = new Option<ColorScheme>(Strings.GetString(90063), new ColorScheme(ConstantTable.LabelLookup(110600), ConstantTable.LabelLookup(110608), (ColorScheme.RangeKind)ConstantTable.ValueLookup(110616)), ConstantTable.ValueLookup(110620));
                public Option<ColorScheme> StepRange = new Option<ColorScheme>(Strings.GetString(90086), new ColorScheme(ConstantTable.LabelLookup(110624), ConstantTable.LabelLookup(110632), (ColorScheme.RangeKind)ConstantTable.ValueLookup(110640)), ConstantTable.ValueLookup(110644));
            }

            public Registry()
            {
                _FunInputValue = new List<Binding>[ConstantTable.ValueLookup(109564)];
                _TestResult_Array = new Cell<Quantity>[ConstantTable.ValueLookup(109568)];
                _TestPass_Fail_Array = new Cell<ColorScheme>[ConstantTable.ValueLookup(109572)];

                for (int i = ConstantTable.ValueLookup(109576); i < ConstantTable.ValueLookup(109640); i += ConstantTable.ValueLookup(109636))
                {
                    _FunInputValue[i] = new List<Binding>();
                    _TestResult_Array[i] = new Cell<Quantity>(Strings.GetString(78916), new Quantity(ConstantTable.LabelLookup(109580), (Quantity.ConditionKind)ConstantTable.ValueLookup(109588)), ConstantTable.ValueLookup(109592) != 0);
                    // Each cell's alignment depends on ContentPage.SharedFlags at the same index,
                    // and the quantity and scheme cells pick their table values in opposite
                    // branches. SharedFlags must have an entry for every index the loop visits.
                    _TestResult_Array[i].Align = (Alignment)(!ContentPage.SharedFlags[i] ? ConstantTable.ValueLookup(109596) : ConstantTable.ValueLookup(109600));
                    _TestPass_Fail_Array[i] = new Cell<ColorScheme>(Strings.GetString(78937), new ColorScheme(ConstantTable.LabelLookup(109604), ConstantTable.LabelLookup(109612), (ColorScheme.RangeKind)ConstantTable.ValueLookup(109620)), ConstantTable.ValueLookup(109624) != 0);
                    _TestPass_Fail_Array[i].Align = (Alignment)(ContentPage.SharedFlags[i] ? ConstantTable.ValueLookup(109632) : ConstantTable.ValueLookup(109628));
                }
            }

            #region Properties

            /// <summary>
            /// The only settable array. Replacing it leaves QuantityCells and SchemeCells
            /// untouched.
            /// </summary>
            public List<Binding>[] FunInputValue
            {
                get { return _FunInputValue; }
                set { _FunInputValue = value; }
            }

            public Cell<Quantity>[] QuantityCells
            {
                get { return _TestResult_Array; }
            }

            public Cell<ColorScheme>[] SchemeCells
            {
                get { return _TestPass_Fail_Array; }
            }
            #endregion
        }

        /// <summary>
        /// A plain field bag shared between the node and StartState2. Parameters and Snapshot are
        /// allocated with table sizes on creation, so each index the node writes must fall within
        /// them.
        /// </summary>
        public sealed class State
        {
            public CompletionHandler OnComplete;
            public Emitter OnData;
            public bool IsDirty;
            public Alignment CurrentPhase;
            public Registry RegistryRef;
            public UserSettings Source;
            public UserPreferences Target;
            public AxisKind Choice;
            public Quantity Primary;
            public Quantity Secondary;
            public Quantity Tertiary;
            public Quantity Fourth;
            public Quantity Fifth;
            public Quantity Title;
            public Choice Mode;
            public ColorScheme ActiveRange;
            public ColorScheme Fallback;
            public ColorScheme Default;
            public AxisKind Selected;
            public BindingOption CurrentMode;
            public Choice ModeOne;
            public Choice ModeTwo;
            public bool IsReady;
            public bool IsLocked;
            public uint Revision;
            public Range<ColorScheme> RangeRoute;
            public Range<Quantity> ParameterRoute;
            public ContentPage.MessageKind[] Outcomes;
            public ContentPage.MessageKind Outcome;
            public bool[] Flags;
            public Quantity[] Parameters = new Quantity[ConstantTable.ValueLookup(109644)];
            public Quantity[] Snapshot = new Quantity[ConstantTable.ValueLookup(109648)];
        }

        /// <summary>
        /// Signature of State.OnData, which AttachHandlers binds to WriteMessage.
        /// </summary>
        public delegate void Emitter(string Data);

        /// <summary>
        /// Signature of State.OnComplete, which AttachHandlers binds to HandleComplete.
        /// </summary>
        public delegate void CompletionHandler();
    }
}
