/*
 * Presents a Timeline model as a panel of gauges, image buttons and two list selectors, and writes
 * user edits back into that model. The constructor builds and wires every control through
 * InitializeComponent, then limits the gauge ranges. BindModel fills the selector lists and copies
 * the model's values into the controls. Control events then lead back into OnValueChanged, which
 * rebuilds the model's values from the controls, or into OnOptionToggled, which first syncs button
 * states through UpdateVisibility. The isReady flag decides whether these handlers write anything,
 * and the model field they all read is only assigned in BindModel.
 */
using System;

namespace App
{
    public sealed class ImageViewerForm : BaseForm2
    {
        /// <summary>
        /// Assigned only in BindModel by an `as` cast, so an argument that is not a Timeline leaves
        /// it null and the member reads that follow throw NullReferenceException.
        /// </summary>
        private Timeline model;

        /// <summary>
        /// Set from table values in the constructor, HandleFormLoad and BindModel; while false,
        /// OnValueChanged and OnOptionToggled return without touching the model.
        /// </summary>
        private bool isReady;

        private System.ComponentModel.IContainer components;
        private GaugeControl axisGauge;
        private ImageBox firstOptionButton;
        private ImageBox historyButton;
        private ImageBox secondaryButton;
        private ImageBox modeButton;
        private GaugeControl primaryModeGauge;
        private GaugeControl primarySpecGauge;
        private GaugeControl countGauge;
        private ImageBox countButton;
        private GaugeControl secondarySpecGauge;
        private ListSelector primaryMarginSelector;
        private ListSelector secondaryMarginSelector;
        private GaugeControl secondaryModeGauge;
        private GaugeControl auxGauge1;
        private GaugeControl auxGauge2;
        private GaugeControl auxGauge3;
        private GaugeControl tertiaryModeGauge;

        /// <summary>
        /// The gauge ranges are assigned after InitializeComponent because the gauges are only
        /// created there; assigning them earlier would dereference null fields.
        /// </summary>
        public ImageViewerForm()
        {
            isReady = ConstantTable.ValueLookup(21744) != 0;
            InitializeComponent();
            WillowMarker.Call(this, ConstantTable.ValueLookup(21748) != 0);
            Holder035.Call(this, new System.EventHandler(HandleFormLoad));
            countGauge.ValueRange = new Range<double>(ConstantTable.LabelLookup(21752), ConstantTable.LabelLookup(21760));
            // Each mode gauge's range comes from the configured Min and Max limits for one
            // font-family key, with each bound passed through InstanceHolder142 to get a double.
            primaryModeGauge.ValueRange = new Range<double>
            (
                InstanceHolder142.Call(AppHost.Current.Config.Limits.Modes.Min.Get((BindingMode.FontFamilyName)ConstantTable.ValueLookup(21768))),
                InstanceHolder142.Call(AppHost.Current.Config.Limits.Modes.Max.Get((BindingMode.FontFamilyName)ConstantTable.ValueLookup(21772)))
            );
            secondaryModeGauge.ValueRange = new Range<double>
            (
                InstanceHolder142.Call(AppHost.Current.Config.Limits.Modes.Min.Get((BindingMode.FontFamilyName)ConstantTable.ValueLookup(21776))),
                InstanceHolder142.Call(AppHost.Current.Config.Limits.Modes.Max.Get((BindingMode.FontFamilyName)ConstantTable.ValueLookup(21780)))
            );
            tertiaryModeGauge.ValueRange = new Range<double>
            (
                InstanceHolder142.Call(AppHost.Current.Config.Limits.Modes.Min.Get((BindingMode.FontFamilyName)ConstantTable.ValueLookup(21784))),
                InstanceHolder142.Call(AppHost.Current.Config.Limits.Modes.Max.Get((BindingMode.FontFamilyName)ConstantTable.ValueLookup(21788)))
            );
        }

        /// <summary>
        /// Registered through Holder035 in the constructor. It sets the flag and syncs the buttons
        /// into the model only when EmberCompass.Call(this) returns true.
        /// </summary>
        private void HandleFormLoad(object c, System.EventArgs d)
        {
            if (EmberCompass.Call(this))
            {
                isReady = ConstantTable.ValueLookup(20516) != 0;
                UpdateVisibility();
            }
        }

        /// <summary>
        /// The item lists are replaced before the model is read so the margin-matching loops below
        /// compare against the new entries. Each entry is a format string filled by Holder080 with
        /// markerText, the name of one Margin.MarkerKind value. The secondary list gets four
        /// entries and the primary gets three, without the first format string.
        /// </summary>
        public override void BindModel(object c)
        {
            isReady = ConstantTable.ValueLookup(20520) != 0;
            string markerText = ((Margin.MarkerKind)ConstantTable.ValueLookup(20524)).ToString();
            ListSelector secondaryList = secondaryMarginSelector;
            string[] secondaryItems = new string[ConstantTable.ValueLookup(20528)];
            secondaryItems[ConstantTable.ValueLookup(20532)] = Holder080.Call(Strings.GetString(244), markerText);
            secondaryItems[ConstantTable.ValueLookup(20536)] = Holder080.Call(Strings.GetString(255), markerText);
            secondaryItems[ConstantTable.ValueLookup(20540)] = Holder080.Call(Strings.GetString(266), markerText);
            secondaryItems[ConstantTable.ValueLookup(20544)] = Holder080.Call(Strings.GetString(275), markerText);
            secondaryList.Items = secondaryItems;
            ListSelector primaryList = primaryMarginSelector;
            string[] primaryItems = new string[ConstantTable.ValueLookup(20548)];
            primaryItems[ConstantTable.ValueLookup(20552)] = Holder080.Call(Strings.GetString(255), markerText);
            primaryItems[ConstantTable.ValueLookup(20556)] = Holder080.Call(Strings.GetString(266), markerText);
            primaryItems[ConstantTable.ValueLookup(20560)] = Holder080.Call(Strings.GetString(275), markerText);
            primaryList.Items = primaryItems;
            model = c as Timeline;
            GaugeControl _primarySpecGauge = primarySpecGauge;
            FrameSpec spec = model.PrimaryFrame;
            _primarySpecGauge.DisplayText = spec.ToText(ConstantTable.ValueLookup(20564));
            GaugeControl _secondarySpecGauge = secondarySpecGauge;
            spec = model.SecondaryFrame;
            _secondarySpecGauge.DisplayText = spec.ToText(ConstantTable.ValueLookup(20568));
            GaugeControl _primaryModeGauge = primaryModeGauge;
            BindingMode mode = model.FirstBinding;
            _primaryModeGauge.DisplayText = mode.ToText(ConstantTable.ValueLookup(20572));
            GaugeControl _secondaryModeGauge = secondaryModeGauge;
            mode = model.SecondBinding;
            _secondaryModeGauge.DisplayText = mode.ToText(ConstantTable.ValueLookup(20576));
            GaugeControl _tertiaryModeGauge = tertiaryModeGauge;
            mode = model.ThirdBinding;
            // The tertiary binding and the axis are shown with ToString, while the other gauges
            // use ToText with a table-supplied argument.
            _tertiaryModeGauge.DisplayText = mode.ToString();
            GaugeControl _axisGauge = axisGauge;
            AxisKind axis = model.Axis;
            _axisGauge.DisplayText = axis.ToString();
            countGauge.Value = (double)model.Count;
            // Each item is split on a one-character separator, and one piece is compared with the
            // same piece of the model's margin text. The loop does not stop at a match, so the
            // last matching index wins. For example, with keys k0, k1, k2 and a margin key equal
            // to k2, index 2 is selected. If nothing matches, SelectedIndex keeps its earlier
            // value.
            for (int i = ConstantTable.ValueLookup(20580); i < primaryMarginSelector.Items.Length; i += ConstantTable.ValueLookup(20616))
            {
                string item = primaryMarginSelector.Items[i];
                char[] itemSeparator = new char[ConstantTable.ValueLookup(20584)];
                itemSeparator[ConstantTable.ValueLookup(20588)] = (char)ConstantTable.ValueLookup(20592);
                string itemKey = SingletonHolder027.Apply(item, itemSeparator)[ConstantTable.ValueLookup(20596)];
                string marginText = model.PrimaryMargin.ToString();
                char[] marginSeparator = new char[ConstantTable.ValueLookup(20600)];
                marginSeparator[ConstantTable.ValueLookup(20604)] = (char)ConstantTable.ValueLookup(20608);
                if (XenonRelay.Call(itemKey, SingletonHolder027.Apply(marginText, marginSeparator)[ConstantTable.ValueLookup(20612)]))
                {
                    primaryMarginSelector.SelectedIndex = i;
                }
            }
            for (int k = ConstantTable.ValueLookup(20620); k < secondaryMarginSelector.Items.Length; k += ConstantTable.ValueLookup(20656))
            {
                string item = secondaryMarginSelector.Items[k];
                char[] itemSeparator = new char[ConstantTable.ValueLookup(20624)];
                itemSeparator[ConstantTable.ValueLookup(20628)] = (char)ConstantTable.ValueLookup(20632);
                string itemKey = SingletonHolder027.Apply(item, itemSeparator)[ConstantTable.ValueLookup(20636)];
                string marginText = model.SecondaryMargin.ToString();
                char[] marginSeparator = new char[ConstantTable.ValueLookup(20640)];
                marginSeparator[ConstantTable.ValueLookup(20644)] = (char)ConstantTable.ValueLookup(20648);
                if (XenonRelay.Call(itemKey, SingletonHolder027.Apply(marginText, marginSeparator)[ConstantTable.ValueLookup(20652)]))
                {
                    secondaryMarginSelector.SelectedIndex = k;
                }
            }
            // The styles are set after the items and selection are loaded.
            primaryMarginSelector.Style = (ListSelector.SelectorStyle)ConstantTable.ValueLookup(20660);
            primarySpecGauge.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(20664);
            countButton.Checked = model.CountEnabled;
            firstOptionButton.Checked = model.FirstOptionEnabled;
            historyButton.Checked = model.Tracked;
            // Depends on the history store, not on the model, so the button can show a checked
            // model flag and still be disabled.
            historyButton.Enabled = StoreRefresher.HistoryStore.Enabled;
            secondaryButton.Checked = model.SecondaryEnabled;
            modeButton.Checked = model.UseRange;
        }

        /// <summary>
        /// Every change rebuilds all model values from all controls, not only from the one that
        /// fired, so each control must hold a valid value once the flag is set. The sender and args
        /// are never read.
        /// </summary>
        private void OnValueChanged(object c, System.EventArgs d)
        {
            if (isReady)
            {
                model.PrimaryFrame = new FrameSpec
                (
                    primarySpecGauge.Value,
                    (FrameSpec.ImageSourceKind)ConstantTable.ValueLookup(20668)
                );
                model.SecondaryFrame = new FrameSpec
                (
                    secondarySpecGauge.Value,
                    (FrameSpec.ImageSourceKind)ConstantTable.ValueLookup(20672)
                );
                model.FirstBinding = new BindingMode
                (
                    primaryModeGauge.Value,
                    (BindingMode.FontFamilyName)ConstantTable.ValueLookup(20676)
                );
                model.SecondBinding = new BindingMode
                (
                    secondaryModeGauge.Value,
                    (BindingMode.FontFamilyName)ConstantTable.ValueLookup(20680)
                );
                model.ThirdBinding = new BindingMode
                (
                    tertiaryModeGauge.Value,
                    (BindingMode.FontFamilyName)ConstantTable.ValueLookup(20684)
                );
                // Convert.ToInt32 rounds half to even, so a gauge value of 2.5 becomes 2 and 3.5
                // becomes 4.
                model.Count = Convert.ToInt32(countGauge.Value);
                model.Renderer = new AxisKind
                (
                    axisGauge.Value,
                    (AxisKind.BoundKind)ConstantTable.ValueLookup(20688)
                );
                Timeline sender = model;
                // Requires SelectedIndex to be a valid index into Items. The chosen piece of the
                // entry goes to SingletonHolder40, and its result becomes the margin value.
                string s = primaryMarginSelector.Items[primaryMarginSelector.SelectedIndex];
                char[] separator = new char[ConstantTable.ValueLookup(20692)];
                separator[ConstantTable.ValueLookup(20696)] = (char)ConstantTable.ValueLookup(20700);
                sender.PrimaryMargin = new Margin(SingletonHolder40.Invoke(SingletonHolder027.Apply(s, separator)[ConstantTable.ValueLookup(20704)]), (Margin.MarkerKind)ConstantTable.ValueLookup(20708));
                sender = model;
                s = secondaryMarginSelector.Items[secondaryMarginSelector.SelectedIndex];
                separator = new char[ConstantTable.ValueLookup(20712)];
                separator[ConstantTable.ValueLookup(20716)] = (char)ConstantTable.ValueLookup(20720);
                sender.SecondaryMargin = new Margin(SingletonHolder40.Invoke(SingletonHolder027.Apply(s, separator)[ConstantTable.ValueLookup(20724)]), (Margin.MarkerKind)ConstantTable.ValueLookup(20728));
                // The active margin always takes the secondary margin, whatever the secondary
                // button's state.
                model.ActiveMargin = model.SecondaryMargin;
                AppSettings2.Modified = ConstantTable.ValueLookup(20732) != 0;
            }
        }

        /// <summary>
        /// Copies the five button states into the model first, then shows or hides the dependent
        /// controls. The mode button governs all three mode gauges, and the secondary button
        /// governs both the secondary spec gauge and the secondary margin selector.
        /// </summary>
        private void UpdateVisibility()
        {
            model.FirstOptionEnabled = firstOptionButton.Checked;
            model.CountEnabled = countButton.Checked;
            model.Tracked = historyButton.Checked;
            model.SecondaryEnabled = secondaryButton.Checked;
            model.UseRange = modeButton.Checked;
            ElementStyling.SetVisibility(countGauge, countButton.Checked, EmberCompass.Apply(countButton));
            ElementStyling.SetVisibility(secondarySpecGauge, secondaryButton.Checked, EmberCompass.Apply(secondaryButton));
            ElementStyling.SetVisibility(primaryModeGauge, modeButton.Checked, EmberCompass.Apply(modeButton));
            ElementStyling.SetVisibility(secondaryModeGauge, modeButton.Checked, EmberCompass.Apply(modeButton));
            ElementStyling.SetVisibility(tertiaryModeGauge, modeButton.Checked, EmberCompass.Apply(tertiaryModeGauge));
            ElementStyling.SetVisibility(secondaryMarginSelector, secondaryButton.Checked, EmberCompass.Apply(secondaryButton));
        }

        /// <summary>
        /// Attached to the Refreshed event of all five image buttons. It calls UpdateVisibility
        /// before OnValueChanged so the model's flags are current when the values are rebuilt. The
        /// arguments to OnValueChanged are placeholders that it never reads.
        /// </summary>
        private void OnOptionToggled(System.EventArgs c)
        {
            if (isReady)
            {
                UpdateVisibility();
                OnValueChanged(InstanceHolder105.Call(), InstanceHolder54.Call());
                AppSettings2.Modified = ConstantTable.ValueLookup(20736) != 0;
            }
        }

        private void HandleFormEvent(object c, System.EventArgs d)
        {
        }

        /// <summary>
        /// Disposes the components container only on an explicit dispose, then passes the flag on
        /// to SingletonHolder128.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                InstanceHolder106.Apply(components);
            }
            SingletonHolder128.Call(this, disposing);
        }

        /// <summary>
        /// Creates all seventeen controls and then configures each one in turn. Every gauge except
        /// the three aux gauges routes ValueChanged to OnValueChanged, both selectors route
        /// SelectedIndexChanged there too, and each button routes Refreshed to OnOptionToggled.
        /// Each selector starts with a single placeholder item that BindModel replaces. Finally,
        /// each control is passed with NobleMarker.Call(this) to InstanceHolder123.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(ServiceHolder131.Call(typeof(ImageViewerForm).TypeHandle));
            primaryModeGauge = new GaugeControl();
            primarySpecGauge = new GaugeControl();
            countGauge = new GaugeControl();
            axisGauge = new GaugeControl();
            secondarySpecGauge = new GaugeControl();
            countButton = new ImageBox();
            modeButton = new ImageBox();
            secondaryButton = new ImageBox();
            historyButton = new ImageBox();
            firstOptionButton = new ImageBox();
            primaryMarginSelector = new ListSelector();
            secondaryMarginSelector = new ListSelector();
            secondaryModeGauge = new GaugeControl();
            auxGauge1 = new GaugeControl();
            auxGauge2 = new GaugeControl();
            auxGauge3 = new GaugeControl();
            tertiaryModeGauge = new GaugeControl();
            SingletonHolder1202.Call(this);
            primaryModeGauge.Editable = ConstantTable.ValueLookup(20740) != 0;
            InstanceHolder114.Apply(primaryModeGauge, Holder091.Call());
            QuartzRelay.Apply(primaryModeGauge, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(20744));
            primaryModeGauge.DecimalPlaces = ConstantTable.ValueLookup(20748);
            primaryModeGauge.Caption = Strings.GetString(921);
            primaryModeGauge.CaptionColor = ServiceHolder100.Call();
            primaryModeGauge.FrameColor = HavenRef.Call(ConstantTable.ValueLookup(20752), ConstantTable.ValueLookup(20756), ConstantTable.ValueLookup(20760));
            QuartzCompass.Apply(primaryModeGauge, new System.Drawing.Point(ConstantTable.ValueLookup(20764), ConstantTable.ValueLookup(20768)));
            EmberEmitter.Apply(primaryModeGauge, Strings.GetString(962));
            primaryModeGauge.Increment = ConstantTable.LabelLookup(20772);
            primaryModeGauge.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(20780);
            primaryModeGauge.ShowUnit = ConstantTable.ValueLookup(20784) != 0;
            UmberRelay.Apply(primaryModeGauge, new System.Drawing.Size(ConstantTable.ValueLookup(20788), ConstantTable.ValueLookup(20792)));
            InstanceHolder60.Apply(primaryModeGauge, ConstantTable.ValueLookup(20796));
            primaryModeGauge.Unit = Strings.GetString(748);
            primaryModeGauge.TextColor = ServiceHolder100.Call();
            primaryModeGauge.ShowButtons = ConstantTable.ValueLookup(20800) != 0;
            primaryModeGauge.Value = ConstantTable.LabelLookup(20804);
            primaryModeGauge.DisplayText = Strings.GetString(1017);
            primaryModeGauge.ValueChanged += OnValueChanged;
            primarySpecGauge.Editable = ConstantTable.ValueLookup(20812) != 0;
            InstanceHolder114.Apply(primarySpecGauge, Holder091.Call());
            QuartzRelay.Apply(primarySpecGauge, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(20816));
            primarySpecGauge.DecimalPlaces = ConstantTable.ValueLookup(20820);
            primarySpecGauge.Caption = Strings.GetString(660);
            primarySpecGauge.CaptionColor = ServiceHolder100.Call();
            primarySpecGauge.FrameColor = HavenRef.Call(ConstantTable.ValueLookup(20824), ConstantTable.ValueLookup(20828), ConstantTable.ValueLookup(20832));
            QuartzCompass.Apply(primarySpecGauge, new System.Drawing.Point(ConstantTable.ValueLookup(20836), ConstantTable.ValueLookup(20840)));
            EmberEmitter.Apply(primarySpecGauge, Strings.GetString(707));
            primarySpecGauge.Increment = ConstantTable.LabelLookup(20844);
            primarySpecGauge.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(20852);
            primarySpecGauge.ShowUnit = ConstantTable.ValueLookup(20856) != 0;
            UmberRelay.Apply(primarySpecGauge, new System.Drawing.Size(ConstantTable.ValueLookup(20860), ConstantTable.ValueLookup(20864)));
            InstanceHolder60.Apply(primarySpecGauge, ConstantTable.ValueLookup(20868));
            primarySpecGauge.Unit = Strings.GetString(748);
            primarySpecGauge.TextColor = ServiceHolder100.Call();
            primarySpecGauge.ShowButtons = ConstantTable.ValueLookup(20872) != 0;
            primarySpecGauge.Value = ConstantTable.LabelLookup(20876);
            primarySpecGauge.DisplayText = Strings.GetString(751);
            primarySpecGauge.ValueChanged += OnValueChanged;
            countGauge.Editable = ConstantTable.ValueLookup(20884) != 0;
            InstanceHolder114.Apply(countGauge, Holder091.Call());
            QuartzRelay.Apply(countGauge, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(20888));
            countGauge.DecimalPlaces = ConstantTable.ValueLookup(20892);
            countGauge.Caption = Strings.GetString(2111);
            countGauge.CaptionColor = ServiceHolder100.Call();
            countGauge.FrameColor = HavenRef.Call(ConstantTable.ValueLookup(20896), ConstantTable.ValueLookup(20900), ConstantTable.ValueLookup(20904));
            QuartzCompass.Apply(countGauge, new System.Drawing.Point(ConstantTable.ValueLookup(20908), ConstantTable.ValueLookup(20912)));
            EmberEmitter.Apply(countGauge, Strings.GetString(2138));
            countGauge.Increment = ConstantTable.LabelLookup(20916);
            countGauge.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(20924);
            countGauge.ShowUnit = ConstantTable.ValueLookup(20928) != 0;
            UmberRelay.Apply(countGauge, new System.Drawing.Size(ConstantTable.ValueLookup(20932), ConstantTable.ValueLookup(20936)));
            InstanceHolder60.Apply(countGauge, ConstantTable.ValueLookup(20940));
            countGauge.Unit = Strings.GetString(748);
            countGauge.TextColor = ServiceHolder100.Call();
            countGauge.ShowButtons = ConstantTable.ValueLookup(20944) != 0;
            countGauge.Value = ConstantTable.LabelLookup(20948);
            countGauge.DisplayText = Strings.GetString(751);
            countGauge.ValueChanged += OnValueChanged;
            axisGauge.Editable = ConstantTable.ValueLookup(20956) != 0;
            InstanceHolder114.Apply(axisGauge, Holder091.Call());
            QuartzRelay.Apply(axisGauge, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(20960));
            axisGauge.DecimalPlaces = ConstantTable.ValueLookup(20964);
            axisGauge.Caption = Strings.GetString(19920);
            axisGauge.CaptionColor = ServiceHolder100.Call();
            axisGauge.FrameColor = HavenRef.Call(ConstantTable.ValueLookup(20968), ConstantTable.ValueLookup(20972), ConstantTable.ValueLookup(20976));
            QuartzCompass.Apply(axisGauge, new System.Drawing.Point(ConstantTable.ValueLookup(20980), ConstantTable.ValueLookup(20984)));
            EmberEmitter.Apply(axisGauge, Strings.GetString(19951));
            axisGauge.Increment = ConstantTable.LabelLookup(20988);
            axisGauge.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(20996);
            axisGauge.ShowUnit = ConstantTable.ValueLookup(21000) != 0;
            UmberRelay.Apply(axisGauge, new System.Drawing.Size(ConstantTable.ValueLookup(21004), ConstantTable.ValueLookup(21008)));
            InstanceHolder60.Apply(axisGauge, ConstantTable.ValueLookup(21012));
            axisGauge.Unit = Strings.GetString(748);
            axisGauge.TextColor = ServiceHolder100.Call();
            axisGauge.ShowButtons = ConstantTable.ValueLookup(21016) != 0;
            axisGauge.Value = ConstantTable.LabelLookup(21020);
            axisGauge.DisplayText = Strings.GetString(751);
            axisGauge.ValueChanged += OnValueChanged;
            secondarySpecGauge.Editable = ConstantTable.ValueLookup(21028) != 0;
            InstanceHolder114.Apply(secondarySpecGauge, Holder091.Call());
            QuartzRelay.Apply(secondarySpecGauge, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(21032));
            secondarySpecGauge.DecimalPlaces = ConstantTable.ValueLookup(21036);
            secondarySpecGauge.Caption = Strings.GetString(1034);
            secondarySpecGauge.CaptionColor = ServiceHolder100.Call();
            secondarySpecGauge.FrameColor = HavenRef.Call(ConstantTable.ValueLookup(21040), ConstantTable.ValueLookup(21044), ConstantTable.ValueLookup(21048));
            QuartzCompass.Apply(secondarySpecGauge, new System.Drawing.Point(ConstantTable.ValueLookup(21052), ConstantTable.ValueLookup(21056)));
            EmberEmitter.Apply(secondarySpecGauge, Strings.GetString(1085));
            secondarySpecGauge.Increment = ConstantTable.LabelLookup(21060);
            secondarySpecGauge.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(21068);
            secondarySpecGauge.ShowUnit = ConstantTable.ValueLookup(21072) != 0;
            UmberRelay.Apply(secondarySpecGauge, new System.Drawing.Size(ConstantTable.ValueLookup(21076), ConstantTable.ValueLookup(21080)));
            InstanceHolder60.Apply(secondarySpecGauge, ConstantTable.ValueLookup(21084));
            secondarySpecGauge.Unit = Strings.GetString(748);
            secondarySpecGauge.TextColor = ServiceHolder100.Call();
            secondarySpecGauge.ShowButtons = ConstantTable.ValueLookup(21088) != 0;
            secondarySpecGauge.Value = ConstantTable.LabelLookup(21092);
            secondarySpecGauge.DisplayText = Strings.GetString(751);
            secondarySpecGauge.ValueChanged += OnValueChanged;
            InstanceHolder114.Apply(countButton, KestrelJournal.Call());
            RavenJournal.Apply(countButton, (System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(2571)));
            QuartzRelay.Apply(countButton, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(21100));
            countButton.Checked = ConstantTable.ValueLookup(21104) != 0;
            InstanceHolder22.Apply(countButton, HollowTicket.Call(Strings.GetString(349), ConstantTable.FloatLookup(21108), (System.Drawing.FontStyle)ConstantTable.ValueLookup(21112), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(21116), (byte)ConstantTable.ValueLookup(21120)));
            SingletonHolder134.Apply(countButton, ServiceHolder100.Call());
            countButton.PressedImage = null;
            QuartzCompass.Apply(countButton, new System.Drawing.Point(ConstantTable.ValueLookup(21124), ConstantTable.ValueLookup(21128)));
            EmberEmitter.Apply(countButton, Strings.GetString(2632));
            UmberRelay.Apply(countButton, new System.Drawing.Size(ConstantTable.ValueLookup(21132), ConstantTable.ValueLookup(21136)));
            InstanceHolder60.Apply(countButton, ConstantTable.ValueLookup(21140));
            SableBeacon.Apply(countButton, Strings.GetString(2661));
            countButton.Refreshed += new ImageBox.ClickHandler(OnOptionToggled);
            InstanceHolder114.Apply(modeButton, KestrelJournal.Call());
            RavenJournal.Apply(modeButton, (System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(764)));
            QuartzRelay.Apply(modeButton, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(21144));
            modeButton.Checked = ConstantTable.ValueLookup(21148) != 0;
            InstanceHolder22.Apply(modeButton, HollowTicket.Call(Strings.GetString(349), ConstantTable.FloatLookup(21152), (System.Drawing.FontStyle)ConstantTable.ValueLookup(21156), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(21160), (byte)ConstantTable.ValueLookup(21164)));
            SingletonHolder134.Apply(modeButton, ServiceHolder100.Call());
            modeButton.PressedImage = null;
            QuartzCompass.Apply(modeButton, new System.Drawing.Point(ConstantTable.ValueLookup(21168), ConstantTable.ValueLookup(21172)));
            EmberEmitter.Apply(modeButton, Strings.GetString(839));
            UmberRelay.Apply(modeButton, new System.Drawing.Size(ConstantTable.ValueLookup(21176), ConstantTable.ValueLookup(21180)));
            InstanceHolder60.Apply(modeButton, ConstantTable.ValueLookup(21184));
            SableBeacon.Apply(modeButton, Strings.GetString(882));
            modeButton.Refreshed += new ImageBox.ClickHandler(OnOptionToggled);
            InstanceHolder114.Apply(secondaryButton, KestrelJournal.Call());
            RavenJournal.Apply(secondaryButton, (System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(537)));
            QuartzRelay.Apply(secondaryButton, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(21188));
            secondaryButton.Checked = ConstantTable.ValueLookup(21192) != 0;
            InstanceHolder22.Apply(secondaryButton, HollowTicket.Call(Strings.GetString(349), ConstantTable.FloatLookup(21196), (System.Drawing.FontStyle)ConstantTable.ValueLookup(21200), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(21204), (byte)ConstantTable.ValueLookup(21208)));
            SingletonHolder134.Apply(secondaryButton, ServiceHolder100.Call());
            secondaryButton.PressedImage = null;
            QuartzCompass.Apply(secondaryButton, new System.Drawing.Point(ConstantTable.ValueLookup(21212), ConstantTable.ValueLookup(21216)));
            EmberEmitter.Apply(secondaryButton, Strings.GetString(598));
            UmberRelay.Apply(secondaryButton, new System.Drawing.Size(ConstantTable.ValueLookup(21220), ConstantTable.ValueLookup(21224)));
            InstanceHolder60.Apply(secondaryButton, ConstantTable.ValueLookup(21228));
            SableBeacon.Apply(secondaryButton, Strings.GetString(627));
            secondaryButton.Refreshed += new ImageBox.ClickHandler(OnOptionToggled);
            InstanceHolder114.Apply(historyButton, KestrelJournal.Call());
            RavenJournal.Apply(historyButton, (System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(418)));
            QuartzRelay.Apply(historyButton, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(21232));
            historyButton.Checked = ConstantTable.ValueLookup(21236) != 0;
            InstanceHolder22.Apply(historyButton, HollowTicket.Call(Strings.GetString(349), ConstantTable.FloatLookup(21240), (System.Drawing.FontStyle)ConstantTable.ValueLookup(21244), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(21248), (byte)ConstantTable.ValueLookup(21252)));
            SingletonHolder134.Apply(historyButton, ServiceHolder100.Call());
            historyButton.PressedImage = null;
            QuartzCompass.Apply(historyButton, new System.Drawing.Point(ConstantTable.ValueLookup(21256), ConstantTable.ValueLookup(21260)));
            EmberEmitter.Apply(historyButton, Strings.GetString(485));
            UmberRelay.Apply(historyButton, new System.Drawing.Size(ConstantTable.ValueLookup(21264), ConstantTable.ValueLookup(21268)));
            InstanceHolder60.Apply(historyButton, ConstantTable.ValueLookup(21272));
            SableBeacon.Apply(historyButton, Strings.GetString(520));
            historyButton.Refreshed += new ImageBox.ClickHandler(OnOptionToggled);
            InstanceHolder114.Apply(firstOptionButton, KestrelJournal.Call());
            RavenJournal.Apply(firstOptionButton, (System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(284)));
            QuartzRelay.Apply(firstOptionButton, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(21276));
            firstOptionButton.Checked = ConstantTable.ValueLookup(21280) != 0;
            InstanceHolder22.Apply(firstOptionButton, HollowTicket.Call(Strings.GetString(349), ConstantTable.FloatLookup(21284), (System.Drawing.FontStyle)ConstantTable.ValueLookup(21288), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(21292), (byte)ConstantTable.ValueLookup(21296)));
            SingletonHolder134.Apply(firstOptionButton, ServiceHolder100.Call());
            firstOptionButton.PressedImage = null;
            QuartzCompass.Apply(firstOptionButton, new System.Drawing.Point(ConstantTable.ValueLookup(21300), ConstantTable.ValueLookup(21304)));
            EmberEmitter.Apply(firstOptionButton, Strings.GetString(364));
            UmberRelay.Apply(firstOptionButton, new System.Drawing.Size(ConstantTable.ValueLookup(21308), ConstantTable.ValueLookup(21312)));
            InstanceHolder60.Apply(firstOptionButton, ConstantTable.ValueLookup(21316));
            SableBeacon.Apply(firstOptionButton, Strings.GetString(397));
            firstOptionButton.Refreshed += new ImageBox.ClickHandler(OnOptionToggled);
            InstanceHolder114.Apply(primaryMarginSelector, Holder091.Call());
            QuartzRelay.Apply(primaryMarginSelector, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(21320));
            primaryMarginSelector.Caption = Strings.GetString(1179);
            primaryMarginSelector.CaptionColor = ServiceHolder100.Call();
            primaryMarginSelector.FrameColor = SingletonHolder024.Call();
            QuartzCompass.Apply(primaryMarginSelector, new System.Drawing.Point(ConstantTable.ValueLookup(21324), ConstantTable.ValueLookup(21328)));
            EmberEmitter.Apply(primaryMarginSelector, Strings.GetString(1200));
            primaryMarginSelector.Style = (ListSelector.SelectorStyle)ConstantTable.ValueLookup(21332);
            primaryMarginSelector.DropDownOnly = ConstantTable.ValueLookup(21336) != 0;
            primaryMarginSelector.SelectedIndex = ConstantTable.ValueLookup(21340);
            UmberRelay.Apply(primaryMarginSelector, new System.Drawing.Size(ConstantTable.ValueLookup(21344), ConstantTable.ValueLookup(21348)));
            InstanceHolder60.Apply(primaryMarginSelector, ConstantTable.ValueLookup(21352));
            primaryMarginSelector.Prompt = "";
            primaryMarginSelector.TextColor = ServiceHolder100.Call();
            string[] primaryDefaults = new string[ConstantTable.ValueLookup(21356)];
            primaryDefaults[ConstantTable.ValueLookup(21360)] = Strings.GetString(1176);
            primaryMarginSelector.Items = primaryDefaults;
            primaryMarginSelector.SelectedIndexChanged += OnValueChanged;
            InstanceHolder114.Apply(secondaryMarginSelector, Holder091.Call());
            QuartzRelay.Apply(secondaryMarginSelector, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(21364));
            secondaryMarginSelector.Caption = Strings.GetString(1130);
            secondaryMarginSelector.CaptionColor = ServiceHolder100.Call();
            secondaryMarginSelector.FrameColor = SingletonHolder024.Call();
            QuartzCompass.Apply(secondaryMarginSelector, new System.Drawing.Point(ConstantTable.ValueLookup(21368), ConstantTable.ValueLookup(21372)));
            EmberEmitter.Apply(secondaryMarginSelector, Strings.GetString(1151));
            secondaryMarginSelector.Style = (ListSelector.SelectorStyle)ConstantTable.ValueLookup(21376);
            secondaryMarginSelector.DropDownOnly = ConstantTable.ValueLookup(21380) != 0;
            secondaryMarginSelector.SelectedIndex = ConstantTable.ValueLookup(21384);
            UmberRelay.Apply(secondaryMarginSelector, new System.Drawing.Size(ConstantTable.ValueLookup(21388), ConstantTable.ValueLookup(21392)));
            InstanceHolder60.Apply(secondaryMarginSelector, ConstantTable.ValueLookup(21396));
            secondaryMarginSelector.Prompt = "";
            secondaryMarginSelector.TextColor = ServiceHolder100.Call();
            string[] secondaryDefaults = new string[ConstantTable.ValueLookup(21400)];
            secondaryDefaults[ConstantTable.ValueLookup(21404)] = Strings.GetString(1176);
            secondaryMarginSelector.Items = secondaryDefaults;
            secondaryMarginSelector.SelectedIndexChanged += OnValueChanged;
            secondaryModeGauge.Editable = ConstantTable.ValueLookup(21408) != 0;
            InstanceHolder114.Apply(secondaryModeGauge, Holder091.Call());
            QuartzRelay.Apply(secondaryModeGauge, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(21412));
            secondaryModeGauge.DecimalPlaces = ConstantTable.ValueLookup(21416);
            secondaryModeGauge.Caption = Strings.GetString(1322);
            secondaryModeGauge.CaptionColor = ServiceHolder100.Call();
            secondaryModeGauge.FrameColor = SingletonHolder024.Call();
            QuartzCompass.Apply(secondaryModeGauge, new System.Drawing.Point(ConstantTable.ValueLookup(21420), ConstantTable.ValueLookup(21424)));
            EmberEmitter.Apply(secondaryModeGauge, Strings.GetString(1365));
            secondaryModeGauge.Increment = ConstantTable.LabelLookup(21428);
            secondaryModeGauge.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(21436);
            secondaryModeGauge.ShowUnit = ConstantTable.ValueLookup(21440) != 0;
            UmberRelay.Apply(secondaryModeGauge, new System.Drawing.Size(ConstantTable.ValueLookup(21444), ConstantTable.ValueLookup(21448)));
            InstanceHolder60.Apply(secondaryModeGauge, ConstantTable.ValueLookup(21452));
            secondaryModeGauge.Unit = Strings.GetString(748);
            secondaryModeGauge.TextColor = ServiceHolder100.Call();
            secondaryModeGauge.ShowButtons = ConstantTable.ValueLookup(21456) != 0;
            secondaryModeGauge.Value = ConstantTable.LabelLookup(21460);
            secondaryModeGauge.DisplayText = Strings.GetString(1017);
            secondaryModeGauge.ValueChanged += OnValueChanged;
            auxGauge1.Editable = ConstantTable.ValueLookup(21468) != 0;
            InstanceHolder114.Apply(auxGauge1, Holder091.Call());
            QuartzRelay.Apply(auxGauge1, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(21472));
            auxGauge1.DecimalPlaces = ConstantTable.ValueLookup(21476);
            auxGauge1.Caption = Strings.GetString(1420);
            auxGauge1.CaptionColor = ServiceHolder100.Call();
            auxGauge1.FrameColor = SingletonHolder024.Call();
            QuartzCompass.Apply(auxGauge1, new System.Drawing.Point(ConstantTable.ValueLookup(21480), ConstantTable.ValueLookup(21484)));
            EmberEmitter.Apply(auxGauge1, Strings.GetString(19980));
            auxGauge1.Increment = ConstantTable.LabelLookup(21488);
            auxGauge1.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(21496);
            auxGauge1.ShowUnit = ConstantTable.ValueLookup(21500) != 0;
            UmberRelay.Apply(auxGauge1, new System.Drawing.Size(ConstantTable.ValueLookup(21504), ConstantTable.ValueLookup(21508)));
            InstanceHolder60.Apply(auxGauge1, ConstantTable.ValueLookup(21512));
            auxGauge1.Unit = Strings.GetString(17857);
            auxGauge1.TextColor = ServiceHolder100.Call();
            auxGauge1.ShowButtons = ConstantTable.ValueLookup(21516) != 0;
            auxGauge1.Value = ConstantTable.LabelLookup(21520);
            auxGauge1.DisplayText = Strings.GetString(17864);
            auxGauge2.Editable = ConstantTable.ValueLookup(21528) != 0;
            InstanceHolder114.Apply(auxGauge2, Holder091.Call());
            QuartzRelay.Apply(auxGauge2, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(21532));
            auxGauge2.DecimalPlaces = ConstantTable.ValueLookup(21536);
            auxGauge2.Caption = Strings.GetString(1322);
            auxGauge2.CaptionColor = ServiceHolder100.Call();
            auxGauge2.FrameColor = SingletonHolder024.Call();
            QuartzCompass.Apply(auxGauge2, new System.Drawing.Point(ConstantTable.ValueLookup(21540), ConstantTable.ValueLookup(21544)));
            EmberEmitter.Apply(auxGauge2, Strings.GetString(19997));
            auxGauge2.Increment = ConstantTable.LabelLookup(21548);
            auxGauge2.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(21556);
            auxGauge2.ShowUnit = ConstantTable.ValueLookup(21560) != 0;
            UmberRelay.Apply(auxGauge2, new System.Drawing.Size(ConstantTable.ValueLookup(21564), ConstantTable.ValueLookup(21568)));
            InstanceHolder60.Apply(auxGauge2, ConstantTable.ValueLookup(21572));
            auxGauge2.Unit = Strings.GetString(748);
            auxGauge2.TextColor = ServiceHolder100.Call();
            auxGauge2.ShowButtons = ConstantTable.ValueLookup(21576) != 0;
            auxGauge2.Value = ConstantTable.LabelLookup(21580);
            auxGauge2.DisplayText = Strings.GetString(1017);
            auxGauge3.Editable = ConstantTable.ValueLookup(21588) != 0;
            InstanceHolder114.Apply(auxGauge3, Holder091.Call());
            QuartzRelay.Apply(auxGauge3, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(21592));
            auxGauge3.DecimalPlaces = ConstantTable.ValueLookup(21596);
            auxGauge3.Caption = Strings.GetString(19920);
            auxGauge3.CaptionColor = ServiceHolder100.Call();
            auxGauge3.FrameColor = HavenRef.Call(ConstantTable.ValueLookup(21600), ConstantTable.ValueLookup(21604), ConstantTable.ValueLookup(21608));
            QuartzCompass.Apply(auxGauge3, new System.Drawing.Point(ConstantTable.ValueLookup(21612), ConstantTable.ValueLookup(21616)));
            EmberEmitter.Apply(auxGauge3, Strings.GetString(20014));
            auxGauge3.Increment = ConstantTable.LabelLookup(21620);
            auxGauge3.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(21628);
            auxGauge3.ShowUnit = ConstantTable.ValueLookup(21632) != 0;
            UmberRelay.Apply(auxGauge3, new System.Drawing.Size(ConstantTable.ValueLookup(21636), ConstantTable.ValueLookup(21640)));
            InstanceHolder60.Apply(auxGauge3, ConstantTable.ValueLookup(21644));
            auxGauge3.Unit = Strings.GetString(748);
            auxGauge3.TextColor = ServiceHolder100.Call();
            auxGauge3.ShowButtons = ConstantTable.ValueLookup(21648) != 0;
            auxGauge3.Value = ConstantTable.LabelLookup(21652);
            auxGauge3.DisplayText = Strings.GetString(751);
            tertiaryModeGauge.Editable = ConstantTable.ValueLookup(21660) != 0;
            InstanceHolder114.Apply(tertiaryModeGauge, Holder091.Call());
            QuartzRelay.Apply(tertiaryModeGauge, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(21664));
            tertiaryModeGauge.DecimalPlaces = ConstantTable.ValueLookup(21668);
            tertiaryModeGauge.Caption = Strings.GetString(1420);
            tertiaryModeGauge.CaptionColor = ServiceHolder100.Call();
            tertiaryModeGauge.FrameColor = SingletonHolder024.Call();
            QuartzCompass.Apply(tertiaryModeGauge, new System.Drawing.Point(ConstantTable.ValueLookup(21672), ConstantTable.ValueLookup(21676)));
            EmberEmitter.Apply(tertiaryModeGauge, Strings.GetString(1471));
            tertiaryModeGauge.Increment = ConstantTable.LabelLookup(21680);
            tertiaryModeGauge.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(21688);
            tertiaryModeGauge.ShowUnit = ConstantTable.ValueLookup(21692) != 0;
            UmberRelay.Apply(tertiaryModeGauge, new System.Drawing.Size(ConstantTable.ValueLookup(21696), ConstantTable.ValueLookup(21700)));
            InstanceHolder60.Apply(tertiaryModeGauge, ConstantTable.ValueLookup(21704));
            tertiaryModeGauge.Unit = Strings.GetString(748);
            tertiaryModeGauge.TextColor = ServiceHolder100.Call();
            tertiaryModeGauge.ShowButtons = ConstantTable.ValueLookup(21708) != 0;
            tertiaryModeGauge.Value = ConstantTable.LabelLookup(21712);
            tertiaryModeGauge.DisplayText = Strings.GetString(1017);
            tertiaryModeGauge.ValueChanged += OnValueChanged;
            InstanceHolder112.Call(this, new System.Drawing.SizeF(ConstantTable.FloatLookup(21720), ConstantTable.FloatLookup(21724)));
            SingletonHolder065.Call(this, (System.Windows.Forms.AutoScaleMode)ConstantTable.ValueLookup(21728));
            InstanceHolder114.Apply(this, SingletonHolder1282.Call());
            InstanceHolder123.Apply(NobleMarker.Call(this), tertiaryModeGauge);
            InstanceHolder123.Apply(NobleMarker.Call(this), auxGauge3);
            InstanceHolder123.Apply(NobleMarker.Call(this), auxGauge2);
            InstanceHolder123.Apply(NobleMarker.Call(this), auxGauge1);
            InstanceHolder123.Apply(NobleMarker.Call(this), secondaryModeGauge);
            InstanceHolder123.Apply(NobleMarker.Call(this), secondaryMarginSelector);
            InstanceHolder123.Apply(NobleMarker.Call(this), primaryMarginSelector);
            InstanceHolder123.Apply(NobleMarker.Call(this), secondarySpecGauge);
            InstanceHolder123.Apply(NobleMarker.Call(this), countButton);
            InstanceHolder123.Apply(NobleMarker.Call(this), primaryModeGauge);
            InstanceHolder123.Apply(NobleMarker.Call(this), primarySpecGauge);
            InstanceHolder123.Apply(NobleMarker.Call(this), countGauge);
            InstanceHolder123.Apply(NobleMarker.Call(this), modeButton);
            InstanceHolder123.Apply(NobleMarker.Call(this), secondaryButton);
            InstanceHolder123.Apply(NobleMarker.Call(this), historyButton);
            InstanceHolder123.Apply(NobleMarker.Call(this), firstOptionButton);
            InstanceHolder123.Apply(NobleMarker.Call(this), axisGauge);
            EmberEmitter.Call(this, Strings.GetString(20031));
            UmberRelay.Call(this, new System.Drawing.Size(ConstantTable.ValueLookup(21732), ConstantTable.ValueLookup(21736)));
            this.Load += new System.EventHandler(HandleFormEvent);
            SingletonHolder1192.Call(this, ConstantTable.ValueLookup(21740) != 0);
        }
    }
}
