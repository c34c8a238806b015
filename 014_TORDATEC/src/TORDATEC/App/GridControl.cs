using System;
using System.Collections.Generic;
using System.Linq;


namespace App
{

    public sealed partial class GridControl : ContentPage
    {
        #region Vars

        static string stepText1;
        private char[] separators;
        private readonly Option<string> recordOption;
        static string stepText2;
        static string stepText3;
        static string stepText4;
        static string stepText5;
        static string stepText6;
        static string stepText7;
        static string stepText8;
        static string stepText9;
        static string stepText10;
        static string stepText11;
        static string stepText12;
        static string stepText13;
        static string stepText14;
        static string stepText15;
        static string stepText16;
        static string stepText17;
        static string stepText18;
        static string stepText19;
        static int stepIndex;

        private Setting<bool> HeaderVisible;
        private Setting<bool> FooterVisible;
        protected Setting<int> countSetting;
        private Option<ColumnInfo> primaryColumnOption;
        private Option<ColumnInfo> secondaryColumnOption;
        private Setting<MarginValue> secondaryMarginSetting;
        private Setting<MarginValue> primaryMarginSetting;
        private Option<Quantity> measureOption;
        private Option<Choice> firstChoiceOption;
        private Option<Choice> secondChoiceOption;
        private Binding<ColorScheme> colorBinding;
        private Binding<AxisKind> axisBinding;
        private Binding<ColorScheme> markerBinding;
        private ColumnSet columns;

        private bool isLoaded;
        private SaveContext HostState;
        private DecoderState state;
        private object owner;
        #endregion

        #region Construction

        public GridControl()
        {
            recordOption = new Option<string>("Record", "");
            HeaderVisible = new Setting<bool>("HeaderVisible", true);
            FooterVisible = new Setting<bool>("FooterVisible", true);
            countSetting = new Setting<int>("Count", 1);
            primaryColumnOption = new Option<ColumnInfo>("PrimaryColumn");
            secondaryColumnOption = new Option<ColumnInfo>("SecondaryColumn");
            primaryMarginSetting = new Setting<MarginValue>("PrimaryMargin", default(MarginValue));
            secondaryMarginSetting = new Setting<MarginValue>("SecondaryMargin", default(MarginValue));
            measureOption = new Option<Quantity>("Measure");
            firstChoiceOption = new Option<Choice>("FirstChoice");
            secondChoiceOption = new Option<Choice>("SecondChoice");
            colorBinding = new Binding<ColorScheme>(Strings.GetString(78937));
            axisBinding = new Binding<AxisKind>(Strings.GetString(79453));
            markerBinding = new Binding<ColorScheme>(Strings.GetString(82847));
            columns = new ColumnSet((uint)ConstantTable.ValueLookup(89816));
            Initialize();
        }

        #endregion

        #region Properties

        public override string DefaultTitle
        {
            get
            {
                return Strings.GetString(72486);
            }
        }

        public string[] SplitRecord()
        {
            string c = recordOption.Value;
            char[] d = new char[ConstantTable.ValueLookup(89576)];
            d[ConstantTable.ValueLookup(89580)] = (char)ConstantTable.ValueLookup(89584);
            return SingletonHolder027.Call(c, d);
        }

        public int Count
        {
            get { return countSetting.Value; }
            set { countSetting.Value = value; }
        }

        public ColumnInfo PrimaryColumn
        {
            get { return primaryColumnOption.Value; }
            set { primaryColumnOption.Value = value; }
        }

        public MarginValue PrimaryMargin
        {
            get { return primaryMarginSetting.Value; }
            set { primaryMarginSetting.Value = value; }
        }

        public ColumnInfo SecondaryColumn
        {
            get { return secondaryColumnOption.Value; }
            set { secondaryColumnOption.Value = value; }
        }
               
        public MarginValue SecondaryMargin
        {
            get { return secondaryMarginSetting.Value; }
            set { secondaryMarginSetting.Value = value; }
        }

        public Quantity Measure
        {
            get { return measureOption.Value; }
            set { measureOption.Value = value; }
        }

        public Choice FirstChoice
        {
            get { return firstChoiceOption.Value; }
            set { firstChoiceOption.Value = value; }
        }

        public Choice SecondChoice
        {
            get { return secondChoiceOption.Value; }
            set { secondChoiceOption.Value = value; }
        }

        public Range<ColorScheme> ColorRange
        {
            get { return colorBinding.Data; }
            set { colorBinding.Data = value; bool[] f = Propagator.PropagateNodes<ColorScheme>(ConstantTable.ValueLookup(89588), columns.ColorCells, value); }
        }

        public BindingOption ColorOption
        {
            get { return colorBinding.Options; }
            set { colorBinding.Options = value; }
        }

        public Range<AxisKind> AxisRange
        {
            get { return axisBinding.Data; }
            set { axisBinding.Data = value; bool[] f = Propagator.PropagateNodes<AxisKind>(ConstantTable.ValueLookup(89592), columns.AxisCells, value); }
        }

        public BindingOption AxisOption
        {
            get { return axisBinding.Options; }
            set { axisBinding.Options = value; }
        }

        public Range<ColorScheme> MarkerRange
        {
            get { return markerBinding.Data; }
            set { markerBinding.Data = value; bool[] d = Propagator.PropagateNodes<ColorScheme>(ConstantTable.ValueLookup(89596), columns.MarkerCells, value); }
        }

        public BindingOption MarkerOption
        {
            get { return markerBinding.Options; }
            set { markerBinding.Options = value; }
        }

        public ColumnSet Columns
        {
            get { return columns; }
        }

        #endregion

        #region Catalog

        protected override void OnBeforeApply()
        {
            HandlerSlots = columns.ResolveCells(HandlerSlots);
        }
    
        public override void ResetState()
        {
            base.ResetState();
            columns = new ColumnSet((uint)ConstantTable.ValueLookup(89816));
            Modified = ConstantTable.ValueLookup(89820) != 0;
        }

        public override ChildControl Clone(ChildControl c)
        {
            // Zuweisung der Variablen und Zürckgabe
            GridControl d = EntryRegistry.Instance.Create(Strings.GetString(72486)) as GridControl;
            ChildControl h = base.Clone(d);
            d.PrimaryColumn = PrimaryColumn;
            d.PrimaryMargin = PrimaryMargin;
            d.SecondaryColumn = SecondaryColumn;
            d.SecondaryMargin = SecondaryMargin;
            d.Measure = Measure;
            d.FirstChoice = FirstChoice;
            d.SecondChoice = SecondChoice;
            d.colorBinding = new Binding<ColorScheme>(Strings.GetString(78937), ColorRange.Clone(), ColorOption);
            d.axisBinding = new Binding<AxisKind>(Strings.GetString(79453), AxisRange.Clone(), AxisOption);
            d.markerBinding = new Binding<ColorScheme>(Strings.GetString(82847), MarkerRange.Clone(), MarkerOption);
            d.HeaderVisible.Value = HeaderVisible.Value;
            d.FooterVisible.Value = FooterVisible.Value;

            return d;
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
            
            IsCacheable = ConstantTable.ValueLookup(89824) != 0;
        }

        public bool IsRunning
        {
            get { return isLoaded; }
        }

        // Funktion, wird ausgeführt wenn die Funktion gestartet wird
        public override bool ProcessRequest(IGalleryEvents c)
        {
            SingletonHolder62.Invoke(this, c);

            bool d = base.ProcessRequest(c); //Pflichtaufruf
            StartSequence();
            isLoaded = ConstantTable.ValueLookup(89828) != 0;
            return ConstantTable.ValueLookup(89832) != 0;
        }

        // Wird ausgeführt sobald die Funktion abgeschlossen wird
        public override bool Finish()
        {
            state = state.MoveToNext();
            return ConstantTable.ValueLookup(89836) != 0;
        }

        #endregion

        #region Report Properties

        public override string Description
        {
            get { return columns.Label.ToString(); }
        }

        public override string ParentTitle
        {
            get { return columns.Caption.ToText(); }
        }

        #endregion

        #region MyRegion

    
        public string StateText
        {
            get { return state.Name; }
        }

        public void MoveFirst()
        {
            state = state.GetCurrent();
        }
              
        public void MoveNext()
        {
            state = state.MoveToNext();
        }
              
        public void MovePrevious()
        {
            state = state.Continue();
        }
              
        public void MoveLast()
        {
            state = state.Render();
        }
              
        public void Refresh()
        {
            state = state.Tick();
        }
        
        public void Reset()
        {
            state = state.Prepare();
        }

        #endregion

        #region Private Functions

        private void Initialize()
        {
            owner = InstanceHolder105.Invoke();
            Flags = new bool[ConstantTable.ValueLookup(89840)];
            SetAllFlags(ConstantTable.ValueLookup(89844) != 0);
            ResetState();
        }

        private void WriteChannelResults()
        {
            for (int c = ConstantTable.ValueLookup(89848); c < columns.TextCells.Length; c += ConstantTable.ValueLookup(89936))
            {
                string g = Strings.GetString(82870);
                object[] h = new object[ConstantTable.ValueLookup(89852)];
                h[ConstantTable.ValueLookup(89856)] = c + ConstantTable.ValueLookup(89860);
                h[ConstantTable.ValueLookup(89864)] = ContentPage.EnabledChannels[c];
                h[ConstantTable.ValueLookup(89868)] = columns.MarkerCells[c].Value.ToText(ConstantTable.ValueLookup(89872));
                h[ConstantTable.ValueLookup(89876)] = ContentPage.EnabledChannels[c];
                h[ConstantTable.ValueLookup(89880)] = columns.Kinds[c].ToString();
                WriteMessage(string.Format(g, h));

                if (ContentPage.EnabledChannels[c])
                {
                    columns.TextCells[c].Value = Strings.GetString(15046);
                    columns.TextCells[c].Alignment = (Alignment)ConstantTable.ValueLookup(89884);
                    int e = System.Linq.Enumerable.Count(columns.Rows[c]);
                    if (e > ConstantTable.ValueLookup(89888))
                    {
                        e -= ConstantTable.ValueLookup(89892);

                        if (e < SplitRecord().Length)
                        {
                            columns.TextCells[c].Value = Holder080.Invoke(SplitRecord()[e - ConstantTable.ValueLookup(89896)], Strings.GetString(748));

                            if (columns.TextCells[c].Value.IndexOfAny(separators) >= ConstantTable.ValueLookup(89900))
                            {
                                columns.TextCells[c].Alignment = (Alignment)ConstantTable.ValueLookup(89904);
                            }
                        }

                        string aj = Strings.GetString(82961);
                        object[] ak = new object[ConstantTable.ValueLookup(89908)];
                        ak[ConstantTable.ValueLookup(89912)] = columns.ColorCells[c].Value.ToText(ConstantTable.ValueLookup(89916));
                        ak[ConstantTable.ValueLookup(89920)] = e;
                        ak[ConstantTable.ValueLookup(89924)] = Marker37.Call(columns.Rows[c], e).Color.Value;
                        ak[ConstantTable.ValueLookup(89928)] = columns.MarkerCells[c].Value;
                        ak[ConstantTable.ValueLookup(89932)] = columns.TextCells[c].Value;
                        WriteMessage(string.Format(aj, ak));
                    }
                }
            }
        }

        private void StartSequence()
        {
            //Reset Variables
            ResetState();
            
            HostState = new SaveContext();
            HostState.Columns = columns;
            HostState.OnChanged = new RefreshHandler(OnSettingChanged);
            HostState.WriteMessage = new MessageHandler(WriteMessage);
            HostState.Settings = Settings;
            HostState.Preferences = Preferences;
            HostState.IsActive = ConstantTable.ValueLookup(89940) != 0;
            HostState.Limits[ConstantTable.ValueLookup(89944)] = base.PrimaryLayout;
            HostState.Limits[ConstantTable.ValueLookup(89948)] = base.SecondaryLayout;
            HostState.Nominal = base.TertiaryLayout;
            HostState.Axis = base.Axis;
            HostState.IsEnabled = IsEnabled;
            HostState.Threshold = Threshold;
            HostState.AxisBinding = axisBinding;
            HostState.ColorBinding = colorBinding;
            HostState.ColumnLayout = Settings.Column1;
            HostState.Margin = Settings.Margin6;
            HostState.PrimaryColumn = primaryColumnOption.Value;
            HostState.PrimaryMargin = primaryMarginSetting.Value;
            HostState.SecondaryMargin = secondaryMarginSetting.Value;
            HostState.SecondaryColumn = secondaryColumnOption.Value;
            HostState.Measure = measureOption.Value;
            HostState.FirstChoice = firstChoiceOption.Value;
            HostState.SecondChoice = secondChoiceOption.Value;
            HostState.MarkerRange = markerBinding.Data;
            HostState.Kind = (ContentPage.MessageKind)ConstantTable.ValueLookup(89952);
            HostState.EnabledChannels = ContentPage.EnabledChannels;
            //Start StepNet
            state = new InitialState2(HostState);
            EventBinder.Register(new EventBinder.HandlerWrapper(Refresh));
            //Register on Events
            AppController.Current.Stopped += new AppController.StopHandler(MovePrevious);
            AppController.Current.Started += new AppController.StartHandler(MoveLast);
            AppController.Current.Resumed += new AppController.ResumeHandler(Reset);
            state = state.GetCurrent();
        }

        private void UnregisterEvents()
        {
            AppController.Current.Stopped -= new AppController.StopHandler(MovePrevious);
            AppController.Current.Started -= new AppController.StartHandler(MoveLast);
            EventBinder.Unregister(new EventBinder.HandlerWrapper(Refresh));
            AppController.Current.Resumed -= new AppController.ResumeHandler(Reset);

        }
        
        private void OnSettingChanged()
        {
            if (HostState.IsActive)
            {
                object c = owner;
                bool d = ConstantTable.ValueLookup(89956) != 0;
                try
                {
                    DeltaHolder.Invoke(c, ref d);

                    if (isLoaded)
                    {
                        isLoaded = ConstantTable.ValueLookup(89960) != 0;
                        //Unregister on Events
                        UnregisterEvents();

                        //Reset Variables
                        CurrentKind = HostState.Kind;

                        //Users Variables
                        WriteChannelResults();

                        //Set StepNet
                        ReportStatus(CurrentKind);

                        if (CurrentKind != 0)
                        {
                            bool e = ConstantTable.ValueLookup(89964) != 0;
                            if ((int)CurrentKind == ConstantTable.ValueLookup(89968) || (int)CurrentKind == ConstantTable.ValueLookup(89972))
                            {
                                ServiceHolder124.Invoke(this).ShowResult(ref e, Title);
                                ServiceHolder124.Invoke(this).Abort();
                            }
                            else
                            {
                                ServiceHolder124.Invoke(this).ShowResult(ref e, Title);
                                ServiceHolder124.Invoke(this).Complete();
                            }
                        }
                        else
                        {
                            ServiceHolder124.Invoke(this).Complete();
                        }
                    }

                }
                finally
                {
                    if (d)
                    {
                        ServiceHolder038.Invoke(c);
                    }
                }
            }
            else
            {
                float f = ConstantTable.FloatLookup(89976);
                ServiceHolder124.Invoke(this).Delay(f, f.ToString());
            }
        }

        #endregion

        public sealed class ColumnSet
        {
            private Cell<AxisKind>[] axisCells;
            private Cell<ColorScheme>[] colorCells;
            private Cell<ColorScheme>[] markerCells;
            private Cell<string>[] textCells;
            private List<RowTemplate>[] rows;
            private ContentPage.MessageKind[] initialized;

            private Quantity label = new Quantity(
            ConstantTable.LabelLookup(109728), (Quantity.ConditionKind)
            ConstantTable.ValueLookup(109736));

            private Choice caption = new Choice(
            ConstantTable.LabelLookup(109740), (Choice.FormatKind)
            ConstantTable.ValueLookup(109748));

            public Quantity Label
            {
                get { return label; }
                set { label = value; }
            }

            public Choice Caption
            {
                get { return caption; }
                set { caption = value; }
            }

            public List<RowTemplate>[] Rows
            {
                get { return rows; }
                set { rows = value; }
            }

            public Cell<AxisKind>[] AxisCells
            {
                get { return axisCells; }
                set { axisCells = value; }
            }

            public Cell<ColorScheme>[] ColorCells
            {
                get { return colorCells; }
                set { colorCells = value; }
            }

            public Cell<ColorScheme>[] MarkerCells
            {
                get { return markerCells; }
                set { markerCells = value; }
            }


            public Cell<string>[] TextCells
            {
                get { return textCells; }
                set { textCells = value; }
            }

            public ContentPage.MessageKind[] Kinds
            {
                get { return initialized; }
                set { initialized = value; }
            }

            public ColumnSet(uint c)
            {
                axisCells = new Cell<AxisKind>[(int)c];
                colorCells = new Cell<ColorScheme>[(int)c];
                markerCells = new Cell<ColorScheme>[(int)c];
                textCells = new Cell<string>[(int)c];
                rows = new List<RowTemplate>[(int)c];
                initialized = new ContentPage.MessageKind[(int)c];
                for (int d = ConstantTable.ValueLookup(109752); d < c; d += ConstantTable.ValueLookup(109808))
                {
                    axisCells[d] = new Cell<AxisKind>(Strings.GetString(79453), ConstantTable.ValueLookup(109756));
                    Cell<AxisKind> g = axisCells[d];
                    
                    int i;

                    if ((!ContentPage.EnabledChannels[d]))
                    {
                        i = ConstantTable.ValueLookup(109760);
                    }
                    else
                    {
                        i = ConstantTable.ValueLookup(109764);
                    }

                    g.Alignment = (Alignment)(i);

                    colorCells[d] = new Cell<ColorScheme>(Strings.GetString(78937), ConstantTable.ValueLookup(109768));
                    colorCells[d].Alignment = (Alignment)(ContentPage.EnabledChannels[d] ? ConstantTable.ValueLookup(109776) : ConstantTable.ValueLookup(109772));
                    markerCells[d] = new Cell<ColorScheme>(Strings.GetString(82847), ConstantTable.ValueLookup(109780));
                    markerCells[d].Alignment = (Alignment)(ContentPage.EnabledChannels[d] ? ConstantTable.ValueLookup(109788) : ConstantTable.ValueLookup(109784));
                    textCells[d] = new Cell<string>(Strings.GetString(99135), ConstantTable.ValueLookup(109792));
                    textCells[d].Alignment = (Alignment)(ContentPage.EnabledChannels[d] ? ConstantTable.ValueLookup(109800) : ConstantTable.ValueLookup(109796));
                    rows[d] = new List<RowTemplate>();
                    initialized[d] = (ContentPage.MessageKind)ConstantTable.ValueLookup(109804);
                }
            }

            public Assignment[] ResolveCells(Assignment[] c)
            {
                c = Propagator.ResetAssignments(c);
                c = Propagator.ApplyEachAssignments<AxisKind>(c, axisCells);
                c = Propagator.ApplyEachAssignments<ColorScheme>(c, colorCells);
                c = Propagator.ApplyEachAssignments<ColorScheme>(c, markerCells);
                c = Propagator.ApplyEachAssignments<string>(c, textCells);
                return c;
            }

            public sealed class RowTemplate
            {
                public Option<ColorScheme> Color;
                public Option<AxisKind> Axis;
                public Option<ColumnInfo> ColumnLayout;
                public Option<MarginValue> Margin;

                public RowTemplate()
                {
                    Color = new Option<ColorScheme>(Strings.GetString(78937), new ColorScheme(
                    ConstantTable.LabelLookup(110752),
                    ConstantTable.LabelLookup(110760),
                    (ColorScheme.RangeKind)ConstantTable.ValueLookup(110768)
                    ), ConstantTable.ValueLookup(110772));

                    Axis = new Option<AxisKind>(Strings.GetString(79453), new AxisKind(ConstantTable.LabelLookup(110776), (AxisKind.BoundKind)ConstantTable.ValueLookup(110784)), ConstantTable.ValueLookup(110788));
                    ColumnLayout = new Option<ColumnInfo>(Strings.GetString(99250), new ColumnInfo(ConstantTable.LabelLookup(110792), (ColumnInfo.Mode)ConstantTable.ValueLookup(110800)), ConstantTable.ValueLookup(110804), ConstantTable.ValueLookup(110808) != 0);
                    Margin = new Option<MarginValue>(Strings.GetString(99277), new MarginValue(ConstantTable.LabelLookup(110812), (MarginValue.Unit)ConstantTable.ValueLookup(110820)), ConstantTable.ValueLookup(110824), ConstantTable.ValueLookup(110828) != 0);
                }
            }
        }

        public sealed partial class SaveContext
        {
                public GridControl.RefreshHandler OnChanged;
                public GridControl.MessageHandler WriteMessage;
                public  bool IsActive;
                public Alignment Alignment;
                public ColumnSet Columns;
                public UserSettings Settings;
                public UserPreferences Preferences;
                public Range<ColorScheme> MarkerRange;
                public AxisKind Axis;
                public Binding<AxisKind> AxisBinding;
                public Binding<ColorScheme> ColorBinding;
                public Choice IsEnabled;
                public Choice FirstChoice;
                public Choice SecondChoice;
                public Quantity Threshold;
                public Quantity Nominal;
                public ColumnInfo ColumnLayout;
                public MarginValue Margin;
                public ColumnInfo PrimaryColumn;
                public MarginValue PrimaryMargin;
                public MarginValue SecondaryMargin;
                public ColumnInfo SecondaryColumn;
                public Quantity Measure;
                public Quantity[] Limits = new Quantity[ConstantTable.ValueLookup(109812)];
                public ContentPage.MessageKind Kind;
                public bool IsFinished;
                public uint Step;
                public bool[] EnabledChannels;
                public Quantity InitialOrigin;
                public Quantity InitialLevel;
                public Quantity StartElapsed;
                public Choice BatchSelection;
                public Choice CompletedSelection;
                public MarginValue MarginStep;
                public ColumnInfo ColumnStep;

        }
        public delegate void RefreshHandler();

        public delegate void MessageHandler(string Data);

    }
}
