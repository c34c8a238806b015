using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Text;
namespace App {
    public sealed partial class SessionModel : ContentPage {
        private Quantity origin = default(Quantity);
        private BindingOption size;
        private Setting<bool> HeaderVisible;
        private Setting<bool> FooterVisible;
        protected Setting<int> Priority2;
        private Binding<ColorScheme> frameSet;
        private Binding<AxisKind> tagSet;
        private Binding<Quantity> originSet;
        private Binding<ColorScheme> sprites;
        private Binding<Choice> noteSet;
        private Binding<Quantity> pivotSet;
        protected Setting<Choice> Caption;
        private Binding<BindingMode> marker = null;
        protected Property<Quantity> Anchor2;
        protected Property<bool> IsLocked;
        private Setting<BindingOption> bounds;
        private SlotTable table = null;
        private bool isLoaded = false;
        private SessionState HostState = null;
        private ScanState2 scanState;
        private Object owner;
        public SessionModel() : base() {
            origin = new Quantity(ConstantTable.LabelLookup(93216), (Quantity.ConditionKind)ConstantTable.ValueLookup(93224));
            size = new BindingOption(ConstantTable.LabelLookup(93228), (BindingOption.FlagKind)ConstantTable.ValueLookup(93236));
            HeaderVisible = new Setting<bool>(Strings.GetString(78233), ConstantTable.ValueLookup(93240) != 0);
            FooterVisible = new Setting<bool>(Strings.GetString(78264), ConstantTable.ValueLookup(93244) != 0);
            Priority2 = new Setting<int>(Strings.GetString(82525), ConstantTable.ValueLookup(93248));
            frameSet = new Binding<ColorScheme>(Strings.GetString(78937), new Range<ColorScheme>(new ColorScheme(ConstantTable.LabelLookup(93252), ConstantTable.LabelLookup(93260), (ColorScheme.RangeKind)ConstantTable.ValueLookup(93268)), new ColorScheme(ConstantTable.LabelLookup(93272), ConstantTable.LabelLookup(93280), (ColorScheme.RangeKind)ConstantTable.ValueLookup(93288))), new BindingOption(ConstantTable.LabelLookup(93292), (BindingOption.FlagKind)ConstantTable.ValueLookup(93300)));
            tagSet = new Binding<AxisKind>(Strings.GetString(79453), new Range<AxisKind>(new AxisKind(ConstantTable.LabelLookup(93304), (AxisKind.BoundKind)ConstantTable.ValueLookup(93312)), new AxisKind(ConstantTable.LabelLookup(93316), (AxisKind.BoundKind)ConstantTable.ValueLookup(93324))), new BindingOption(ConstantTable.LabelLookup(93328), (BindingOption.FlagKind)ConstantTable.ValueLookup(93336)));
            originSet = new Binding<Quantity>(Strings.GetString(82461), new Range<Quantity>(new Quantity(ConstantTable.LabelLookup(93340), (Quantity.ConditionKind)ConstantTable.ValueLookup(93348)), new Quantity(ConstantTable.LabelLookup(93352), (Quantity.ConditionKind)ConstantTable.ValueLookup(93360))), new BindingOption(ConstantTable.LabelLookup(93364), (BindingOption.FlagKind)ConstantTable.ValueLookup(93372)));
            sprites = new Binding<ColorScheme>(Strings.GetString(84488), new Range<ColorScheme>(new ColorScheme(ConstantTable.LabelLookup(93376), ConstantTable.LabelLookup(93384), (ColorScheme.RangeKind)ConstantTable.ValueLookup(93392)), new ColorScheme(ConstantTable.LabelLookup(93396), ConstantTable.LabelLookup(93404), (ColorScheme.RangeKind)ConstantTable.ValueLookup(93412))), new BindingOption(ConstantTable.LabelLookup(93416), (BindingOption.FlagKind)ConstantTable.ValueLookup(93424)));
            noteSet = new Binding<Choice>(Strings.GetString(84527), new Range<Choice>(new Choice(ConstantTable.LabelLookup(93428), (Choice.FormatKind)ConstantTable.ValueLookup(93436)), new Choice(ConstantTable.LabelLookup(93440), (Choice.FormatKind)ConstantTable.ValueLookup(93448))), new BindingOption(ConstantTable.LabelLookup(93452), (BindingOption.FlagKind)ConstantTable.ValueLookup(93460)));
            pivotSet = new Binding<Quantity>(Strings.GetString(84540), new Range<Quantity>(new Quantity(ConstantTable.LabelLookup(93464), (Quantity.ConditionKind)ConstantTable.ValueLookup(93472)), new Quantity(ConstantTable.LabelLookup(93476), (Quantity.ConditionKind)ConstantTable.ValueLookup(93484))), new BindingOption(ConstantTable.LabelLookup(93488), (BindingOption.FlagKind)ConstantTable.ValueLookup(93496)));
            Caption = new Setting<Choice>(Strings.GetString(84604), new Choice(ConstantTable.LabelLookup(93500), (Choice.FormatKind)ConstantTable.ValueLookup(93508)));
            marker = new Binding<BindingMode>(Strings.GetString(84571), new Range<BindingMode>(new BindingMode(ConstantTable.LabelLookup(93512), (BindingMode.FontFamilyName)ConstantTable.ValueLookup(93520)), new BindingMode(ConstantTable.LabelLookup(93524), (BindingMode.FontFamilyName)ConstantTable.ValueLookup(93532))), new BindingOption(ConstantTable.LabelLookup(93536), (BindingOption.FlagKind)ConstantTable.ValueLookup(93544)), ConstantTable.ValueLookup(93548) != 0);
            Anchor2 = new Property<Quantity>(Strings.GetString(84649), new Quantity(ConstantTable.LabelLookup(93552), (Quantity.ConditionKind)ConstantTable.ValueLookup(93560)), ConstantTable.ValueLookup(93564) != 0);
            IsLocked = new Property<bool>(Strings.GetString(84678), ConstantTable.ValueLookup(93568) != 0, ConstantTable.ValueLookup(93572) != 0);
            bounds = new Setting<BindingOption>(Strings.GetString(84719), new BindingOption(ConstantTable.LabelLookup(93576), (BindingOption.FlagKind)ConstantTable.ValueLookup(93584)));
            table = new SlotTable(ConstantTable.ValueLookup(93588));
            Initialize();
        }
        public override string DefaultTitle {
            get {
                return Strings.GetString(72507);
            }
        }
        public uint Revision {
            get {
                return HostState.Revision;
            }
        }
        public override AxisKind Renderer {
            get {
                return HostState.Link;
            }
            set {
                HostState.Link = value;
                base.Renderer = value;
            }
        }
        public override Quantity PrimaryLayout {
            get {
                if (!HostState.IsActive && isLoaded) {
                    return HostState.Anchors[ConstantTable.ValueLookup(92792)];
                }
                return base.PrimaryLayout;
            }
            set {
                base.PrimaryLayout = value;
            }
        }
        public Quantity Origin {
            get {
                return origin;
            }
            set {
                origin = value;
            }
        }
        public BindingOption Size {
            get {
                return size;
            }
            set {
                size = value;
            }
        }
        public int Priority {
            get {
                return Priority2.Value;
            }
            set {
                Priority2.Value = value;
            }
        }
        public Range<ColorScheme> FrameSet {
            get {
                return frameSet.Values;
            }
            set {
                frameSet.Values = value;
                bool[] f = Propagator.PropagateNodes<ColorScheme>(ConstantTable.ValueLookup(92796), table.Frames, value);
            }
        }
        public BindingOption FrameSetOption {
            get {
                return frameSet.Options;
            }
            set {
                frameSet.Options = value;
            }
        }
        public Range<AxisKind> TagSet {
            get {
                return tagSet.Values;
            }
            set {
                tagSet.Values = value;
                bool[] f = Propagator.PropagateNodes<AxisKind>(ConstantTable.ValueLookup(92800), table.Tags, value);
            }
        }
        public BindingOption TagSetOption {
            get {
                return tagSet.Options;
            }
            set {
                tagSet.Options = value;
            }
        }
        public Range<Quantity> OriginSet {
            get {
                return originSet.Values;
            }
            set {
                originSet.Values = value;
                bool[] f = Propagator.PropagateNodes<Quantity>(ConstantTable.ValueLookup(92804), table.Origins, value);
            }
        }
        public BindingOption OriginSetOption {
            get {
                return originSet.Options;
            }
            set {
                originSet.Options = value;
            }
        }
        public Range<ColorScheme> Sprites {
            get {
                return sprites.Values;
            }
            set {
                sprites.Values = value;
            }
        }
        public BindingOption SpritesOption {
            get {
                return sprites.Options;
            }
            set {
                sprites.Options = value;
            }
        }
        public Range<Choice> NoteSet {
            get {
                return noteSet.Values;
            }
            set {
                noteSet.Values = value;
            }
        }
        public BindingOption NoteSetOption {
            get {
                return noteSet.Options;
            }
            set {
                noteSet.Options = value;
            }
        }
        public Range<Quantity> PivotSet {
            get {
                return pivotSet.Values;
            }
            set {
                pivotSet.Values = value;
            }
        }
        public BindingOption PivotSetOption {
            get {
                return pivotSet.Options;
            }
            set {
                pivotSet.Options = value;
            }
        }
        public Choice CaptionText {
            get {
                return Caption.Value;
            }
            set {
                Caption.Value = value;
            }
        }
        public Binding<BindingMode> Marker {
            get {
                return marker;
            }
            set {
                marker = value;
            }
        }
        public Quantity Anchor {
            get {
                return Anchor2.Value;
            }
            set {
                Anchor2.Value = value;
            }
        }
        public bool Locked {
            get {
                return IsLocked.Value;
            }
            set {
                IsLocked.Value = value;
            }
        }
        public BindingOption Bounds {
            get {
                return bounds.Value;
            }
            set {
                bounds.Value = value;
            }
        }
        public SlotTable Table {
            get {
                return table;
            }
        }
        protected override void OnBeforeApply() {
            HandlerSlots = Propagator.ResetAssignments(HandlerSlots);
            HandlerSlots = Propagator.ApplyEachAssignments<AxisKind>(HandlerSlots, table.Tags);
            HandlerSlots = Propagator.ApplyEachAssignments<Quantity>(HandlerSlots, table.Origins);
            HandlerSlots = Propagator.ApplyEachAssignments<ColorScheme>(HandlerSlots, table.Frames);
            HandlerSlots = Propagator.ApplyEachAssignments<Quantity>(HandlerSlots, table.Pivots);
            HandlerSlots = Propagator.ApplyEachAssignments<ColorScheme>(HandlerSlots, table.Sprites);
        }
        public override void ResetState() {
            base.ResetState();
            table = new SlotTable(ConstantTable.ValueLookup(93064));
        }
        public override ChildControl Clone(ChildControl c) {
            var d = EntryRegistry.Instance.Create(Strings.GetString(72507)) as SessionModel;
            var h = base.Clone(d);
            d.origin = origin;
            d.size = size;
            d.Bounds = Bounds;
            d.tagSet = new Binding<AxisKind>(Strings.GetString(79453), TagSet.Clone(), TagSetOption);
            d.originSet = new Binding<Quantity>(Strings.GetString(82461), OriginSet.Clone(), OriginSetOption);
            d.frameSet = new Binding<ColorScheme>(Strings.GetString(78937), FrameSet.Clone(), FrameSetOption);
            d.sprites = new Binding<ColorScheme>(Strings.GetString(84488), Sprites.Clone(), SpritesOption);
            d.noteSet = new Binding<Choice>(Strings.GetString(84527), NoteSet.Clone(), NoteSetOption);
            d.pivotSet = new Binding<Quantity>(Strings.GetString(84540), PivotSet.Clone(), PivotSetOption);
            d.Marker = new Binding<BindingMode>(Strings.GetString(84571), Marker.Values.Clone(), Marker.Options);
            d.Anchor = Anchor;
            d.Locked = Locked;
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
            IsDeferred = ConstantTable.ValueLookup(93068) != 0;
            IsReadOnly = ConstantTable.ValueLookup(93072) != 0;
            IsCacheable = ConstantTable.ValueLookup(93076) != 0;
            IsVisible = ConstantTable.ValueLookup(93080) != 0;
            IsSecure = (IsProtected ? 1 : 0) == ConstantTable.ValueLookup(93084);
        }
        public bool IsLoaded {
            get {
                return isLoaded;
            }
        }
        public override bool ProcessRequest(IGalleryEvents c) {
            SingletonHolder62.Invoke(this, c);
            var d = base.ProcessRequest(c);
            PrepareState();
            isLoaded = ConstantTable.ValueLookup(93088) != 0;
            return ConstantTable.ValueLookup(93092) != 0;
        }
        public override bool Finish() {
            scanState = scanState.Scan();
            return ConstantTable.ValueLookup(93096) != 0;
        }
        public override string Description {
            get {
                return HostState.SummaryText.ToString();
            }
        }
        public override string ParentTitle {
            get {
                return HostState.Identifier.ToText();
            }
        }
        public string StatusText {
            get {
                return scanState.StatusText;
            }
        }
        public bool IsActive {
            get {
                return HostState.IsActive;
            }
        }
        public void Begin() {
            scanState = scanState.Begin();
        }
        public void Advance() {
            scanState = scanState.Scan();
        }
        public void Rewind() {
            scanState = scanState.Continue();
        }
        public void Pause() {
            scanState = scanState.Step();
        }
        public void Tick() {
            scanState = scanState.Backtrack();
        }
        public void Refresh() {
            scanState = scanState.Evaluate();
        }
        private void Initialize() {
            owner = InstanceHolder105.Invoke();
            HostState = new SessionState() {
                IsActive = ConstantTable.ValueLookup(93100) != 0
            };
            ResetState();
            HostState.Table = table;
            HostState.OnReset = new ResetHandler(HandleReset);
            HostState.OnMessage = new MessageHandler(WriteMessage);
            HostState.Link = base.Renderer;
            HostState.Offsets[ConstantTable.ValueLookup(93104)] = new Quantity(base.PrimaryLayout.ConvertTo((Quantity.ConditionKind)ConstantTable.ValueLookup(93108)), (Quantity.ConditionKind)ConstantTable.ValueLookup(93112));
            HostState.Start = StartValue;
            HostState.SummaryText = StartValue;
            HostState.Identifier = Identifier;
            HostState.Label = Identifier;
            HostState.CaptionText = CaptionText;
            HostState.MarkerSet = new Range<BindingMode>(new BindingMode(ConstantTable.LabelLookup(93116), (BindingMode.FontFamilyName)ConstantTable.ValueLookup(93124)), new BindingMode(ConstantTable.LabelLookup(93128), (BindingMode.FontFamilyName)ConstantTable.ValueLookup(93136)));
        }
        private void PrepareState() {
            ResetState();
            HostState.Table = table;
            HostState.Timestamp = Settings;
            HostState.Ticker = Preferences;
            HostState.IsActive = ConstantTable.ValueLookup(93140) != 0;
            HostState.Offsets[ConstantTable.ValueLookup(93144)] = new Quantity(base.PrimaryLayout.ConvertTo((Quantity.ConditionKind)ConstantTable.ValueLookup(93148)), (Quantity.ConditionKind)ConstantTable.ValueLookup(93152));
            HostState.Offsets[ConstantTable.ValueLookup(93156)] = base.SecondaryLayout;
            HostState.Pivot = new Quantity(base.PrimaryLayout.ConvertTo((Quantity.ConditionKind)ConstantTable.ValueLookup(93160)), (Quantity.ConditionKind)ConstantTable.ValueLookup(93164));
            HostState.Anchors[ConstantTable.ValueLookup(93168)] = new Quantity(base.PrimaryLayout.ConvertTo((Quantity.ConditionKind)ConstantTable.ValueLookup(93172)), (Quantity.ConditionKind)ConstantTable.ValueLookup(93176));
            HostState.Anchors[ConstantTable.ValueLookup(93180)] = base.SecondaryLayout;
            HostState.Center = CenterPoint;
            HostState.Link = base.Renderer;
            HostState.FrameSet = frameSet.Values;
            HostState.Sprites = sprites.Values;
            HostState.NoteSet = noteSet.Values;
            HostState.PivotSet = pivotSet.Values;
            HostState.TagSet = tagSet.Values;
            HostState.OriginSet = originSet.Values;
            HostState.Label = Identifier;
            HostState.Start = StartValue;
            HostState.SummaryText = StartValue;
            HostState.Label = Identifier;
            HostState.Identifier = Identifier;
            HostState.CaptionText = CaptionText;
            HostState.Origin = origin;
            HostState.Size = size;
            HostState.Bounds = Bounds;
            HostState.Revision = (uint)ConstantTable.ValueLookup(93184);
            HostState.Flags = ContentPage.PrimaryFlags;
            HostState.Phase = (ContentPage.MessageKind)ConstantTable.ValueLookup(93188);
            HostState.Marker = marker.Values;
            HostState.Anchor = Anchor;
            HostState.IsLocked = Locked;
            scanState = new InitialState3(HostState);
            EventBinder.Subscribe(new EventBinder.HandlerWrapper(Tick));
            AppController.Instance.Stopped += new AppController.StopHandler(Rewind);
            AppController.Instance.Started += new AppController.StartHandler(Pause);
            AppController.Instance.Resumed += new AppController.ResumeHandler(Refresh);
            scanState = scanState.Begin();
        }
        private void Detach() {
            HostState.Link = base.Renderer;
            AppController.Instance.Stopped -= new AppController.StopHandler(Rewind);
            AppController.Instance.Started -= new AppController.StartHandler(Pause);
            EventBinder.Unsubscribe(new EventBinder.HandlerWrapper(Tick));
            AppController.Instance.Resumed -= new AppController.ResumeHandler(Refresh);
        }
        private void HandleReset() {
            if (HostState.IsActive) {
                var c = owner;
                bool d = ConstantTable.ValueLookup(93192) != 0;
                try {
                    DeltaHolder.Invoke(c, ref d);
                    if (isLoaded) {
                        isLoaded = ConstantTable.ValueLookup(93196) != 0;
                        Detach();
                        CurrentKind = HostState.Phase;
                        ReportStatus(CurrentKind);
                        if ((int)CurrentKind != 0) {
                            bool k = ConstantTable.ValueLookup(93200) != 0;
                            Handler = (Alignment)ConstantTable.ValueLookup(93204);
                            var f = HostState.Phase;
                            switch ((int)(f) - ConstantTable.ValueLookup(93208)) {
                            case 0:
                            case 1:
                                ServiceHolder124.Invoke(this).Prepare(ref k, Title);
                                ServiceHolder124.Invoke(this).ShowNotice();
                                break;
                            case 2:
                            case 3:
                            case 4:
                            case 5:
                            case 6:
                            case 7:
                            case 12:
                                ServiceHolder124.Invoke(this).Prepare(ref k, Title);
                                ServiceHolder124.Invoke(this).ShowWarning();
                                break;
                            default:
                                ServiceHolder124.Invoke(this).Prepare(ref k, Title);
                                ServiceHolder124.Invoke(this).ShowDone();
                                break;
                            }
                        }
                        else {
                            ServiceHolder124.Invoke(this).ShowDone();
                        }
                    }
                }
                finally {
                    if (d) {
                        ServiceHolder038.Invoke(c);
                    }
                }
            }
            else {
                float g = ConstantTable.FloatLookup(93212);
                ServiceHolder124.Invoke(this).ShowValue(g, g.ToString());
            }
        }
        public sealed class SlotTable {
            private Cell<AxisKind>[] tags;
            private Cell<Quantity>[] origins;
            private Cell<ColorScheme>[] frames;
            private Cell<ColorScheme>[] sprites;
            private Cell<BindingMode>[] modes;
            private Cell<BindingMode>[] markers;
            private Cell<Quantity>[] pivots;
            private Cell<Choice>[] notes;
            private List<SlotEntry>[] entries;
            private ContentPage.MessageKind[] kinds;
            public SlotTable(int c) {
                tags = new Cell<AxisKind>[c];
                origins = new Cell<Quantity>[c];
                frames = new Cell<ColorScheme>[c];
                sprites = new Cell<ColorScheme>[c];
                modes = new Cell<BindingMode>[c];
                markers = new Cell<BindingMode>[c];
                pivots = new Cell<Quantity>[c];
                notes = new Cell<Choice>[c];
                entries = new List<SlotEntry>[c];
                kinds = new ContentPage.MessageKind[ConstantTable.ValueLookup(109936)];
                for (int d = ConstantTable.ValueLookup(109940); d < c; d += ConstantTable.ValueLookup(110068)) {
                    modes[d] = new Cell<BindingMode>(Strings.GetString(85225), ConstantTable.ValueLookup(109944));
                    modes[d].State = (Alignment)(ContentPage.PrimaryFlags[d] ? ConstantTable.ValueLookup(109952) : ConstantTable.ValueLookup(109948));
                    tags[d] = new Cell<AxisKind>(Strings.GetString(79453), ConstantTable.ValueLookup(109956));
                    tags[d].State = (Alignment)(ContentPage.PrimaryFlags[d] ? ConstantTable.ValueLookup(109964) : ConstantTable.ValueLookup(109960));
                    origins[d] = new Cell<Quantity>(Strings.GetString(82353), new Quantity(ConstantTable.LabelLookup(109968), (Quantity.ConditionKind)ConstantTable.ValueLookup(109976)), ConstantTable.ValueLookup(109980) != 0);
                    origins[d].State = (Alignment)(ContentPage.PrimaryFlags[d] ? ConstantTable.ValueLookup(109988) : ConstantTable.ValueLookup(109984));
                    frames[d] = new Cell<ColorScheme>(Strings.GetString(78937), ConstantTable.ValueLookup(109992));
                    frames[d].State = (Alignment)(ContentPage.PrimaryFlags[d] ? ConstantTable.ValueLookup(110000) : ConstantTable.ValueLookup(109996));
                    sprites[d] = new Cell<ColorScheme>(Strings.GetString(84488), ConstantTable.ValueLookup(110004));
                    sprites[d].State = (Alignment)(ContentPage.PrimaryFlags[d] ? ConstantTable.ValueLookup(110012) : ConstantTable.ValueLookup(110008));
                    markers[d] = new Cell<BindingMode>(Strings.GetString(99168), ConstantTable.ValueLookup(110016));
                    markers[d].State = (Alignment)(ContentPage.PrimaryFlags[d] ? ConstantTable.ValueLookup(110024) : ConstantTable.ValueLookup(110020));
                    pivots[d] = new Cell<Quantity>(Strings.GetString(84540), new Quantity(ConstantTable.LabelLookup(110028), (Quantity.ConditionKind)ConstantTable.ValueLookup(110036)), ConstantTable.ValueLookup(110040) != 0);
                    pivots[d].State = (Alignment)(ContentPage.PrimaryFlags[d] ? ConstantTable.ValueLookup(110048) : ConstantTable.ValueLookup(110044));
                    notes[d] = new Cell<Choice>(Strings.GetString(84527), ConstantTable.ValueLookup(110052));
                    notes[d].State = (Alignment)(ContentPage.PrimaryFlags[d] ? ConstantTable.ValueLookup(110060) : ConstantTable.ValueLookup(110056));
                    entries[d] = new List<SlotEntry>();
                    kinds[d] = (ContentPage.MessageKind)ConstantTable.ValueLookup(110064);
                }
            }
            public Cell<AxisKind>[] Tags {
                get {
                    return tags;
                }
                set {
                    tags = value;
                }
            }
            public Cell<Quantity>[] Origins {
                get {
                    return origins;
                }
                set {
                    origins = value;
                }
            }
            public Cell<ColorScheme>[] Frames {
                get {
                    return frames;
                }
                set {
                    frames = value;
                }
            }
            public Cell<ColorScheme>[] Sprites {
                get {
                    return sprites;
                }
                set {
                    sprites = value;
                }
            }
            public Cell<BindingMode>[] Modes {
                get {
                    return modes;
                }
                set {
                    modes = value;
                }
            }
            public Cell<BindingMode>[] Markers {
                get {
                    return markers;
                }
                set {
                    markers = value;
                }
            }
            public Cell<Quantity>[] Pivots {
                get {
                    return pivots;
                }
                set {
                    pivots = value;
                }
            }
            public Cell<Choice>[] Notes {
                get {
                    return notes;
                }
                set {
                    notes = value;
                }
            }
            public List<SlotEntry>[] Entries {
                get {
                    return entries;
                }
                set {
                    entries = value;
                }
            }
            public ContentPage.MessageKind[] Kinds {
                get {
                    return kinds;
                }
                set {
                    kinds = value;
                }
            }
            public sealed class SlotEntry {
                public Option<Quantity> Origins = new Option<Quantity>(Strings.GetString(78916), new Quantity(ConstantTable.LabelLookup(110832), (Quantity.ConditionKind)ConstantTable.ValueLookup(110840)), ConstantTable.ValueLookup(110844));
                public Option<ColorScheme> Frames = new Option<ColorScheme>(Strings.GetString(78937), new ColorScheme(ConstantTable.LabelLookup(110848), ConstantTable.LabelLookup(110856), (ColorScheme.RangeKind)ConstantTable.ValueLookup(110864)), ConstantTable.ValueLookup(110868));
            }
        }
        public sealed class SessionState {
            public ResetHandler OnReset;
            public MessageHandler OnMessage;
            public bool IsActive;
            public Alignment ViewMode;
            public SlotTable Table;
            public UserSettings Timestamp;
            public UserPreferences Ticker;
            public AxisKind Link = default(AxisKind);
            public Quantity Center = default(Quantity);
            public Range<ColorScheme> FrameSet = default(Range<ColorScheme>);
            public Range<ColorScheme> Sprites = default(Range<ColorScheme>);
            public Range<DataPoint> Callbacks = default(Range<DataPoint>);
            public Range<Choice> NoteSet = default(Range<Choice>);
            public Range<Quantity> PivotSet = default(Range<Quantity>);
            public Range<AxisKind> TagSet = default(Range<AxisKind>);
            public Range<Quantity> OriginSet = default(Range<Quantity>);
            public Range<BindingMode> MarkerSet = default(Range<BindingMode>);
            public Quantity Start = default(Quantity);
            public Quantity SummaryText = default(Quantity);
            public AxisKind Heading = default(AxisKind);
            public Quantity Origin = default(Quantity);
            public BindingOption Size = default(BindingOption);
            public BindingOption Bounds = default(BindingOption);
            public uint Revision = default(uint);
            public Choice Label = default(Choice);
            public Choice CaptionText = default(Choice);
            public Choice Identifier = default(Choice);
            public ContentPage.MessageKind Phase = default(ContentPage.MessageKind);
            public uint Checksum = default(uint);
            public bool[] Flags = null;
            public Quantity Pivot = default(Quantity);
            public Range<BindingMode> Marker = default(Range<BindingMode>);
            public Quantity Anchor = default(Quantity);
            public bool IsLocked = default(bool);
            public Quantity[] Offsets = new Quantity[ConstantTable.ValueLookup(110072)];
            public Quantity[] Anchors = new Quantity[ConstantTable.ValueLookup(110076)];
        }
        public delegate void ResetHandler();
        public delegate void MessageHandler(string Data);
    }
}
