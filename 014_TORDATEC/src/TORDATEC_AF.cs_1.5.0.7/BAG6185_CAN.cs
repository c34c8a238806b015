namespace App {
    public sealed partial class GaugeView : ContentPage {
        private Cell<AxisKind> axisCell;
        private Cell<AxisKind> alignedAxisCell;
        private Cell<ColorScheme> schemeCell;
        private Cell<ColorScheme> minCell;
        private Cell<ColorScheme> maxCell;
        private Cell<ColorScheme> minMaxCell;
        private Cell<ColorScheme> ratioCell;
        private Cell<BindingMode> lengthSeriesCell;
        private Cell<BindingMode> centerCell;
        private Cell<BindingMode> leftLengthCell;
        private Cell<BindingMode> marginCell;
        private Cell<double> scaleCell;
        private Cell<double> offsetCell;
        private Cell<double> factorCell;
        private bool isActive;
        private GaugeView.GaugeState state;
        private ParserState mode;
        private object syncRoot;
        private Setting<Margin> marginSetting = new Setting<Margin>(Strings.GetString(82550), new Margin(ConstantTable.LabelLookup(102628), (Margin.MarkerKind)ConstantTable.ValueLookup(102636)));
        private Setting<Margin> paddingSetting = new Setting<Margin>(Strings.GetString(82577), new Margin(ConstantTable.LabelLookup(102640), (Margin.MarkerKind)ConstantTable.ValueLookup(102648)));
        private Binding<AxisKind> axisBinding = new Binding<AxisKind>(Strings.GetString(79453), new Range<AxisKind>(new AxisKind(ConstantTable.LabelLookup(102652), (AxisKind.BoundKind)ConstantTable.ValueLookup(102660)), new AxisKind(ConstantTable.LabelLookup(102664), (AxisKind.BoundKind)ConstantTable.ValueLookup(102672))), new BindingOption(ConstantTable.LabelLookup(102676), (BindingOption.FlagKind)ConstantTable.ValueLookup(102684)));
        private Binding<ColorScheme> schemeBinding = new Binding<ColorScheme>(Strings.GetString(78937), new Range<ColorScheme>(new ColorScheme(ConstantTable.LabelLookup(102688), ConstantTable.LabelLookup(102696), (ColorScheme.RangeKind)ConstantTable.ValueLookup(102704)), new ColorScheme(ConstantTable.LabelLookup(102708), ConstantTable.LabelLookup(102716), (ColorScheme.RangeKind)ConstantTable.ValueLookup(102724))), new BindingOption(ConstantTable.LabelLookup(102728), (BindingOption.FlagKind)ConstantTable.ValueLookup(102736)));
        private Binding<BindingMode> lengthBinding = new Binding<BindingMode>(Strings.GetString(82639), new Range<BindingMode>(new BindingMode(ConstantTable.LabelLookup(102740), (BindingMode.FontFamilyName)ConstantTable.ValueLookup(102748)), new BindingMode(ConstantTable.LabelLookup(102752), (BindingMode.FontFamilyName)ConstantTable.ValueLookup(102760))), new BindingOption(ConstantTable.LabelLookup(102764), (BindingOption.FlagKind)ConstantTable.ValueLookup(102772)));
        private Binding<ColorScheme> minMaxBinding = new Binding<ColorScheme>(Strings.GetString(90109), new Range<ColorScheme>(new ColorScheme(ConstantTable.LabelLookup(102776), ConstantTable.LabelLookup(102784), (ColorScheme.RangeKind)ConstantTable.ValueLookup(102792)), new ColorScheme(ConstantTable.LabelLookup(102796), ConstantTable.LabelLookup(102804), (ColorScheme.RangeKind)ConstantTable.ValueLookup(102812))), new BindingOption(ConstantTable.LabelLookup(102816), (BindingOption.FlagKind)ConstantTable.ValueLookup(102824)));
        private Binding<BindingMode> centerBinding = new Binding<BindingMode>(Strings.GetString(90034), new Range<BindingMode>(new BindingMode(ConstantTable.LabelLookup(102828), (BindingMode.FontFamilyName)ConstantTable.ValueLookup(102836)), new BindingMode(ConstantTable.LabelLookup(102840), (BindingMode.FontFamilyName)ConstantTable.ValueLookup(102848))), new BindingOption(ConstantTable.LabelLookup(102852), (BindingOption.FlagKind)ConstantTable.ValueLookup(102860)));
        private Binding<ColorScheme> ratioBinding = new Binding<ColorScheme>(Strings.GetString(90136), new Range<ColorScheme>(new ColorScheme(ConstantTable.LabelLookup(102864), ConstantTable.LabelLookup(102872), (ColorScheme.RangeKind)ConstantTable.ValueLookup(102880)), new ColorScheme(ConstantTable.LabelLookup(102884), ConstantTable.LabelLookup(102892), (ColorScheme.RangeKind)ConstantTable.ValueLookup(102900))), new BindingOption(ConstantTable.LabelLookup(102904), (BindingOption.FlagKind)ConstantTable.ValueLookup(102912)));
        public GaugeView() : base() {
            Initialize();
        }
        public override string DefaultTitle {
            get {
                return Strings.GetString(72590);
            }
        }
        public bool IsEnabled3 {
            get {
                return ConstantTable.ValueLookup(101852) != 0;
            }
        }
        public string Caption {
            get {
                return state.caption;
            }
        }
        public Range<AxisKind> AxisRange {
            get {
                return axisBinding.Bounds;
            }
            set {
                axisBinding.Bounds = value;
            }
        }
        public BindingOption AxisOption {
            get {
                return axisBinding.Option;
            }
            set {
                axisBinding.Option = value;
            }
        }
        public Range<ColorScheme> SchemeRange {
            get {
                return schemeBinding.Bounds;
            }
            set {
                schemeBinding.Bounds = value;
                BuildScheme();
            }
        }
        public BindingOption SchemeOption {
            get {
                return schemeBinding.Option;
            }
            set {
                schemeBinding.Option = value;
            }
        }
        public Range<BindingMode> LengthRange {
            get {
                return lengthBinding.Bounds;
            }
            set {
                lengthBinding.Bounds = value;
                Cell<BindingMode> d = BuildLengthSeries();
            }
        }
        public BindingOption LengthOption {
            get {
                return lengthBinding.Option;
            }
            set {
                lengthBinding.Option = value;
            }
        }
        public Range<ColorScheme> MinMaxRange {
            get {
                return minMaxBinding.Bounds;
            }
            set {
                minMaxBinding.Bounds = value;
            }
        }
        public BindingOption MinMaxOption {
            get {
                return minMaxBinding.Option;
            }
            set {
                minMaxBinding.Option = value;
            }
        }
        public Range<BindingMode> CenterRange {
            get {
                return centerBinding.Bounds;
            }
            set {
                centerBinding.Bounds = value;
            }
        }
        public BindingOption CenterOption {
            get {
                return centerBinding.Option;
            }
            set {
                centerBinding.Option = value;
            }
        }
        public Range<ColorScheme> RatioRange {
            get {
                return ratioBinding.Bounds;
            }
            set {
                ratioBinding.Bounds = value;
            }
        }
        public BindingOption RatioOption {
            get {
                return ratioBinding.Option;
            }
            set {
                ratioBinding.Option = value;
            }
        }
        public bool Mirrored {
            get {
                return state.mirrored;
            }
        }
        public void InitializeSeries() {
            axisCell = new Cell<AxisKind>(Strings.GetString(79453));
            alignedAxisCell = new Cell<AxisKind>(Strings.GetString(79453), new AxisKind(ConstantTable.LabelLookup(101856), (AxisKind.BoundKind)ConstantTable.ValueLookup(101864)), ConstantTable.ValueLookup(101868) != 0);
            alignedAxisCell.Alignment = (Alignment)ConstantTable.ValueLookup(101872);
            lengthSeriesCell = new Cell<BindingMode>(Strings.GetString(85225), new BindingMode(ConstantTable.LabelLookup(101876), (BindingMode.FontFamilyName)ConstantTable.ValueLookup(101884)), ConstantTable.ValueLookup(101888) != 0);
            leftLengthCell = new Cell<BindingMode>(Strings.GetString(89972), new BindingMode(ConstantTable.LabelLookup(101892), (BindingMode.FontFamilyName)ConstantTable.ValueLookup(101900)), ConstantTable.ValueLookup(101904) != 0);
            marginCell = new Cell<BindingMode>(Strings.GetString(90003), new BindingMode(ConstantTable.LabelLookup(101908), (BindingMode.FontFamilyName)ConstantTable.ValueLookup(101916)), ConstantTable.ValueLookup(101920) != 0);
            centerCell = new Cell<BindingMode>(Strings.GetString(90034), new BindingMode(ConstantTable.LabelLookup(101924), (BindingMode.FontFamilyName)ConstantTable.ValueLookup(101932)), ConstantTable.ValueLookup(101936) != 0);
            schemeCell = new Cell<ColorScheme>(Strings.GetString(78937), new ColorScheme(ConstantTable.LabelLookup(101940), ConstantTable.LabelLookup(101948), (ColorScheme.RangeKind)ConstantTable.ValueLookup(101956)), ConstantTable.ValueLookup(101960) != 0);
            minCell = new Cell<ColorScheme>(Strings.GetString(90063), new ColorScheme(ConstantTable.LabelLookup(101964), ConstantTable.LabelLookup(101972), (ColorScheme.RangeKind)ConstantTable.ValueLookup(101980)), ConstantTable.ValueLookup(101984) != 0);
            maxCell = new Cell<ColorScheme>(Strings.GetString(90086), new ColorScheme(ConstantTable.LabelLookup(101988), ConstantTable.LabelLookup(101996), (ColorScheme.RangeKind)ConstantTable.ValueLookup(102004)), ConstantTable.ValueLookup(102008) != 0);
            minMaxCell = new Cell<ColorScheme>(Strings.GetString(90109), new ColorScheme(ConstantTable.LabelLookup(102012), ConstantTable.LabelLookup(102020), (ColorScheme.RangeKind)ConstantTable.ValueLookup(102028)), ConstantTable.ValueLookup(102032) != 0);
            ratioCell = new Cell<ColorScheme>(Strings.GetString(90136), new ColorScheme(ConstantTable.LabelLookup(102036), ConstantTable.LabelLookup(102044), (ColorScheme.RangeKind)ConstantTable.ValueLookup(102052)), ConstantTable.ValueLookup(102056) != 0);
            scaleCell = new Cell<double>(Strings.GetString(90161), ConstantTable.LabelLookup(102060), ConstantTable.ValueLookup(102068) != 0);
            offsetCell = new Cell<double>(Strings.GetString(90212), ConstantTable.LabelLookup(102072), ConstantTable.ValueLookup(102080) != 0);
            factorCell = new Cell<double>(Strings.GetString(90247), ConstantTable.LabelLookup(102084), ConstantTable.ValueLookup(102092) != 0);
        }
        public Cell<AxisKind> LeftAxis {
            get {
                if (isActive || state.isLoaded) {
                    bool g = Propagator.PropagateFrom(state.leftBinding, ConstantTable.ValueLookup(102096), axisCell, axisBinding.Bounds);
                }
                return axisCell;
            }
        }
        public Cell<ColorScheme> BuildScheme() {
            if (isActive || state.isLoaded) {
                bool g = Propagator.PropagateFrom(state.scheme, ConstantTable.ValueLookup(102100), schemeCell, schemeBinding.Bounds);
            }
            return schemeCell;
        }
        public Cell<BindingMode> BuildLengthSeries() {
            if (isActive || state.isLoaded) {
                Propagator.PropagateFrom(state.rightLength, ConstantTable.ValueLookup(102104), lengthSeriesCell, lengthBinding.Bounds);
            }
            return lengthSeriesCell;
        }
        public ColorScheme MinimumScheme {
            get {
                return minCell.Value;
            }
        }
        public ColorScheme MaximumScheme {
            get {
                return maxCell.Value;
            }
        }
        public Cell<ColorScheme> BuildMinMax() {
            minCell.Value = state.minValue;
            maxCell.Value = state.maxValue;
            minMaxCell.Value = ColorScheme.Add(minCell.Value, maxCell.Value);
            if (isActive || state.isLoaded) {
                Propagator.PropagateFrom(minMaxCell.Value, ConstantTable.ValueLookup(102108), minMaxCell, minMaxBinding.Bounds);
            }
            return minMaxCell;
        }
        public Cell<BindingMode> BuildLength() {
            Propagator.PropagateFrom(state.leftMargin, ConstantTable.ValueLookup(102112), leftLengthCell, lengthBinding.Bounds);
            return leftLengthCell;
        }
        public Cell<BindingMode> BuildMargin() {
            bool g = Propagator.PropagateFrom(state.rightMargin, ConstantTable.ValueLookup(102116), marginCell, lengthBinding.Bounds);
            return marginCell;
        }
        public Cell<BindingMode> BuildCenter() {
            if (isActive || state.isLoaded) {
                Propagator.PropagateFrom(BindingMode.Add(state.leftMargin, state.rightMargin), ConstantTable.ValueLookup(102120), centerCell, centerBinding.Bounds);
            }
            return centerCell;
        }
        public double Scale {
            get {
                return scaleCell.Value;
            }
            set {
                scaleCell.Value = value;
            }
        }
        public double Offset {
            get {
                return offsetCell.Value;
            }
            set {
                offsetCell.Value = value;
            }
        }
        public double Factor {
            get {
                return factorCell.Value;
            }
            set {
                factorCell.Value = value;
            }
        }
        public ColorScheme ComputeRatio() {
            double c = ConstantTable.LabelLookup(102124);
            double d = ConstantTable.LabelLookup(102132) * Scale;
            double e = Factor * Scale;
            if (e != ConstantTable.LabelLookup(102140)) {
                c = d / e;
            }
            return new ColorScheme(c, ConstantTable.LabelLookup(102148), (ColorScheme.RangeKind)ConstantTable.ValueLookup(102156));
        }
        public BindingOption ScaledOption {
            get {
                ColorScheme c = Ratio.Value;
                double h = c.GetValue((ColorScheme.RangeKind)ConstantTable.ValueLookup(102160), ConstantTable.LabelLookup(102164));
                c = ComputeRatio();
                return new BindingOption(h / c.GetValue((ColorScheme.RangeKind)ConstantTable.ValueLookup(102172), ConstantTable.LabelLookup(102176)), (BindingOption.FlagKind)ConstantTable.ValueLookup(102184));
            }
        }
        public Cell<ColorScheme> Ratio {
            get {
                if (isActive || state.isLoaded) {
                    bool i = Propagator.PropagateFrom(ColorScheme.Add(schemeCell.Value, ComputeRatio()), ConstantTable.ValueLookup(102188), ratioCell, ratioBinding.Bounds);
                }
                return ratioCell;
            }
        }
        protected override void OnBeforeApply() {
            Cell<ColorScheme> c = BuildScheme();
            Cell<ColorScheme> d = BuildMinMax();
            HandlerSlots = Propagator.ResetAssignments(HandlerSlots);
            HandlerSlots = Propagator.ApplyAssignments(HandlerSlots, schemeCell);
        }
        public override string Suffix {
            get {
                return state.caption;
            }
        }
        public override void ResetState() {
            base.ResetState();
            InitializeSeries();
        }
        public override ChildControl Clone(ChildControl c) {
            GaugeView d = EntryRegistry.Instance.Create(Strings.GetString(72590)) as GaugeView;
            ChildControl f = base.Clone(d);
            d.axisBinding = new Binding<AxisKind>(Strings.GetString(79453), AxisRange.Clone(), AxisOption);
            d.schemeBinding = new Binding<ColorScheme>(Strings.GetString(78937), SchemeRange.Clone(), SchemeOption);
            return d;
        }
        public override void ApplyFullState() {
            base.ApplyFullState();
        }
        public override void ApplyCompactState() {
            base.ApplyCompactState();
        }
        public override void ApplyMinimalState() {
            base.ApplyMinimalState();
            IsDeferred = ConstantTable.ValueLookup(102352) != 0;
            IsReadOnly = ConstantTable.ValueLookup(102356) != 0;
            IsCacheable = ConstantTable.ValueLookup(102360) != 0;
            IsVisible = ConstantTable.ValueLookup(102364) != 0;
            IsSecure = (IsSuspended ? 1 : 0) == ConstantTable.ValueLookup(102368);
        }
        public bool IsActive {
            get {
                return isActive;
            }
        }
        public override bool ProcessRequest(IGalleryEvents c) {
            SingletonHolder62.Invoke(this, c);
            bool d = base.ProcessRequest(c);
            LoadState();
            isActive = ConstantTable.ValueLookup(102372) != 0;
            return ConstantTable.ValueLookup(102376) != 0;
        }
        public override string Description {
            get {
                return state.toPoint.ToString();
            }
        }
        public override string ParentTitle {
            get {
                return state.choice.ToText();
            }
        }
        public override bool Finish() {
            Advance();
            return ConstantTable.ValueLookup(102380) != 0;
        }
        public string ModeText {
            get {
                return mode.Text;
            }
        }
        public void Pause() {
            mode = mode.Advance();
        }
        public void Advance() {
            mode = mode.Open();
        }
        public void Reverse() {
            mode = mode.Pause();
        }
        public void OnStart() {
            mode = mode.ReadValue();
        }
        public void OnStop() {
            mode = mode.Process();
        }
        public void OnTick() {
            mode = mode.Finish();
        }
        public void OnReset() {
            mode = mode.Close();
        }
        void Initialize() {
            InitializeSeries();
            syncRoot = InstanceHolder105.Invoke();
            state = new GaugeState();
            IsSuspended = ConstantTable.ValueLookup(102384) != 0;
            base.Renderer = new AxisKind(ConstantTable.LabelLookup(102388), (AxisKind.BoundKind)ConstantTable.ValueLookup(102396));
            PageMargin = new Margin(ConstantTable.LabelLookup(102400), (Margin.MarkerKind)ConstantTable.ValueLookup(102408));
            base.PrimaryLayout = new Quantity(ConstantTable.LabelLookup(102412), (Quantity.ConditionKind)ConstantTable.ValueLookup(102420));
            CurrentQuantity = new Quantity(ConstantTable.LabelLookup(102424), (Quantity.ConditionKind)ConstantTable.ValueLookup(102432));
            DescriptionValue = CurrentQuantity.ToString();
            CurrentChoice = new Choice(ConstantTable.LabelLookup(102436), (Choice.FormatKind)ConstantTable.ValueLookup(102444));
            state.refreshHandler = new RefreshHandler(OnRefresh);
            state.fromPoint = CurrentQuantity;
            state.toPoint = CurrentQuantity;
            state.choice = CurrentChoice;
            state.initialChoice = CurrentChoice;
            state.statusHandler = new StatusChangedHandler(WriteMessage);
            IsSuspended = ConstantTable.ValueLookup(102448) != 0;
            ResetState();
        }
        void LoadState() {
            state.isLoaded = ConstantTable.ValueLookup(102452) != 0;
            ResetState();
            state.styleSource = Settings;
            state.styleCoordinate = Preferences;
            state.initialChoice = CurrentChoice;
            state.fromPoint = CurrentQuantity;
            state.toPoint = CurrentQuantity;
            state.initialChoice = CurrentChoice;
            state.choice = CurrentChoice;
            state.Baseline = Renderer;
            state.leftBinding = new AxisKind(ConstantTable.LabelLookup(102456), (AxisKind.BoundKind)ConstantTable.ValueLookup(102464));
            state.caption = string.Empty;
            state.scheme = new ColorScheme(ConstantTable.LabelLookup(102468), ConstantTable.LabelLookup(102476), (ColorScheme.RangeKind)ConstantTable.ValueLookup(102484));
            state.rightPoint = new ColorScheme(ConstantTable.LabelLookup(102488), ConstantTable.LabelLookup(102496), (ColorScheme.RangeKind)ConstantTable.ValueLookup(102504));
            state.rightLength = new BindingMode(ConstantTable.LabelLookup(102508), (BindingMode.FontFamilyName)ConstantTable.ValueLookup(102516));
            state.styleSource = Settings;
            state.styleCoordinate = Preferences;
            state.mirrored = ConstantTable.ValueLookup(102520) != 0;
            state.leftMargin = new BindingMode(ConstantTable.LabelLookup(102524), (BindingMode.FontFamilyName)ConstantTable.ValueLookup(102532));
            state.rightMargin = new BindingMode(ConstantTable.LabelLookup(102536), (BindingMode.FontFamilyName)ConstantTable.ValueLookup(102544));
            state.minValue = new ColorScheme(ConstantTable.LabelLookup(102548), ConstantTable.LabelLookup(102556), (ColorScheme.RangeKind)ConstantTable.ValueLookup(102564));
            state.maxValue = new ColorScheme(ConstantTable.LabelLookup(102568), ConstantTable.LabelLookup(102576), (ColorScheme.RangeKind)ConstantTable.ValueLookup(102584));
            state.mirrored = ConstantTable.ValueLookup(102588) != 0;
            for (uint index = (uint)ConstantTable.ValueLookup(102592); index < ContentPage.StepFlags.Length; index = index + (uint)ConstantTable.ValueLookup(102600)) {
                bool[] flags = ContentPage.StepFlags;
                if (flags[(int)index]) {
                    state.stepIndex = index + (uint)ConstantTable.ValueLookup(102596);
                    break;
                }
            }
            mode = new StartState(state);
            EventBinder.Subscribe(new EventBinder.HandlerWrapper(OnTick));
            AppController.Instance.Stopped += new AppController.StopHandler(OnStart);
            AppController.Instance.Started += new AppController.StartHandler(OnStop);
            AppController.Instance.Resumed += new AppController.ResumeHandler(OnReset);
            mode = mode.Advance();
        }
        void DetachHandlers() {
            AppController.Instance.Stopped -= new AppController.StopHandler(OnStart);
            AppController.Instance.Started -= new AppController.StartHandler(OnStop);
            AppController.Instance.Resumed -= new AppController.ResumeHandler(OnReset);
            EventBinder.Unsubscribe(new EventBinder.HandlerWrapper(OnTick));
        }
        void OnRefresh() {
            if (state.isLoaded) {
                object c = syncRoot;
                bool d = ConstantTable.ValueLookup(102604) != 0;
                try {
                    DeltaHolder.Invoke(c, ref d);
                    if (isActive) {
                        CurrentKind = state.pendingAction;
                        DetachHandlers();
                        ReportStatus(CurrentKind);
                        if (CurrentKind != ContentPage.MessageKind.None) {
                            bool e = ConstantTable.ValueLookup(102608) != 0;
                            if ((int)CurrentKind == ConstantTable.ValueLookup(102612) || (int)CurrentKind == ConstantTable.ValueLookup(102616)) {
                                ServiceHolder124.Invoke(this).WriteResult(ref e, StatusText);
                                ServiceHolder124.Invoke(this).Abort();
                            } else {
                                ServiceHolder124.Invoke(this).WriteResult(ref e, StatusText);
                                ServiceHolder124.Invoke(this).Complete();
                            }
                        } else {
                            ServiceHolder124.Invoke(this).Complete();
                        }
                        isActive = ConstantTable.ValueLookup(102620) != 0;
                    }
                } finally {
                    if (d) {
                        ServiceHolder038.Invoke(c);
                    }
                }
            } else {
                float f = ConstantTable.FloatLookup(102624);
                ServiceHolder124.Invoke(this).ShowProgress(f, f.ToString());
                StatusText = state.caption;
            }
        }
        public sealed class GaugeState {
            public GaugeView.RefreshHandler refreshHandler;
            public GaugeView.StatusChangedHandler statusHandler;
            public bool isLoaded;
            public Alignment lastValue;
            public Quantity fromPoint;
            public Quantity toPoint;
            public UserSettings styleSource;
            public UserPreferences styleCoordinate;
            public AxisKind Baseline;
            public Choice initialChoice;
            public Choice choice;
            public ContentPage.MessageKind pendingAction;
            public uint stepIndex;
            public AxisKind leftBinding;
            public ColorScheme scheme;
            public ColorScheme rightPoint;
            public BindingMode rightLength;
            public bool isSuspended;
            public ContentPage.MessageKind queuedAction;
            public bool mirrored;
            public ColorScheme minValue;
            public ColorScheme maxValue;
            public string caption = string.Empty;
            public BindingMode leftMargin = new BindingMode(ConstantTable.LabelLookup(110464), (BindingMode.FontFamilyName)ConstantTable.ValueLookup(110472));
            public BindingMode rightMargin = new BindingMode(ConstantTable.LabelLookup(110476), (BindingMode.FontFamilyName)ConstantTable.ValueLookup(110484));
        }
        public delegate void StatusChangedHandler(string Data);
        public delegate void RefreshHandler();
    }
}
