using System;
using System.Collections.Generic;

namespace App
{
    public sealed partial class DeviceChannel : ContentPage
    {
        private static string text01;
        private static string text02;
        private static string text03;
        private static string text04;
        private static string text05;
        private static string text06;
        private static string text07;
        private static string text08;
        private static string text09;
        private static string text10;
        private static string text11;
        private static string text12;
        private static string text13;
        private static string text14;
        private static string text15;
        private Setting<bool> HeaderVisible;
        private Setting<bool> FooterVisible;
        private Option<AxisKind> paramNowDec01;
        private Option<AxisKind> paramNowDec02;
        private Option<AxisKind> paramNowDec03;
        private Option<AxisKind> paramNowDec04;
        private Option<Choice> paramNowDec05;
        private Option<ColorScheme> paramNowDec07;
        private Setting<ColorScheme> paramNowDec08;
        private Option<BindingOption> paramNowDec09;
        private Setting<ColorScheme> paramNowDec10;
        private Binding<AxisKind> paramSetDec01;
        private Binding<ColorScheme> paramSetDec02;
        private DeviceChannel.TagTable tagTable;
        private bool isLoaded;
        private DeviceChannel.ChannelSnapshot HostState;
        private ParserState3 IOperatingMode;
        private object owner;
        public DeviceChannel()
        {
            this.HeaderVisible = new Setting<bool>(Strings.GetString(78233), ConstantTable.ValueLookup(85708) != 0);
            this.FooterVisible = new Setting<bool>(Strings.GetString(78264), ConstantTable.ValueLookup(85712) != 0);
            this.paramNowDec01 = new Option<AxisKind>(Strings.GetString(78954), new AxisKind(ConstantTable.LabelLookup(85716), (AxisKind.BoundKind)ConstantTable.ValueLookup(85724)));
            this.paramNowDec02 = new Option<AxisKind>(Strings.GetString(78979), new AxisKind(ConstantTable.LabelLookup(85728), (AxisKind.BoundKind)ConstantTable.ValueLookup(85736)));
            this.paramNowDec03 = new Option<AxisKind>(Strings.GetString(79470), new AxisKind(ConstantTable.LabelLookup(85740), (AxisKind.BoundKind)ConstantTable.ValueLookup(85748)));
            this.paramNowDec04 = new Option<AxisKind>(Strings.GetString(79128), new AxisKind(ConstantTable.LabelLookup(85752), (AxisKind.BoundKind)ConstantTable.ValueLookup(85760)));
            this.paramNowDec05 = new Option<Choice>(Strings.GetString(79039), new Choice(ConstantTable.LabelLookup(85764), (Choice.FormatKind)ConstantTable.ValueLookup(85772)));
            this.paramNowDec07 = new Option<ColorScheme>(Strings.GetString(79066), new ColorScheme(ConstantTable.LabelLookup(85776), ConstantTable.LabelLookup(85784), (ColorScheme.RangeKind)ConstantTable.ValueLookup(85792)));
            this.paramNowDec08 = new Setting<ColorScheme>(Strings.GetString(79089), new ColorScheme(ConstantTable.LabelLookup(85796), ConstantTable.LabelLookup(85804), (ColorScheme.RangeKind)ConstantTable.ValueLookup(85812)));
            this.paramNowDec09 = new Option<BindingOption>(Strings.GetString(79151), new BindingOption(ConstantTable.LabelLookup(85816), (BindingOption.FlagKind)ConstantTable.ValueLookup(85824)));
            this.paramNowDec10 = new Setting<ColorScheme>(Strings.GetString(79186), new ColorScheme(ConstantTable.LabelLookup(85828), ConstantTable.LabelLookup(85836), (ColorScheme.RangeKind)ConstantTable.ValueLookup(85844)));
            this.paramSetDec01 = new Binding<AxisKind>(Strings.GetString(79453), new Range<AxisKind>(new AxisKind(ConstantTable.LabelLookup(85848), (AxisKind.BoundKind)ConstantTable.ValueLookup(85856)), new AxisKind(ConstantTable.LabelLookup(85860), (AxisKind.BoundKind)ConstantTable.ValueLookup(85868))), new BindingOption(ConstantTable.LabelLookup(85872), (BindingOption.FlagKind)ConstantTable.ValueLookup(85880)));
            this.paramSetDec02 = new Binding<ColorScheme>(Strings.GetString(78937), new Range<ColorScheme>(new ColorScheme(ConstantTable.LabelLookup(85884), ConstantTable.LabelLookup(85892), (ColorScheme.RangeKind)ConstantTable.ValueLookup(85900)), new ColorScheme(ConstantTable.LabelLookup(85904), ConstantTable.LabelLookup(85912), (ColorScheme.RangeKind)ConstantTable.ValueLookup(85920))), new BindingOption(ConstantTable.LabelLookup(85924), (BindingOption.FlagKind)ConstantTable.ValueLookup(85932)));
            this.Initialize();
            base.Title = Localizer.Translate(Strings.GetString(79501));
        }
        public override string DefaultTitle { get { return Strings.GetString(72500); } }
        public AxisKind ParamNowDec01
        {
            get { return this.paramNowDec01.Value; }
            set { this.paramNowDec01.Value = value; }
        }
        public AxisKind ParamNowDec02
        {
            get { return this.paramNowDec02.Value; }
            set { this.paramNowDec02.Value = value; }
        }
        public AxisKind ParamNowDec03
        {
            get { return this.paramNowDec03.Value; }
            set { this.paramNowDec03.Value = value; }
        }
        public AxisKind ParamNowDec04
        {
            get { return this.paramNowDec04.Value; }
            set { this.paramNowDec04.Value = value; }
        }
        public Choice ParamNowDec05
        {
            get { return this.paramNowDec05.Value; }
            set { this.paramNowDec05.Value = value; }
        }
        public ColorScheme ParamNowDec07
        {
            get { return this.paramNowDec07.Value; }
            set { this.paramNowDec07.Value = value; }
        }
        public ColorScheme ParamNowDec08
        {
            get { return this.paramNowDec08.Value; }
            set { this.paramNowDec08.Value = value; }
        }
        public BindingOption ParamNowDec09
        {
            get { return this.paramNowDec09.Value; }
            set { this.paramNowDec09.Value = value; }
        }
        public ColorScheme ParamNowDec10
        {
            get { return this.paramNowDec10.Value; }
            set { this.paramNowDec10.Value = value; }
        }
        public Range<AxisKind> ParamSetDec01Range
        {
            get { return this.paramSetDec01.Items; }
            set
            {
                this.paramSetDec01.Items = value;
                Propagator.PropagateNodes<AxisKind>(ConstantTable.ValueLookup(85436), this.tagTable.OutputSlots, value);
            }
        }
        public BindingOption ParamSetDec01Mode
        {
            get { return this.paramSetDec01.Mode; }
            set { this.paramSetDec01.Mode = value; }
        }
        public Range<ColorScheme> ParamSetDec02Range
        {
            get { return this.paramSetDec02.Items; }
            set
            {
                this.paramSetDec02.Items = value;
                Propagator.PropagateNodes<ColorScheme>(ConstantTable.ValueLookup(85440), this.tagTable.TextSlots, value);
            }
        }
        public BindingOption ParamSetDec02Mode
        {
            get { return this.paramSetDec02.Mode; }
            set { this.paramSetDec02.Mode = value; }
        }
        public DeviceChannel.TagTable Tags
        {
            get { return this.tagTable; }
        }
        protected override void OnBeforeApply()
        {
            this.HandlerSlots = Propagator.ResetAssignments(this.HandlerSlots);
            this.HandlerSlots = Propagator.ApplyEachAssignments<AxisKind>(this.HandlerSlots, this.tagTable.OutputSlots);
            this.HandlerSlots = Propagator.ApplyEachAssignments<ColorScheme>(this.HandlerSlots, this.tagTable.TextSlots);
        }
        public override void ResetState()
        {
            base.ResetState();
            this.tagTable = new DeviceChannel.TagTable(base.Renderer);
        }
        public override ChildControl Clone(ChildControl item)
        {
            DeviceChannel copy = EntryRegistry.Instance.Create(Strings.GetString(72500)) as DeviceChannel;
            copy.HostState.currentValue = base.Renderer;
            base.Clone(copy);
            copy.ParamNowDec01 = this.ParamNowDec01;
            copy.ParamNowDec02 = this.ParamNowDec02;
            copy.ParamNowDec03 = this.ParamNowDec03;
            copy.ParamNowDec04 = this.ParamNowDec04;
            copy.ParamNowDec05 = this.ParamNowDec05;
            copy.ParamNowDec07 = this.ParamNowDec07;
            copy.ParamNowDec09 = this.ParamNowDec09;
            copy.paramSetDec01 = new Binding<AxisKind>(Strings.GetString(79453), this.paramSetDec01.Items.Clone(), this.paramSetDec01.Mode);
            copy.paramSetDec02 = new Binding<ColorScheme>(Strings.GetString(78937), this.paramSetDec02.Items.Clone(), this.paramSetDec02.Mode);
            copy.ParamNowDec10 = this.ParamNowDec10;
            copy.ParamNowDec08 = this.ParamNowDec08;
            return copy;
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
            this.IsCacheable = (ConstantTable.ValueLookup(85656) != 0);
        }
        public bool IsLoaded
        {
            get { return this.isLoaded; }
        }
        public override bool ProcessRequest(IGalleryEvents request)
        {
            SingletonHolder62.Invoke(this, request);
            bool result = base.ProcessRequest(request);
            this.BuildSnapshot();
            this.isLoaded = (ConstantTable.ValueLookup(85660) != 0);
            return ConstantTable.ValueLookup(85664) != 0;
        }
        public override bool Finish()
        {
            this.IOperatingMode = this.IOperatingMode.Fail();
            this.DetachEvents();
            return ConstantTable.ValueLookup(85668) != 0;
        }
        public string ModeText
        {
            get { return this.IOperatingMode.Label; }
        }
        public override string Description { get { return this.HostState.baseData.ToString(); } }
        public override string ParentTitle { get { return this.HostState.initChoice.ToText(); } }
        public override AxisKind Renderer { get { return this.HostState.currentValue; } set { base.Renderer = value; } }
        public void EnterMode()
        {
            this.IOperatingMode = this.IOperatingMode.Peek();
        }
        public void PauseMode()
        {
            this.IOperatingMode = this.IOperatingMode.Fail();
        }
        public void StopMode()
        {
            this.IOperatingMode = this.IOperatingMode.Advance();
        }
        public void ResumeMode()
        {
            this.IOperatingMode = this.IOperatingMode.Idle();
        }
        public void FaultMode()
        {
            this.IOperatingMode = this.IOperatingMode.Rewind();
        }
        public void ResetMode()
        {
            this.IOperatingMode = this.IOperatingMode.Complete();
        }
        private void Initialize()
        {
            this.owner = InstanceHolder105.Invoke();
            this.HostState = new DeviceChannel.ChannelSnapshot();
            this.Flags = new bool[ConstantTable.ValueLookup(85672)];
            this.SetAllFlags(ConstantTable.ValueLookup(85676) != 0);
            this.ResetState();
            this.HostState.currentValue = base.Renderer;
        }
        private void BuildSnapshot()
        {
            this.ResetState();
            this.HostState = new DeviceChannel.ChannelSnapshot();
            this.HostState.tags = this.tagTable;
            this.HostState.changedHandler = new DeviceChannel.ChangedHandler(this.OnDataChanged);
            this.HostState.dataHandler = new DeviceChannel.DataHandler(this.WriteMessage);
            this.HostState.settings = this.Settings;
            this.HostState.preferences = this.Preferences;
            this.HostState.hasChanged = (ConstantTable.ValueLookup(85680) != 0);
            this.HostState.initialValue = this.InitialValue;
            this.HostState.currentValue = base.Renderer;
            this.HostState.parameterValue = base.Renderer;
            this.HostState.lowLimitChoice = this.LowLimitChoice;
            this.HostState.lowLimit = this.LowLimit;
            this.HostState.nowDec01 = this.paramNowDec01.Value;
            this.HostState.nowDec02 = this.paramNowDec02.Value;
            this.HostState.nowDec03 = this.paramNowDec03.Value;
            this.HostState.nowDec07 = this.paramNowDec07.Value;
            this.HostState.nowDec04 = this.paramNowDec04.Value;
            this.HostState.nowDec08 = this.paramNowDec08.Value;
            this.HostState.nowDec10 = this.paramNowDec10.Value;
            this.HostState.nowDec05 = this.paramNowDec05.Value;
            this.HostState.nowDec09 = this.paramNowDec09.Value;
            this.HostState.setDec01Range = this.paramSetDec01.Items;
            this.HostState.setDec02Range = this.paramSetDec02.Items;
            this.HostState.status = (ContentPage.MessageKind)ConstantTable.ValueLookup(85684);
            this.HostState.indicators = ContentPage.Indicators;
            this.HostState.statusHistory = this.KindList;
            this.IOperatingMode = new ReadyState2(this.HostState);
            this.DetachEvents();
            EventBinder.Subscribe(new EventBinder.HandlerWrapper(this.FaultMode));
            AppController.Instance.Stopped += new AppController.StopHandler(this.StopMode);
            AppController.Instance.Started += new AppController.StartHandler(this.ResumeMode);
            AppController.Instance.Resumed += new AppController.ResumeHandler(this.ResetMode);
            this.IOperatingMode = this.IOperatingMode.Peek();
        }
        private void DetachEvents()
        {
            AppController.Instance.Stopped -= new AppController.StopHandler(this.StopMode);
            AppController.Instance.Started -= new AppController.StartHandler(this.ResumeMode);
            EventBinder.Unsubscribe(new EventBinder.HandlerWrapper(this.FaultMode));
            AppController.Instance.Resumed -= new AppController.ResumeHandler(this.ResetMode);
        }
        private void OnDataChanged()
        {
            if (this.HostState.hasChanged)
            {
                object o = this.owner;
                bool lockTaken = ConstantTable.ValueLookup(85688) != 0;
                try
                {
                    DeltaHolder.Invoke(o, ref lockTaken);
                    if (this.isLoaded)
                    {
                        this.isLoaded = ConstantTable.ValueLookup(85692) != 0;
                        this.DetachEvents();
                        this.CurrentKind = this.HostState.status;
                        this.ReportStatus(this.CurrentKind);
                        if (this.CurrentKind != 0)
                        {
                            bool controllingOutputSource = ConstantTable.ValueLookup(85696) != 0;
                            ContentPage.MessageKind kind = this.CurrentKind;
                            switch ((int)kind - ConstantTable.ValueLookup(85700))
                            {
                                case 0:
                                case 1:
                                    ServiceHolder124.Invoke(this).SelectOutput(ref controllingOutputSource, this.OutputTarget);
                                    ServiceHolder124.Invoke(this).ShowFull();
                                    break;
                                case 2:
                                case 3:
                                case 4:
                                case 5:
                                case 6:
                                case 7:
                                case 9:
                                    ServiceHolder124.Invoke(this).SelectOutput(ref controllingOutputSource, this.OutputTarget);
                                    ServiceHolder124.Invoke(this).ShowCompact();
                                    break;
                                default:
                                    ServiceHolder124.Invoke(this).SelectOutput(ref controllingOutputSource, this.OutputTarget);
                                    ServiceHolder124.Invoke(this).ShowDefault();
                                    break;
                            }
                        }
                        else
                        {
                            ServiceHolder124.Invoke(this).ShowDefault();
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        ServiceHolder038.Invoke(o);
                    }
                }
            }
            else
            {
                float currentTextWidth = ConstantTable.FloatLookup(85704);
                ServiceHolder124.Invoke(this).ShowValue(currentTextWidth, currentTextWidth.ToString());
            }
        }
        public sealed class TagTable
        {
            private List<DeviceChannel.TagTable.TagBucket>[] bucketLists;
            private Cell<AxisKind>[] outputSlots;
            private Cell<ColorScheme>[] textSlots;
            public TagTable(AxisKind value)
            {
                this.bucketLists = new List<DeviceChannel.TagTable.TagBucket>[ConstantTable.ValueLookup(109652)];
                this.outputSlots = new Cell<AxisKind>[ConstantTable.ValueLookup(109656)];
                this.textSlots = new Cell<ColorScheme>[ConstantTable.ValueLookup(109660)];
                for (int i = ConstantTable.ValueLookup(109664); i < ConstantTable.ValueLookup(109688); i += ConstantTable.ValueLookup(109684))
                {
                    this.bucketLists[i] = new List<DeviceChannel.TagTable.TagBucket>();
                    this.outputSlots[i] = new Cell<AxisKind>(Strings.GetString(79453));
                    Cell<AxisKind> cell = outputSlots[i];

                    int alignmentValue;
                    if (!ContentPage.Indicators[i])
                    {
                        alignmentValue = ConstantTable.ValueLookup(109668);
                    }
                    else
                    {
                        alignmentValue = ConstantTable.ValueLookup(109672);
                    }
                    cell.Alignment = (Alignment)(alignmentValue);

                    this.textSlots[i] = new Cell<ColorScheme>(Strings.GetString(78937));
                    this.textSlots[i].Alignment = (Alignment)(ContentPage.Indicators[i] ? ConstantTable.ValueLookup(109680) : ConstantTable.ValueLookup(109676));
                }
            }
            public List<DeviceChannel.TagTable.TagBucket>[] Buckets
            {
                get { return this.bucketLists; }
                set { this.bucketLists = value; }
            }
            public Cell<AxisKind>[] OutputSlots
            {
                get { return this.outputSlots; }
            }
            public Cell<ColorScheme>[] TextSlots
            {
                get { return this.textSlots; }
            }
            public sealed class TagBucket
            {
                public Option<AxisKind> firstBucketTag = new Option<AxisKind>(Strings.GetString(79453), new AxisKind(ConstantTable.LabelLookup(110648), (AxisKind.BoundKind)ConstantTable.ValueLookup(110656)), ConstantTable.ValueLookup(110660));
                public Option<AxisKind> secondBucketTag = new Option<AxisKind>(Strings.GetString(79453), new AxisKind(ConstantTable.LabelLookup(110664), (AxisKind.BoundKind)ConstantTable.ValueLookup(110672)), ConstantTable.ValueLookup(110676));
                public Option<ColorScheme> bucketTextTag = new Option<ColorScheme>(Strings.GetString(78937), new ColorScheme(ConstantTable.LabelLookup(110680), ConstantTable.LabelLookup(110688), (ColorScheme.RangeKind)ConstantTable.ValueLookup(110696)), ConstantTable.ValueLookup(110700));
                public Option<ColorScheme> bucketTextTagTwo = new Option<ColorScheme>(Strings.GetString(90063), new ColorScheme(ConstantTable.LabelLookup(110704), ConstantTable.LabelLookup(110712), (ColorScheme.RangeKind)ConstantTable.ValueLookup(110720)), ConstantTable.ValueLookup(110724));
                public Option<ColorScheme> bucketTextTagThree = new Option<ColorScheme>(Strings.GetString(90086), new ColorScheme(ConstantTable.LabelLookup(110728), ConstantTable.LabelLookup(110736), (ColorScheme.RangeKind)ConstantTable.ValueLookup(110744)), ConstantTable.ValueLookup(110748));
            }
        }
        public sealed partial class ChannelSnapshot
        {
            public DeviceChannel.ChangedHandler changedHandler;
            public DeviceChannel.DataHandler dataHandler;
            public bool hasChanged;
            public Alignment info;
            public DeviceChannel.TagTable tags;
            public UserSettings settings;
            public UserPreferences preferences;
            public AxisKind currentValue;
            public AxisKind parameterValue;
            public AxisKind nowDec01;
            public AxisKind nowDec02;
            public AxisKind nowDec03;
            public Quantity initialValue;
            public Quantity lowLimit;
            public Quantity baseData;
            public Choice nowDec05;
            public ColorScheme nowDec07;
            public ColorScheme nowDec08;
            public ColorScheme nowDec10;
            public AxisKind nowDec04;
            public ColorScheme spareScheme;
            public AxisKind spareAxis;
            public BindingOption nowDec09;
            public Choice lowLimitChoice;
            public Choice initChoice;
            public ContentPage.MessageKind status;
            public bool cancelled;
            public bool spareFlag;
            public int spareCount;
            public Range<ColorScheme> setDec02Range;
            public Range<AxisKind> setDec01Range;
            public bool[] indicators;
            public ContentPage.MessageKind[] statusHistory;
            public int index;
            public AxisKind tolerance;
            public Quantity elapsed;
        }
        public delegate void DataHandler(string Data);
        public delegate void ChangedHandler();
    }
}
