using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;


namespace App
{
    public sealed partial class Timeline : ContentPage
    {
        public sealed class Cell
        {
            public Quantity anchor = new Quantity(ConstantTable.LabelLookup(110140), (Quantity.ConditionKind)ConstantTable.ValueLookup(110148));
            public ColorScheme span = new ColorScheme(ConstantTable.LabelLookup(110152), ConstantTable.LabelLookup(110160), (ColorScheme.RangeKind)ConstantTable.ValueLookup(110168));
            public ColorScheme spanAlt = new ColorScheme(ConstantTable.LabelLookup(110172), ConstantTable.LabelLookup(110180), (ColorScheme.RangeKind)ConstantTable.ValueLookup(110188));
            public ColorScheme spanExtra = new ColorScheme(ConstantTable.LabelLookup(110192), ConstantTable.LabelLookup(110200), (ColorScheme.RangeKind)ConstantTable.ValueLookup(110208));
        }

        public delegate void RunHandler();

        private List<Timeline.Frame> frames;
        public List<Timeline.Frame> Frames
        {
            get { return frames; }
        }
        public sealed partial class Frame
        {
            private Option<Quantity> quantityOption;
            private Option<ColorScheme> primaryScheme;
            private Option<ColorScheme> secondaryScheme;
            private Option<ColorScheme> tertiaryScheme;
            private Option<BindingOption> bindingChoice;
            private Option<Choice> choiceOption;
            private Setting<Quantity> reference;
            private Setting<bool> enabled;
            private Binding<Quantity> quantityBinding;
            private Cell<Quantity>[] measurements;
            private Cell<ColorScheme>[] schemes;
            private Cell<Quantity>[] offsets;
            private Cell<int>[] counts;
            private Cell<Quantity>[] limits;
            private Assignment[] assignments;
            public Frame(uint size)
            {
                measurements = new Cell<Quantity>
                    [(int)size];
                schemes = new Cell<ColorScheme>
                    [(int)size];
                offsets = new Cell<Quantity>
                    [(int)size];
                counts = new Cell<int>[(int)size];
                limits = new Cell<Quantity>
                    [(int)size];
                assignments = new Assignment[(int)size];
                quantityOption = new Option<Quantity>(
                    Strings.GetString(79004),
                    new Quantity(
                        ConstantTable.LabelLookup(110212), 
                        (Quantity.ConditionKind)ConstantTable.ValueLookup(110220)));
                primaryScheme = new Option<ColorScheme>(
                    Strings.GetString(79066),
                    new ColorScheme(ConstantTable.LabelLookup(110224), ConstantTable.LabelLookup(110232), (ColorScheme.RangeKind)ConstantTable.ValueLookup(110240)));
                secondaryScheme = new Option<ColorScheme>(
                    Strings.GetString(79089),
                    new ColorScheme(ConstantTable.LabelLookup(110244), ConstantTable.LabelLookup(110252), (ColorScheme.RangeKind)ConstantTable.ValueLookup(110260)));
                tertiaryScheme = new Option<ColorScheme>(
                    Strings.GetString(79186),
                    new ColorScheme(ConstantTable.LabelLookup(110264), ConstantTable.LabelLookup(110272), (ColorScheme.RangeKind)ConstantTable.ValueLookup(110280)));
                bindingChoice = new Option<BindingOption>(
                    Strings.GetString(79151),
                    new BindingOption(ConstantTable.LabelLookup(110284), (BindingOption.FlagKind)ConstantTable.ValueLookup(110292)));
                choiceOption = new Option<Choice>(
                    Strings.GetString(79039),
                    new Choice(ConstantTable.LabelLookup(110296), (Choice.FormatKind)ConstantTable.ValueLookup(110304)));
                reference = new Setting<Quantity>(
                    Strings.GetString(86854),
                    new Quantity(
                        ConstantTable.LabelLookup(110308), 
                        (Quantity.ConditionKind)ConstantTable.ValueLookup(110316)));
                enabled = new Setting<bool>(
                    Strings.GetString(86881), ConstantTable.ValueLookup(110320) != 0);
                quantityBinding = new Binding<Quantity>(
                    Strings.GetString(86825),
                    new Range<Quantity>(
                        new Quantity(
                            ConstantTable.LabelLookup(110324), (Quantity.ConditionKind)ConstantTable.ValueLookup(110332)), 
                        new Quantity(
                            ConstantTable.LabelLookup(110336), (Quantity.ConditionKind)ConstantTable.ValueLookup(110344))));
                for (uint i = (uint)ConstantTable.ValueLookup(110348);
                    i < (uint)ConstantTable.ValueLookup(110440); i += (uint)ConstantTable.ValueLookup(110436))
                {
                    measurements[(int)i] = new Cell<Quantity>(
                        Strings.GetString(78916),
                        new Quantity(
                            ConstantTable.LabelLookup(110352), (Quantity.ConditionKind)ConstantTable.ValueLookup(110360)),
                        ConstantTable.ValueLookup(110364) != 0);
                    schemes[(int)i] = new Cell<ColorScheme>(
                        Strings.GetString(78937),
                        new ColorScheme(
                            ConstantTable.LabelLookup(110368), ConstantTable.LabelLookup(110376), (ColorScheme.RangeKind)ConstantTable.ValueLookup(110384)),
                        ConstantTable.ValueLookup(110388) != 0);
                    offsets[(int)i] = new Cell<Quantity>(
                        Strings.GetString(82353),
                        new Quantity(
                            ConstantTable.LabelLookup(110392), (Quantity.ConditionKind)ConstantTable.ValueLookup(110400)), 
                        ConstantTable.ValueLookup(110404) != 0);
                    counts[(int)i] = new Cell<int>(
                        Strings.GetString(99219),
                        ConstantTable.ValueLookup(110408),
                        ConstantTable.ValueLookup(110412) != 0);
                    limits[(int)i] = new Cell<Quantity>(
                        Strings.GetString(86794),
                        new Quantity(
                            ConstantTable.LabelLookup(110416), (Quantity.ConditionKind)ConstantTable.ValueLookup(110424)), 
                        ConstantTable.ValueLookup(110428) != 0);
                    assignments[(int)i] = new Assignment(
                        Strings.GetString(22005),
                        ConstantTable.ValueLookup(110432) != 0);
                }
            }
            public Cell<Quantity>[] Measurements
            {
                get { return measurements; }
                set { measurements = value; }
            }
            public Cell<ColorScheme>[] Schemes
            {
                get { return schemes; }
                set { schemes = value; }
            }
            public Cell<Quantity>[] Offsets
            {
                get { return offsets; }
                set { offsets = value; }
            }
            public Cell<int>[] Counts
            {
                get { return counts; }
                set { counts = value; }
            }
            public Cell<Quantity>[] Limits
            {
                get { return limits; }
                set { limits = value; }
            }
            public Assignment[] Assignments
            {
                get { return assignments; }
                set { assignments = value; }
            }
            public Option<Quantity> QuantityOption
            {
                get { return quantityOption; }
                set { quantityOption = value; }
            }
            public Option<ColorScheme> PrimaryScheme
            {
                get { return primaryScheme; }
                set { primaryScheme = value; }
            }
            public Option<ColorScheme> SecondaryScheme
            {
                get { return secondaryScheme; }
                set { secondaryScheme = value; }
            }
            public Option<ColorScheme> TertiaryScheme
            {
                get { return tertiaryScheme; }
                set { tertiaryScheme = value; }
            }
            public Option<BindingOption> BindingChoice
            {
                get { return bindingChoice; }
                set { bindingChoice = value; }
            }
            public Option<Choice> ChoiceOption
            {
                get { return choiceOption; }
                set { choiceOption = value; }
            }
            public Setting<Quantity> Reference
            {
                get { return reference; }
                set { reference = value; }
            }
            public Setting<bool> Enabled
            {
                get { return enabled; }
                set { enabled = value; }
            }
            public Binding<Quantity> QuantityBinding
            {
                get { return quantityBinding; }
                set { quantityBinding = value; }
            }
        }

        private Binding<AxisKind> axisBinding;
        private List<Timeline.Cell>[] trackSet;
        private Cell<AxisKind> cursor;
        private Option<AxisKind> selectedAxis;
        private Setting<Margin> leadMargin;
        private Setting<Margin> trailMargin;
        private Option<bool> HeaderVisible;
        private Option<bool> FooterVisible;
        private Option<int> pointCount;
        protected Setting<int> count;
        protected int depth;
        private bool isLoaded;
        private Quantity baseQuantity;
        private Timeline.Snapshot HostState;
        private ParserState5 state;
        private object owner;
        public Timeline()
        {
            frames = new List<Timeline.Frame>();
            axisBinding = new Binding<AxisKind>(
                Strings.GetString(79453), 
                new Range<AxisKind>(
                new AxisKind(
                    ConstantTable.LabelLookup(98416), (AxisKind.BoundKind)ConstantTable.ValueLookup(98424)), 
                new AxisKind(
                    ConstantTable.LabelLookup(98428), (AxisKind.BoundKind)ConstantTable.ValueLookup(98436))), 
                    new BindingOption(
                    ConstantTable.LabelLookup(98440), (BindingOption.FlagKind)ConstantTable.ValueLookup(98448)), ConstantTable.ValueLookup(98452) != 0);
            trackSet = new List<Timeline.Cell>
                [ConstantTable.ValueLookup(98456)];
            selectedAxis = new Option<AxisKind>(
                Strings.GetString(79128),
                new AxisKind(
                    ConstantTable.LabelLookup(98460), (AxisKind.BoundKind)ConstantTable.ValueLookup(98468)));
            leadMargin = new Setting<Margin>(
                Strings.GetString(82550), new Margin(
                    ConstantTable.LabelLookup(98472), (Margin.MarkerKind)ConstantTable.ValueLookup(98480)));
            trailMargin = new Setting<Margin>(
                Strings.GetString(82577),
                new Margin(
                    ConstantTable.LabelLookup(98484), (Margin.MarkerKind)ConstantTable.ValueLookup(98492)));
            cursor = new Cell<AxisKind>(
                Strings.GetString(79453),
                new AxisKind(
                    ConstantTable.LabelLookup(98496), (AxisKind.BoundKind)ConstantTable.ValueLookup(98504)),
                    ConstantTable.ValueLookup(98508), ConstantTable.ValueLookup(98512) != 0);
            HeaderVisible = new Option<bool>(
                Strings.GetString(78233));
            FooterVisible = new Option<bool>
                (Strings.GetString(78264));
            pointCount = new Option<int>(Strings.GetString(86916), ConstantTable.ValueLookup(98516));
            count = new Setting<int>(
                Strings.GetString(82525),
                ConstantTable.ValueLookup(98520));
            baseQuantity = new Quantity(
                ConstantTable.LabelLookup(98524), (Quantity.ConditionKind)ConstantTable.ValueLookup(98532));
            Initialize();
        }

        public override string DefaultTitle
        {
            get
            {
                return Strings.GetString(72530);
            }
        }

        protected override void OnBeforeApply()
        {
            HandlerSlots = Propagator.ResetAssignments(
                HandlerSlots);
            for (int slot = ConstantTable.ValueLookup(97752);
                slot < ConstantTable.ValueLookup(97768);
                slot += ConstantTable.ValueLookup(97764))
            {
                int frameIndex = ConstantTable.ValueLookup(97756);
                while (frameIndex < Depth)
                {
                    Alignment merged = Propagator.Combine(
                        HandlerSlots[slot].Value,
                        frames[frameIndex].Assignments[slot].Value);
                    HandlerSlots[slot].Value = merged;
                    frameIndex += ConstantTable.ValueLookup(97760);
                }
            }
        }

        public AxisKind SelectedAxis
        {
            get { return selectedAxis.Value; }
            set { selectedAxis.Value = value; }
        }

        public int Count
        {
            get { return count.Value; }
            set { count.Value = value; }
        }

        public int Depth
        {
            get { return depth; }
            set { depth = value; }
        }

        public override void ResetState()
        {
            base.ResetState();
            cursor.Value = new AxisKind(
                ConstantTable.LabelLookup(98164), (AxisKind.BoundKind)ConstantTable.ValueLookup(98172));
            cursor.State =
                (Alignment)ConstantTable.ValueLookup(98176);
            IsEnabled = ConstantTable.ValueLookup(98180) != 0;
            for (int track = ConstantTable.ValueLookup(98184);
                track < trackSet.Length; track += ConstantTable.ValueLookup(98296))
            {
                trackSet[track] = new List<Timeline.Cell>();
                int item = ConstantTable.ValueLookup(98188);
                while (item < trackSet[track].Count)
                {
                    trackSet[track][item].anchor = new Quantity(
                        ConstantTable.LabelLookup(98192), 
                        (Quantity.ConditionKind)ConstantTable.ValueLookup(98200));
                    trackSet[track][item].span = new ColorScheme(
                        ConstantTable.LabelLookup(98204), ConstantTable.LabelLookup(98212), 
                        (ColorScheme.RangeKind)ConstantTable.ValueLookup(98220));
                    item += ConstantTable.ValueLookup(98224);
                }
                int index = ConstantTable.ValueLookup(98228);
                while (index < frames.Count)
                {
                    frames[index].Schemes[track].Value = new ColorScheme(
                        ConstantTable.LabelLookup(98232), ConstantTable.LabelLookup(98240), (ColorScheme.RangeKind)ConstantTable.ValueLookup(98248));
                    frames[index].Measurements[track].Value = new Quantity(
                        frames[index].Reference.Value.
                        GetValue((Quantity.ConditionKind)ConstantTable.ValueLookup(98252)), 
                            (Quantity.ConditionKind)ConstantTable.ValueLookup(98256));
                    frames[index].Schemes[track].State =
                        (Alignment)ConstantTable.ValueLookup(98260);
                    frames[index].Measurements[track].State =
                        (Alignment)ConstantTable.ValueLookup(98264);
                    frames[index].Counts[track].Value = ConstantTable.ValueLookup(98268);
                    frames[index].Offsets[track].Value = new Quantity(
                        ConstantTable.LabelLookup(98272), (Quantity.ConditionKind)ConstantTable.ValueLookup(98280));
                    frames[index].Offsets[track].State =
                        (Alignment)ConstantTable.ValueLookup(98284);
                    frames[index].Assignments[track].Value =
                        (Alignment)ConstantTable.ValueLookup(98288);
                    index += ConstantTable.ValueLookup(98292);
                }
            }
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
            IsVisible = ConstantTable.ValueLookup(98300) != 0;
        }

        public override ChildControl Clone(
            ChildControl source)
        {
            Timeline clone = EntryRegistry.Instance.Create(
                Strings.GetString(72530)) as Timeline;
            base.Clone(clone);
            clone.Interval = Interval;
            clone.Count = Count;
            clone.Duration = Duration;
            clone.SelectedAxis = SelectedAxis;
            clone.Depth = Depth;
            clone.LowerLimit = LowerLimit;
            clone.UpperLimit = UpperLimit;
            clone.frames = new List<Timeline.Frame>();
            clone.axisBinding = new Binding<AxisKind>(Strings.GetString(79453), 
                new Range<AxisKind>(AxisKind.Min(Renderer, 
                selectedAxis.Value), AxisKind.Max(Renderer, 
                selectedAxis.Value)), ConstantTable.ValueLookup(98304));
            int index = ConstantTable.ValueLookup(98308);
            while (index < Frames.Count)
            {
                clone.Frames.Add(new Timeline.Frame((uint)ConstantTable.ValueLookup(98312)));
                clone.Frames[index].QuantityBinding = new Binding<Quantity>(Strings.GetString(86825),
                    Frames[index].QuantityBinding.Bounds.Clone(), 
                    Frames[index].QuantityBinding.Option);
                clone.Frames[index].ChoiceOption = new Option<Choice>(
                    Strings.GetString(79039), Frames[index].ChoiceOption.Value);
                clone.Frames[index].PrimaryScheme = new Option<ColorScheme>(
                    Strings.GetString(79066),
                    Frames[index].PrimaryScheme.Value);
                clone.Frames[index].BindingChoice = new Option<BindingOption>(
                    Strings.GetString(79151), Frames[index].BindingChoice.Value);
                clone.Frames[index].QuantityOption = new Option<Quantity>(
                    Strings.GetString(79004),
                    Frames[index].QuantityOption.Value);
                clone.Frames[index].TertiaryScheme = new Option<ColorScheme>(
                    Strings.GetString(79186), 
                    Frames[index].TertiaryScheme.Value);
                clone.Frames[index].SecondaryScheme = new Option<ColorScheme>(
                    Strings.GetString(79089), 
                    Frames[index].SecondaryScheme.Value);
                clone.Frames[index].Reference = new Setting<Quantity>(
                    Strings.GetString(86854), Frames[index].Reference.Value);
                clone.Frames[index].Enabled = new Setting<bool>(
                    Strings.GetString(86881),
                    Frames[index].Enabled.Value);
                index += ConstantTable.ValueLookup(98316);
            }
            return clone;
        }

        public bool IsLoaded
        {
            get { return isLoaded; }
        }

        public override bool ProcessRequest(IGalleryEvents request)
        {
            SingletonHolder62.Apply(this, request);
            bool handled = base.ProcessRequest(request);
            StartRun();
            isLoaded = ConstantTable.ValueLookup(98320) != 0;
            return ConstantTable.ValueLookup(98324) != 0;
        }

        public override bool Finish()
        {
            state = state.Begin();
            return ConstantTable.ValueLookup(98328) != 0;
        }

        public override string Description
        {
            get
            {
                return HostState.maxMeasure.ToString();
            }
        }

        public override string ParentTitle
        {
            get
            {
                return HostState.snapshotEnd.ToText();
            }
        }

        public override Quantity PrimaryLayout
        {
            get
            {
                return HostState.snapshotItems[ConstantTable.ValueLookup(98332)];
            }
            set
            {
                base.PrimaryLayout = value;
            }
        }

        public void Next()
        {
            state = state.Resolve();
        }

        public void Previous()
        {
            state = state.Begin();
        }

        public void Pause()
        {
            state = state.Check();
        }

        public void Resume()
        {
            state = state.Skip();
        }

        public void Rewind()
        {
            state = state.Tick();
        }

        public void Halt()
        {
            state = state.Finish();
        }

        public delegate void MessageHandler(string Data);

        public sealed class Snapshot
        {
            public Timeline.RunHandler runHandler;
            public Timeline.MessageHandler messageHandler;
            public bool hasInput;
            public List<Timeline.Cell>[] trackSet;
            public UserSettings axis;
            public UserPreferences scale;
            public AxisKind snapshotOrigin;
            public Cell<AxisKind> snapshotCursor;
            public Quantity minMeasure;
            public Quantity maxMeasure;
            public List<Timeline.Frame> snapshotFrames;
            public int snapshotCount;
            public Range<AxisKind> snapshotFrameRange;
            public Choice snapshotStart;
            public Choice snapshotEnd;
            public ContentPage.MessageKind snapshotResult;
            public bool snapshotFlagA;
            public bool snapshotFlagB;
            public bool[] snapshotMask;
            public uint snapshotSeed;
            public ContentPage.MessageKind[] snapshotResults;
            public Quantity[] snapshotItems = new Quantity[ConstantTable.ValueLookup(110444)];
            public Quantity[] snapshotBackup = new Quantity[ConstantTable.ValueLookup(110448)];
        }

        public List<Timeline.Cell>[] TrackSet
        {
            get { return trackSet; }
        }

        private void Initialize()
        {
            owner = new object();
            HostState = new Snapshot();
            Flags = new bool[ConstantTable.ValueLookup(98336)];
            SetAllFlags(ConstantTable.ValueLookup(98340) != 0);
            ResetState();
            HostState.snapshotItems[ConstantTable.ValueLookup(98344)] = base.PrimaryLayout;
        }

        private void StartRun()
        {
            ResetState();
            HostState = new Snapshot();
            for (uint index = (uint)ConstantTable.ValueLookup(98348);
                index < trackSet.Length; index += (uint)ConstantTable.ValueLookup(98352))
            {
                trackSet[(int)index] = new List<Timeline.Cell>();
            }
            HostState.trackSet = trackSet;
            HostState.snapshotFrames = frames;
            HostState.runHandler = new Timeline.RunHandler(OnRunFinished);
            HostState.messageHandler = new Timeline.MessageHandler(WriteMessage);
            HostState.axis = Settings;
            HostState.scale = Preferences;
            HostState.hasInput = ConstantTable.ValueLookup(98356) != 0;
            HostState.snapshotItems[ConstantTable.ValueLookup(98360)] = base.PrimaryLayout;
            HostState.snapshotItems[ConstantTable.ValueLookup(98364)] = base.SecondaryLayout;
            HostState.snapshotBackup[ConstantTable.ValueLookup(98368)] = base.PrimaryLayout;
            HostState.snapshotBackup[ConstantTable.ValueLookup(98372)] = base.SecondaryLayout;
            HostState.snapshotOrigin = Renderer;
            HostState.snapshotCursor = cursor;
            HostState.snapshotStart = SelectedChoice;
            HostState.minMeasure = StartQuantity;
            HostState.snapshotFrameRange = axisBinding.Bounds;
            HostState.snapshotResult = (ContentPage.MessageKind)ConstantTable.ValueLookup(98376);
            HostState.snapshotMask = ContentPage.DefaultMask;
            HostState.snapshotResults = KindList;
            ResetState();
            state = new StartState3(HostState);
            EventBinder.Subscribe(
                new EventBinder.HandlerWrapper(Rewind));
            AppController.Current.Stopped +=
                new AppController.StopHandler(Pause);
            AppController.Current.Started +=
                new AppController.StartHandler(Resume);
            AppController.Current.Resumed +=
                new AppController.ResumeHandler(Halt);
            state = state.Resolve();
        }

        private void StopRun()
        {
            HostState.snapshotItems[ConstantTable.ValueLookup(98380)] = base.PrimaryLayout;
            HostState.snapshotItems[ConstantTable.ValueLookup(98384)] = base.SecondaryLayout;
            AppController.Current.Stopped -=
                new AppController.StopHandler(Pause);
            AppController.Current.Started -=
                new AppController.StartHandler(Resume);
            EventBinder.Unsubscribe(
                new EventBinder.HandlerWrapper(Rewind));
            AppController.Current.Resumed -=
                new AppController.ResumeHandler(Halt);
        }

        private void OnRunFinished()
        {
            if (HostState.hasInput)
            {
                lock (owner)
                {
                    isLoaded = ConstantTable.ValueLookup(98392) != 0;
                    StopRun();
                    CurrentKind = HostState.snapshotResult;
                    ReportStatus(CurrentKind);
                    if (CurrentKind != 0)
                    {
                        bool shown = ConstantTable.ValueLookup(98396) != 0;
                        Handler = (Alignment)ConstantTable.ValueLookup(98400);
                        ContentPage.MessageKind kind = CurrentKind;
                        switch ((int)kind - ConstantTable.ValueLookup(98404))
                        {
                            case 0:
                            case 1:
                                ServiceHolder124.Get(this).Notify(ref shown, StatusText);
                                ServiceHolder124.Get(this).ShowNotice();
                                return;
                            case 2:
                            case 3:
                            case 4:
                            case 5:
                            case 6:
                            case 7:
                            case 9:
                                ServiceHolder124.Get(this).Notify(ref shown, StatusText);
                                ServiceHolder124.Get(this).ShowFault();
                                return;
                            default:
                                ServiceHolder124.Get(this).Notify(ref shown, StatusText);
                                ServiceHolder124.Get(this).ShowOk();
                                return;
                        }
                    }
                    Handler = (Alignment)ConstantTable.ValueLookup(98408);
                    ServiceHolder124.Get(this).ShowOk();
                }
                return;
            }
            float progress = ConstantTable.FloatLookup(98412);
            ServiceHolder124.Get(this).ShowProgress(progress, progress.ToString());
        }
    }
}
