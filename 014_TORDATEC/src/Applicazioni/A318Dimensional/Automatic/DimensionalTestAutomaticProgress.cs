/*
 * Shows capacitance data for the chart panel selected in the application gallery on SeriesItem
 * gauges, and writes range and layout edits made on those gauges back to that panel. The
 * constructor builds the gauges, collects them into _elements and subscribes to gallery events.
 * OnItemChanged picks the new panel, pushes its capacitance range and option into the gauges with
 * ApplyRanges, then RefreshElements loads the panel's rows. Edits on a gauge flow back through
 * OnElementRangeChanged and OnElementLayoutChanged, which also flag the settings as modified.
 * Gallery callbacks are marshalled with Invoke when InvokeRequired is true, before they touch the
 * gauges.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    public sealed class ImageSequenceControl : BaseForm2
    {
        /// <summary>
        /// Gauges that every bulk operation (ApplyRanges, ApplyState, ComputeRanges,
        /// MeasureElements) works on. The slot order is set in the constructor and differs from the
        /// field numbering.
        /// </summary>
        private SeriesItem[] _elements;
        /// <summary>
        /// Panel currently shown, or null until the gallery reports a change. Every refresh path
        /// checks it first.
        /// </summary>
        private OptionsPanel _currentPanel;
        /// <summary>
        /// Guards assignment of _currentPanel in OnItemChanged and the refresh in RefreshView.
        /// </summary>
        private object syncRoot;
        private IContainer components;
        private SeriesItem seriesItem1;
        private SeriesItem seriesItem2;
        private SeriesItem seriesItem3;
        private SeriesItem seriesItem4;

        /// <summary>
        /// InitializeComponent must run first, because the gauge fields are null until it creates
        /// them and the array below would fill with nulls.
        /// </summary>
        public ImageSequenceControl()
        {
            syncRoot = new object();
            InitializeComponent();
            WillowMarker.Invoke(this, ConstantTable.ValueLookup(44760) != 0);
            Holder035.Invoke(this, new EventHandler(OnHostChanged));
            SeriesItem[] elements = new SeriesItem[ConstantTable.ValueLookup(44764)];
            elements[ConstantTable.ValueLookup(44768)] = seriesItem1;
            elements[ConstantTable.ValueLookup(44772)] = seriesItem4;
            elements[ConstantTable.ValueLookup(44776)] = seriesItem3;
            elements[ConstantTable.ValueLookup(44780)] = seriesItem2;
            _elements = elements;

            // Per-gauge defaults applied after designer setup. They overwrite the frames, unit,
            // decimals and ShowValue set in InitializeComponent. The alarm limits come from the
            // calibration capacitance limits.
            for (int i = ConstantTable.ValueLookup(44784); i < _elements.Length; i += ConstantTable.ValueLookup(44824))
            {
                _elements[i].Images = ThemeIcons.DefaultFrames;
                _elements[i].Limits = new Range<double>(
                    InstanceHolder142.Invoke(CalibrationLimits.CapacitanceLimits.Low.ValueIn((Capacitance.Unit)ConstantTable.ValueLookup(44788))),
                    InstanceHolder142.Invoke(CalibrationLimits.CapacitanceLimits.High.ValueIn((Capacitance.Unit)ConstantTable.ValueLookup(44792))));
                _elements[i].DisplayRange = new Range<double>(ConstantTable.LabelLookup(44796), ConstantTable.LabelLookup(44804));
                _elements[i].Unit = Capacitance.GetUnit((Capacitance.Unit)ConstantTable.ValueLookup(44812));
                _elements[i].Decimals = ConstantTable.ValueLookup(44816);
                _elements[i].ShowValue = ConstantTable.ValueLookup(44820) != 0;
                // Each gauge reports edits through these two events, so a change on any one of
                // them reaches the panel.
                _elements[i].RangeChanged += new EventHandler(OnElementRangeChanged);
                _elements[i].LayoutChanged += new EventHandler(OnElementLayoutChanged);
            }

            ((IGalleryEvents)AppSettings2.Gallery).Cleared += new IGalleryEvents.ClearedHandler(OnGalleryCleared);
            ((IGalleryEvents)AppSettings2.Gallery).ItemHovered += new IGalleryEvents.ItemHoveredHandler(OnItemHovered);
            ((IGalleryEvents)AppSettings2.Gallery).ItemChanged += new IGalleryEvents.ItemChangedHandler(OnItemChanged);
            ((IGalleryEvents)AppSettings2.Gallery).ItemClicked += new IGalleryEvents.ItemClickedHandler(OnItemClicked);
        }

        private void OnHostChanged(object sender, EventArgs e)
        {
            if (_currentPanel != null)
            {
                SingletonHolder63.Invoke(this, ConstantTable.ValueLookup(44232) != 0);
            }
        }

        /// <summary>
        /// The gallery selection moved: this looks up the matching chart item and keeps it only if
        /// it is an OptionsPanel, otherwise _currentPanel becomes null and nothing is refreshed.
        /// </summary>
        private void OnItemChanged(object sender, int index)
        {
            lock (syncRoot)
            {
                _currentPanel = ((ChartHost)AppSettings2.Charts).GetItem(index) as OptionsPanel;
            }

            if (_currentPanel != null)
            {
                // On a non-UI thread, both steps are run through Invoke in the same order as the
                // direct path below.
                if (seriesItem1.InvokeRequired)
                {
                    ProgressHandler progress = new ProgressHandler(ApplyRanges);
                    Invoke(progress);
                    StepCompleteHandler complete = new StepCompleteHandler(RefreshElements);
                    object[] args = new object[ConstantTable.ValueLookup(44240)];
                    args[ConstantTable.ValueLookup(44244)] = ConstantTable.ValueLookup(44248) != 0;
                    Invoke(complete, args);
                    return;
                }
                // Ranges go in before the rows are applied, so the gauges scale to the new panel
                // before its values are shown.
                ApplyRanges();
                RefreshElements(ConstantTable.ValueLookup(44252) != 0);
            }
        }

        private void OnGalleryCleared(object sender)
        {
        }

        /// <summary>
        /// Repaints the gauges for the current panel. The hovered index itself is not used.
        /// </summary>
        private void OnItemHovered(object sender, int index)
        {
            if (_currentPanel != null)
            {
                if (seriesItem1.InvokeRequired)
                {
                    StepCompleteHandler complete = new StepCompleteHandler(RefreshElements);
                    object[] args = new object[ConstantTable.ValueLookup(44256)];
                    args[ConstantTable.ValueLookup(44260)] = ConstantTable.ValueLookup(44264) != 0;
                    Invoke(complete, args);
                    return;
                }
                RefreshElements(ConstantTable.ValueLookup(44268) != 0);
            }
        }

        /// <summary>
        /// A click is handled as a hover on the gallery's selected index. The key argument is
        /// ignored.
        /// </summary>
        private void OnItemClicked(object sender, string key)
        {
            OnItemHovered(InstanceHolder105.Invoke(), ((IGalleryEvents)AppSettings2.Gallery).SelectedIndex);
        }

        /// <summary>
        /// Merges the edited gauge's range with the others through ComputeRanges and stores the
        /// result on the panel as a Capacitance pair in one unit.
        /// </summary>
        private void OnElementRangeChanged(object sender, EventArgs e)
        {
            SeriesItem element = sender as SeriesItem;
            if (element != null)
            {
                Range<double> range = ElementStyling.ComputeRanges(element, _elements);
                _currentPanel.CapacitanceRange = new Range<Capacitance>(
                    new Capacitance(range.Low, (Capacitance.Unit)ConstantTable.ValueLookup(44272)),
                    new Capacitance(range.High, (Capacitance.Unit)ConstantTable.ValueLookup(44276)));
                // Marks the application settings as changed so the new range is saved with them.
                AppSettings2.Modified = ConstantTable.ValueLookup(44280) != 0;
            }
        }

        /// <summary>
        /// Derives the panel's CapacitanceOption from the gauge layouts through MeasureElements,
        /// then flags the settings as modified.
        /// </summary>
        private void OnElementLayoutChanged(object sender, EventArgs e)
        {
            SeriesItem element = sender as SeriesItem;
            if (element != null)
            {
                _currentPanel.CapacitanceOption = ElementStyling.MeasureElements<SeriesItem>(element, _elements);
                AppSettings2.Modified = ConstantTable.ValueLookup(44284) != 0;
            }
        }

        public override void RefreshView()
        {
            lock (syncRoot)
            {
                if (_currentPanel != null)
                {
                    RefreshElements(ConstantTable.ValueLookup(44292) != 0);
                }
            }
        }

        /// <summary>
        /// Converts the panel's low and high capacitance to plain numbers in one unit and spreads
        /// them, with the panel option, over all gauges.
        /// </summary>
        private void ApplyRanges()
        {
            ElementStyling.AssignRanges(
                _currentPanel.CapacitanceRange.Low.ValueIn((Capacitance.Unit)ConstantTable.ValueLookup(44296)),
                _currentPanel.CapacitanceRange.High.ValueIn((Capacitance.Unit)ConstantTable.ValueLookup(44300)),
                _currentPanel.CapacitanceOption,
                _elements);
        }

        /// <summary>
        /// Refreshes the base view, then pushes the panel rows into the gauges. The ShowValues,
        /// ReadOnly and Initialized flags decide how ApplyState presents them.
        /// </summary>
        private void RefreshElements(bool StepComplete)
        {
            if (_currentPanel != null)
            {
                base.RefreshView();
                ElementStyling.ApplyState<SeriesItem, Capacitance>(_elements, _currentPanel.GetRows(), ContentPage.ShowValues, _currentPanel.ReadOnly, MainForm10.Initialized);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Unsubscribing with fresh delegates works because delegates with the same target and
            // method compare equal. Without it, the gallery would keep calling handlers on a
            // disposed form.
            if (disposing)
            {
                ((IGalleryEvents)AppSettings2.Gallery).Cleared -= new IGalleryEvents.ClearedHandler(OnGalleryCleared);
                ((IGalleryEvents)AppSettings2.Gallery).ItemHovered -= new IGalleryEvents.ItemHoveredHandler(OnItemHovered);
                ((IGalleryEvents)AppSettings2.Gallery).ItemChanged -= new IGalleryEvents.ItemChangedHandler(OnItemChanged);
                ((IGalleryEvents)AppSettings2.Gallery).ItemClicked -= new IGalleryEvents.ItemClickedHandler(OnItemClicked);
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ImageSequenceControl));
            seriesItem1 = new SeriesItem();
            seriesItem2 = new SeriesItem();
            seriesItem3 = new SeriesItem();
            seriesItem4 = new SeriesItem();
            SuspendLayout();

            seriesItem1.AllowAnimation = ConstantTable.ValueLookup(44304) != 0;
            seriesItem1.BackColor = Holder091.Invoke();
            seriesItem1.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(44308);
            seriesItem1.ShowValue = ConstantTable.ValueLookup(44312) != 0;
            seriesItem1.Decimals = ConstantTable.ValueLookup(44316);
            seriesItem1.AxisColor = SingletonHolder024.Invoke();
            seriesItem1.BarColor = Holder121.Invoke();
            seriesItem1.FrameColor = ServiceHolder100.Invoke();
            seriesItem1.GridColor = XenonVault.Invoke();
            seriesItem1.Location = new Point(ConstantTable.ValueLookup(44320), ConstantTable.ValueLookup(44324));
            seriesItem1.Name = Strings.GetString(35256);
            seriesItem1.MajorStep = ConstantTable.LabelLookup(44328);
            seriesItem1.NeedleColor = XenonVault.Invoke();
            seriesItem1.Kind = (SeriesItem.BorderKind)ConstantTable.ValueLookup(44336);
            seriesItem1.PanelStyle = (SeriesItem.PanelBorderStyle)ConstantTable.ValueLookup(44340);
            seriesItem1.ShowGrid = ConstantTable.ValueLookup(44344) != 0;
            seriesItem1.ShowLabels = ConstantTable.ValueLookup(44348) != 0;
            seriesItem1.ShowTicks = ConstantTable.ValueLookup(44352) != 0;
            seriesItem1.Size = new Size(ConstantTable.ValueLookup(44356), ConstantTable.ValueLookup(44360));
            seriesItem1.TabIndex = ConstantTable.ValueLookup(44364);
            seriesItem1.TickCount = ConstantTable.ValueLookup(44368);
            seriesItem1.Caption = Strings.GetString(1176);
            seriesItem1.TitleFontSize = ConstantTable.LabelLookup(44372);
            Image[] frames1 = new Image[ConstantTable.ValueLookup(44380)];
            frames1[ConstantTable.ValueLookup(44384)] = (Image)resources.GetObject(Strings.GetString(35287));
            frames1[ConstantTable.ValueLookup(44388)] = (Image)resources.GetObject(Strings.GetString(35336));
            frames1[ConstantTable.ValueLookup(44392)] = (Image)resources.GetObject(Strings.GetString(35387));
            frames1[ConstantTable.ValueLookup(44396)] = (Image)resources.GetObject(Strings.GetString(35438));
            seriesItem1.Images = frames1;
            seriesItem1.Unit = Strings.GetString(8526);
            seriesItem1.ValueColor = ServiceHolder100.Invoke();
            seriesItem1.ValueVisible = ConstantTable.ValueLookup(44400) != 0;
            seriesItem1.ValueFontSize = ConstantTable.LabelLookup(44404);
            seriesItem1.Format = Strings.GetString(8547);
            seriesItem1.RangeChanged += new EventHandler(OnElementRangeChanged);
            seriesItem1.LayoutChanged += new EventHandler(OnElementLayoutChanged);

            seriesItem2.AllowAnimation = ConstantTable.ValueLookup(44412) != 0;
            seriesItem2.BackColor = Holder091.Invoke();
            seriesItem2.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(44416);
            seriesItem2.ShowValue = ConstantTable.ValueLookup(44420) != 0;
            seriesItem2.Decimals = ConstantTable.ValueLookup(44424);
            seriesItem2.AxisColor = SingletonHolder024.Invoke();
            seriesItem2.BarColor = Holder121.Invoke();
            seriesItem2.FrameColor = ServiceHolder100.Invoke();
            seriesItem2.GridColor = XenonVault.Invoke();
            seriesItem2.Location = new Point(ConstantTable.ValueLookup(44428), ConstantTable.ValueLookup(44432));
            seriesItem2.Name = Strings.GetString(35489);
            seriesItem2.MajorStep = ConstantTable.LabelLookup(44436);
            seriesItem2.NeedleColor = XenonVault.Invoke();
            seriesItem2.Kind = (SeriesItem.BorderKind)ConstantTable.ValueLookup(44444);
            seriesItem2.PanelStyle = (SeriesItem.PanelBorderStyle)ConstantTable.ValueLookup(44448);
            seriesItem2.ShowGrid = ConstantTable.ValueLookup(44452) != 0;
            seriesItem2.ShowLabels = ConstantTable.ValueLookup(44456) != 0;
            seriesItem2.ShowTicks = ConstantTable.ValueLookup(44460) != 0;
            seriesItem2.Size = new Size(ConstantTable.ValueLookup(44464), ConstantTable.ValueLookup(44468));
            seriesItem2.TabIndex = ConstantTable.ValueLookup(44472);
            seriesItem2.TickCount = ConstantTable.ValueLookup(44476);
            seriesItem2.Caption = Strings.GetString(1176);
            seriesItem2.TitleFontSize = ConstantTable.LabelLookup(44480);
            Image[] frames2 = new Image[ConstantTable.ValueLookup(44488)];
            frames2[ConstantTable.ValueLookup(44492)] = (Image)resources.GetObject(Strings.GetString(35520));
            frames2[ConstantTable.ValueLookup(44496)] = (Image)resources.GetObject(Strings.GetString(35569));
            frames2[ConstantTable.ValueLookup(44500)] = (Image)resources.GetObject(Strings.GetString(35620));
            frames2[ConstantTable.ValueLookup(44504)] = (Image)resources.GetObject(Strings.GetString(35671));
            seriesItem2.Images = frames2;
            seriesItem2.Unit = Strings.GetString(8526);
            seriesItem2.ValueColor = ServiceHolder100.Invoke();
            seriesItem2.ValueVisible = ConstantTable.ValueLookup(44508) != 0;
            seriesItem2.ValueFontSize = ConstantTable.LabelLookup(44512);
            seriesItem2.Format = Strings.GetString(8547);

            seriesItem3.AllowAnimation = ConstantTable.ValueLookup(44520) != 0;
            seriesItem3.BackColor = Holder091.Invoke();
            seriesItem3.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(44524);
            seriesItem3.ShowValue = ConstantTable.ValueLookup(44528) != 0;
            seriesItem3.Decimals = ConstantTable.ValueLookup(44532);
            seriesItem3.AxisColor = SingletonHolder024.Invoke();
            seriesItem3.BarColor = Holder121.Invoke();
            seriesItem3.FrameColor = ServiceHolder100.Invoke();
            seriesItem3.GridColor = XenonVault.Invoke();
            seriesItem3.Location = new Point(ConstantTable.ValueLookup(44536), ConstantTable.ValueLookup(44540));
            seriesItem3.Name = Strings.GetString(35722);
            seriesItem3.MajorStep = ConstantTable.LabelLookup(44544);
            seriesItem3.NeedleColor = XenonVault.Invoke();
            seriesItem3.Kind = (SeriesItem.BorderKind)ConstantTable.ValueLookup(44552);
            seriesItem3.PanelStyle = (SeriesItem.PanelBorderStyle)ConstantTable.ValueLookup(44556);
            seriesItem3.ShowGrid = ConstantTable.ValueLookup(44560) != 0;
            seriesItem3.ShowLabels = ConstantTable.ValueLookup(44564) != 0;
            seriesItem3.ShowTicks = ConstantTable.ValueLookup(44568) != 0;
            seriesItem3.Size = new Size(ConstantTable.ValueLookup(44572), ConstantTable.ValueLookup(44576));
            seriesItem3.TabIndex = ConstantTable.ValueLookup(44580);
            seriesItem3.TickCount = ConstantTable.ValueLookup(44584);
            seriesItem3.Caption = Strings.GetString(1176);
            seriesItem3.TitleFontSize = ConstantTable.LabelLookup(44588);
            Image[] frames3 = new Image[ConstantTable.ValueLookup(44596)];
            frames3[ConstantTable.ValueLookup(44600)] = (Image)resources.GetObject(Strings.GetString(35753));
            frames3[ConstantTable.ValueLookup(44604)] = (Image)resources.GetObject(Strings.GetString(35802));
            frames3[ConstantTable.ValueLookup(44608)] = (Image)resources.GetObject(Strings.GetString(35853));
            frames3[ConstantTable.ValueLookup(44612)] = (Image)resources.GetObject(Strings.GetString(35904));
            seriesItem3.Images = frames3;
            seriesItem3.Unit = Strings.GetString(8526);
            seriesItem3.ValueColor = ServiceHolder100.Invoke();
            seriesItem3.ValueVisible = ConstantTable.ValueLookup(44616) != 0;
            seriesItem3.ValueFontSize = ConstantTable.LabelLookup(44620);
            seriesItem3.Format = Strings.GetString(8547);

            seriesItem4.AllowAnimation = ConstantTable.ValueLookup(44628) != 0;
            seriesItem4.BackColor = Holder091.Invoke();
            seriesItem4.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(44632);
            seriesItem4.ShowValue = ConstantTable.ValueLookup(44636) != 0;
            seriesItem4.Decimals = ConstantTable.ValueLookup(44640);
            seriesItem4.AxisColor = SingletonHolder024.Invoke();
            seriesItem4.BarColor = Holder121.Invoke();
            seriesItem4.FrameColor = ServiceHolder100.Invoke();
            seriesItem4.GridColor = XenonVault.Invoke();
            seriesItem4.Location = new Point(ConstantTable.ValueLookup(44644), ConstantTable.ValueLookup(44648));
            seriesItem4.Name = Strings.GetString(35955);
            seriesItem4.MajorStep = ConstantTable.LabelLookup(44652);
            seriesItem4.NeedleColor = XenonVault.Invoke();
            seriesItem4.Kind = (SeriesItem.BorderKind)ConstantTable.ValueLookup(44660);
            seriesItem4.PanelStyle = (SeriesItem.PanelBorderStyle)ConstantTable.ValueLookup(44664);
            seriesItem4.ShowGrid = ConstantTable.ValueLookup(44668) != 0;
            seriesItem4.ShowLabels = ConstantTable.ValueLookup(44672) != 0;
            seriesItem4.ShowTicks = ConstantTable.ValueLookup(44676) != 0;
            seriesItem4.Size = new Size(ConstantTable.ValueLookup(44680), ConstantTable.ValueLookup(44684));
            seriesItem4.TabIndex = ConstantTable.ValueLookup(44688);
            seriesItem4.TickCount = ConstantTable.ValueLookup(44692);
            seriesItem4.Caption = Strings.GetString(1176);
            seriesItem4.TitleFontSize = ConstantTable.LabelLookup(44696);
            Image[] frames4 = new Image[ConstantTable.ValueLookup(44704)];
            frames4[ConstantTable.ValueLookup(44708)] = (Image)resources.GetObject(Strings.GetString(35986));
            frames4[ConstantTable.ValueLookup(44712)] = (Image)resources.GetObject(Strings.GetString(36035));
            frames4[ConstantTable.ValueLookup(44716)] = (Image)resources.GetObject(Strings.GetString(36086));
            frames4[ConstantTable.ValueLookup(44720)] = (Image)resources.GetObject(Strings.GetString(36137));
            seriesItem4.Images = frames4;
            seriesItem4.Unit = Strings.GetString(8526);
            seriesItem4.ValueColor = ServiceHolder100.Invoke();
            seriesItem4.ValueVisible = ConstantTable.ValueLookup(44724) != 0;
            seriesItem4.ValueFontSize = ConstantTable.LabelLookup(44728);
            seriesItem4.Format = Strings.GetString(8547);

            AutoScaleMode = (AutoScaleMode)ConstantTable.ValueLookup(44736);
            BackColor = SingletonHolder1282.Invoke();
            BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(44740);
            Controls.Add(seriesItem2);
            Controls.Add(seriesItem3);
            Controls.Add(seriesItem4);
            Controls.Add(seriesItem1);
            Marker02.Apply(this, ConstantTable.ValueLookup(44744) != 0);
            Name = Strings.GetString(36188);
            Size = new Size(ConstantTable.ValueLookup(44748), ConstantTable.ValueLookup(44752));
            ResumeLayout(ConstantTable.ValueLookup(44756) != 0);
        }

        /// <summary>
        /// Signature used to marshal RefreshElements through Invoke.
        /// </summary>
        private delegate void StepCompleteHandler(bool StepComplete);

        /// <summary>
        /// Signature used to marshal ApplyRanges through Invoke.
        /// </summary>
        private delegate void ProgressHandler();
    }
}
