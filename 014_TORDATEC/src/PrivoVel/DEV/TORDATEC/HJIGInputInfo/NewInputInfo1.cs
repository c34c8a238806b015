/*
 * Shows a CalcEngine's settings on a form with five gauges, two option toggles, an extra toggle
 * and a mode combo box, and writes user edits back to the engine. The constructor builds the
 * controls and sets the gauge ranges. BindModel then takes the engine and fills the controls. The
 * event handlers copy control state back and set AppSettings2.IsModified, but only while isReady
 * is true. BindModel has to run before any handler finds isReady true, because every handler reads
 * calcEngine.
 */
#pragma warning disable

namespace App
{
    public sealed class MonitorForm : BaseForm2
    {
        /// <summary>
        /// Set only by BindModel; every handler reads or writes it.
        /// </summary>
        private CalcEngine calcEngine;
        /// <summary>
        /// Gate for all write-back handlers; assigned from ConstantTable lookups in OnFormLoad and
        /// BindModel.
        /// </summary>
        private bool isReady;
        private System.ComponentModel.IContainer components;
        private GaugeControl firstQuantityGauge;
        private ImageBox secondOptionToggle;
        private ImageBox firstOptionToggle;
        private ImageBox extraToggle;
        private GaugeControl secondQuantityGauge;
        private GaugeControl firstValueGauge;
        private GaugeControl secondValueGauge;
        private GaugeControl thirdValueGauge;
        private System.Windows.Forms.ComboBox modeComboBox;

        public MonitorForm()
        {
            // Must run first: the gauges whose ranges are set below are created inside
            // InitializeComponent, so they would still be null before it.
            InitializeComponent();
            WillowMarker.Invoke(this, ConstantTable.ValueLookup(15264) != 0);
            Holder035.Invoke(this, new System.EventHandler(OnFormLoad));
            firstQuantityGauge.ValueRange = new Range<double>(ConstantTable.LabelLookup(15268), ConstantTable.LabelLookup(15276));
            secondQuantityGauge.ValueRange = new Range<double>(ConstantTable.LabelLookup(15284), ConstantTable.LabelLookup(15292));
            firstValueGauge.ValueRange = new Range<double>(ConstantTable.LabelLookup(15300), ConstantTable.LabelLookup(15308));
            secondValueGauge.ValueRange = new Range<double>(ConstantTable.LabelLookup(15316), ConstantTable.LabelLookup(15324));
            thirdValueGauge.ValueRange = new Range<double>(ConstantTable.LabelLookup(15332), ConstantTable.LabelLookup(15340));
        }

        private void OnFormLoad(object sender, System.EventArgs e)
        {
            // isReady changes only when this call returns true; otherwise it keeps its earlier
            // value.
            if (EmberCompass.Invoke(this))
            {
                isReady = ConstantTable.ValueLookup(14660) != 0;
            }
        }

        public override void BindModel(object data)
        {
            isReady = ConstantTable.ValueLookup(14664) != 0;
            // A non-CalcEngine argument yields null here, and the next line then throws
            // NullReferenceException.
            calcEngine = data as CalcEngine;
            firstQuantityGauge.DisplayText = calcEngine.Temperature.ToString();
            firstOptionToggle.Checked = calcEngine.FirstOption;
            secondOptionToggle.Checked = calcEngine.SecondOption;
            secondQuantityGauge.DisplayText = calcEngine.Pressure.ToText(ConstantTable.ValueLookup(14668));
            firstValueGauge.Value = (double)calcEngine.InputKind;
            secondValueGauge.Value = (double)calcEngine.InputCount;
            thirdValueGauge.Value = (double)calcEngine.Stage;
            PewterVault.Call(modeComboBox).Clear();
            // Adds one item per visited message and selects the one whose index equals
            // Holder088.Invoke(InputMode). For example, if the start is 0 and the step 1, three
            // messages give three items, and a mapped mode of 2 selects the third.
            for (int i = ConstantTable.ValueLookup(14672); i < calcEngine.Messages.Length; i += ConstantTable.ValueLookup(14676))
            {
                LumenCompass.Call(PewterVault.Call(modeComboBox), calcEngine.Messages[i]);
                if (Holder088.Invoke(calcEngine.InputMode) == i)
                {
                    // Changing SelectedIndex raises SelectedIndexChanged, so
                    // OnModeSelectionChanged runs and writes back if isReady is already true.
                    modeComboBox.SelectedIndex = i;
                }
            }
        }

        /// <summary>
        /// Shared by all five gauges; it rebuilds every engine field from every gauge, not just the
        /// sender. Convert.ToInt32 rounds halves to even, so 2.5 gives 2 and 3.5 gives 4.
        /// </summary>
        private void OnGaugeValueChanged(object sender, System.EventArgs e)
        {
            if (isReady)
            {
                calcEngine.Temperature = new Quantity(firstQuantityGauge.Value, (Quantity.ConditionKind)ConstantTable.ValueLookup(14680));
                calcEngine.Pressure = new Quantity(secondQuantityGauge.Value, (Quantity.ConditionKind)ConstantTable.ValueLookup(14684));
                calcEngine.InputKind = System.Convert.ToInt32(firstValueGauge.Value);
                calcEngine.InputCount = System.Convert.ToInt32(secondValueGauge.Value);
                calcEngine.Stage = System.Convert.ToInt32(thirdValueGauge.Value);
                AppSettings2.IsModified = ConstantTable.ValueLookup(14688) != 0;
            }
        }

        /// <summary>
        /// Wired to all three toggles, but copies only the first and second option states.
        /// </summary>
        private void OnToggleClicked(System.EventArgs e)
        {
            if (isReady)
            {
                calcEngine.SecondOption = secondOptionToggle.Checked;
                calcEngine.FirstOption = firstOptionToggle.Checked;
                AppSettings2.IsModified = ConstantTable.ValueLookup(14692) != 0;
            }
        }

        private void OnModeSelectionChanged(object sender, System.EventArgs e)
        {
            if (isReady)
            {
                // SelectedIndex is -1 when nothing is selected, and that value is stored as is.
                calcEngine.InputMode = modeComboBox.SelectedIndex;
                UpdateValueGauges();
                AppSettings2.IsModified = ConstantTable.ValueLookup(14696) != 0;
            }
        }

        private void UpdateValueGauges()
        {
            // One shared flag enables or disables the three value gauges and the second quantity
            // gauge together; firstQuantityGauge is never touched.
            bool enabled = (int)calcEngine.InputMode == ConstantTable.ValueLookup(14700);
            WillowMarker.Call(secondValueGauge, enabled);
            WillowMarker.Call(firstValueGauge, enabled);
            WillowMarker.Call(thirdValueGauge, enabled);
            WillowMarker.Call(secondQuantityGauge, enabled);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    InstanceHolder106.Call(components);
                }
            }
            // Runs whether or not disposing is true, after components are released.
            SingletonHolder128.Invoke(this, disposing);
        }

        /// <summary>
        /// Creates every control, configures each one, subscribes the handlers and adds the
        /// controls to the form.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(ServiceHolder131.Invoke(typeof(MonitorForm).TypeHandle));
            firstQuantityGauge = new GaugeControl();
            secondQuantityGauge = new GaugeControl();
            firstValueGauge = new GaugeControl();
            secondValueGauge = new GaugeControl();
            thirdValueGauge = new GaugeControl();
            modeComboBox = new System.Windows.Forms.ComboBox();
            extraToggle = new ImageBox();
            firstOptionToggle = new ImageBox();
            secondOptionToggle = new ImageBox();
            SingletonHolder1202.Invoke(this);
            firstQuantityGauge.ShowBorder = ConstantTable.ValueLookup(14704) != 0;
            InstanceHolder114.Call(firstQuantityGauge, Holder091.Invoke());
            QuartzRelay.Call(firstQuantityGauge, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(14708));
            firstQuantityGauge.DecimalPlaces = ConstantTable.ValueLookup(14712);
            firstQuantityGauge.Caption = Strings.GetString(15705);
            firstQuantityGauge.CaptionColor = ServiceHolder100.Invoke();
            firstQuantityGauge.BarColor = HavenRef.Invoke(ConstantTable.ValueLookup(14716), ConstantTable.ValueLookup(14720), ConstantTable.ValueLookup(14724));
            QuartzCompass.Call(firstQuantityGauge, new System.Drawing.Point(ConstantTable.ValueLookup(14728), ConstantTable.ValueLookup(14732)));
            EmberEmitter.Call(firstQuantityGauge, Strings.GetString(15724));
            firstQuantityGauge.Increment = ConstantTable.LabelLookup(14736);
            firstQuantityGauge.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(14744);
            firstQuantityGauge.ShowButtons = ConstantTable.ValueLookup(14748) != 0;
            UmberRelay.Call(firstQuantityGauge, new System.Drawing.Size(ConstantTable.ValueLookup(14752), ConstantTable.ValueLookup(14756)));
            InstanceHolder60.Call(firstQuantityGauge, ConstantTable.ValueLookup(14760));
            firstQuantityGauge.Unit = Strings.GetString(748);
            firstQuantityGauge.UnitColor = ServiceHolder100.Invoke();
            firstQuantityGauge.Editable = ConstantTable.ValueLookup(14764) != 0;
            firstQuantityGauge.Value = ConstantTable.LabelLookup(14768);
            firstQuantityGauge.DisplayText = Strings.GetString(751);
            firstQuantityGauge.ValueChanged += new System.EventHandler(OnGaugeValueChanged);
            secondQuantityGauge.ShowBorder = ConstantTable.ValueLookup(14776) != 0;
            InstanceHolder114.Call(secondQuantityGauge, Holder091.Invoke());
            QuartzRelay.Call(secondQuantityGauge, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(14780));
            secondQuantityGauge.DecimalPlaces = ConstantTable.ValueLookup(14784);
            secondQuantityGauge.Caption = Strings.GetString(15747);
            secondQuantityGauge.CaptionColor = ServiceHolder100.Invoke();
            secondQuantityGauge.BarColor = HavenRef.Invoke(ConstantTable.ValueLookup(14788), ConstantTable.ValueLookup(14792), ConstantTable.ValueLookup(14796));
            QuartzCompass.Call(secondQuantityGauge, new System.Drawing.Point(ConstantTable.ValueLookup(14800), ConstantTable.ValueLookup(14804)));
            EmberEmitter.Call(secondQuantityGauge, Strings.GetString(15784));
            secondQuantityGauge.Increment = ConstantTable.LabelLookup(14808);
            secondQuantityGauge.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(14816);
            secondQuantityGauge.ShowButtons = ConstantTable.ValueLookup(14820) != 0;
            UmberRelay.Call(secondQuantityGauge, new System.Drawing.Size(ConstantTable.ValueLookup(14824), ConstantTable.ValueLookup(14828)));
            InstanceHolder60.Call(secondQuantityGauge, ConstantTable.ValueLookup(14832));
            secondQuantityGauge.Unit = Strings.GetString(748);
            secondQuantityGauge.UnitColor = ServiceHolder100.Invoke();
            secondQuantityGauge.Editable = ConstantTable.ValueLookup(14836) != 0;
            secondQuantityGauge.Value = ConstantTable.LabelLookup(14840);
            secondQuantityGauge.DisplayText = Strings.GetString(751);
            secondQuantityGauge.ValueChanged += new System.EventHandler(OnGaugeValueChanged);
            firstValueGauge.ShowBorder = ConstantTable.ValueLookup(14848) != 0;
            InstanceHolder114.Call(firstValueGauge, Holder091.Invoke());
            QuartzRelay.Call(firstValueGauge, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(14852));
            firstValueGauge.DecimalPlaces = ConstantTable.ValueLookup(14856);
            firstValueGauge.Caption = Strings.GetString(15817);
            firstValueGauge.CaptionColor = ServiceHolder100.Invoke();
            firstValueGauge.BarColor = HavenRef.Invoke(ConstantTable.ValueLookup(14860), ConstantTable.ValueLookup(14864), ConstantTable.ValueLookup(14868));
            QuartzCompass.Call(firstValueGauge, new System.Drawing.Point(ConstantTable.ValueLookup(14872), ConstantTable.ValueLookup(14876)));
            EmberEmitter.Call(firstValueGauge, Strings.GetString(15850));
            firstValueGauge.Increment = ConstantTable.LabelLookup(14880);
            firstValueGauge.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(14888);
            firstValueGauge.ShowButtons = ConstantTable.ValueLookup(14892) != 0;
            UmberRelay.Call(firstValueGauge, new System.Drawing.Size(ConstantTable.ValueLookup(14896), ConstantTable.ValueLookup(14900)));
            InstanceHolder60.Call(firstValueGauge, ConstantTable.ValueLookup(14904));
            firstValueGauge.Unit = Strings.GetString(748);
            firstValueGauge.UnitColor = ServiceHolder100.Invoke();
            firstValueGauge.Editable = ConstantTable.ValueLookup(14908) != 0;
            firstValueGauge.Value = ConstantTable.LabelLookup(14912);
            firstValueGauge.DisplayText = Strings.GetString(15877);
            firstValueGauge.ValueChanged += new System.EventHandler(OnGaugeValueChanged);
            secondValueGauge.ShowBorder = ConstantTable.ValueLookup(14920) != 0;
            InstanceHolder114.Call(secondValueGauge, Holder091.Invoke());
            QuartzRelay.Call(secondValueGauge, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(14924));
            secondValueGauge.DecimalPlaces = ConstantTable.ValueLookup(14928);
            secondValueGauge.Caption = Strings.GetString(15884);
            secondValueGauge.CaptionColor = ServiceHolder100.Invoke();
            secondValueGauge.BarColor = HavenRef.Invoke(ConstantTable.ValueLookup(14932), ConstantTable.ValueLookup(14936), ConstantTable.ValueLookup(14940));
            QuartzCompass.Call(secondValueGauge, new System.Drawing.Point(ConstantTable.ValueLookup(14944), ConstantTable.ValueLookup(14948)));
            EmberEmitter.Call(secondValueGauge, Strings.GetString(15919));
            secondValueGauge.Increment = ConstantTable.LabelLookup(14952);
            secondValueGauge.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(14960);
            secondValueGauge.ShowButtons = ConstantTable.ValueLookup(14964) != 0;
            UmberRelay.Call(secondValueGauge, new System.Drawing.Size(ConstantTable.ValueLookup(14968), ConstantTable.ValueLookup(14972)));
            InstanceHolder60.Call(secondValueGauge, ConstantTable.ValueLookup(14976));
            secondValueGauge.Unit = Strings.GetString(748);
            secondValueGauge.UnitColor = ServiceHolder100.Invoke();
            secondValueGauge.Editable = ConstantTable.ValueLookup(14980) != 0;
            secondValueGauge.Value = ConstantTable.LabelLookup(14984);
            secondValueGauge.DisplayText = Strings.GetString(15877);
            secondValueGauge.ValueChanged += new System.EventHandler(OnGaugeValueChanged);
            thirdValueGauge.ShowBorder = ConstantTable.ValueLookup(14992) != 0;
            InstanceHolder114.Call(thirdValueGauge, Holder091.Invoke());
            QuartzRelay.Call(thirdValueGauge, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(14996));
            thirdValueGauge.DecimalPlaces = ConstantTable.ValueLookup(15000);
            thirdValueGauge.Caption = Strings.GetString(15948);
            thirdValueGauge.CaptionColor = ServiceHolder100.Invoke();
            thirdValueGauge.BarColor = HavenRef.Invoke(ConstantTable.ValueLookup(15004), ConstantTable.ValueLookup(15008), ConstantTable.ValueLookup(15012));
            QuartzCompass.Call(thirdValueGauge, new System.Drawing.Point(ConstantTable.ValueLookup(15016), ConstantTable.ValueLookup(15020)));
            EmberEmitter.Call(thirdValueGauge, Strings.GetString(15985));
            thirdValueGauge.Increment = ConstantTable.LabelLookup(15024);
            thirdValueGauge.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(15032);
            thirdValueGauge.ShowButtons = ConstantTable.ValueLookup(15036) != 0;
            UmberRelay.Call(thirdValueGauge, new System.Drawing.Size(ConstantTable.ValueLookup(15040), ConstantTable.ValueLookup(15044)));
            InstanceHolder60.Call(thirdValueGauge, ConstantTable.ValueLookup(15048));
            thirdValueGauge.Unit = Strings.GetString(748);
            thirdValueGauge.UnitColor = ServiceHolder100.Invoke();
            thirdValueGauge.Editable = ConstantTable.ValueLookup(15052) != 0;
            thirdValueGauge.Value = ConstantTable.LabelLookup(15056);
            thirdValueGauge.DisplayText = Strings.GetString(15877);
            thirdValueGauge.ValueChanged += new System.EventHandler(OnGaugeValueChanged);
            InstanceHolder22.Call(modeComboBox, HollowTicket.Invoke(Strings.GetString(8872), ConstantTable.FloatLookup(15064), (System.Drawing.FontStyle)ConstantTable.ValueLookup(15068), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(15072), (byte)ConstantTable.ValueLookup(15076)));
            modeComboBox.FormattingEnabled = ConstantTable.ValueLookup(15080) != 0;
            QuartzCompass.Call(modeComboBox, new System.Drawing.Point(ConstantTable.ValueLookup(15084), ConstantTable.ValueLookup(15088)));
            EmberEmitter.Call(modeComboBox, Strings.GetString(16016));
            UmberRelay.Call(modeComboBox, new System.Drawing.Size(ConstantTable.ValueLookup(15092), ConstantTable.ValueLookup(15096)));
            InstanceHolder60.Call(modeComboBox, ConstantTable.ValueLookup(15100));
            modeComboBox.SelectedIndexChanged += new System.EventHandler(OnModeSelectionChanged);
            InstanceHolder114.Call(extraToggle, KestrelJournal.Invoke());
            RavenJournal.Call(extraToggle, (System.Drawing.Image)SingletonHolder123.Call(resources, Strings.GetString(16043)));
            QuartzRelay.Call(extraToggle, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(15104));
            extraToggle.Checked = ConstantTable.ValueLookup(15108) != 0;
            InstanceHolder22.Call(extraToggle, HollowTicket.Invoke(Strings.GetString(349), ConstantTable.FloatLookup(15112), (System.Drawing.FontStyle)ConstantTable.ValueLookup(15116), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(15120), (byte)ConstantTable.ValueLookup(15124)));
            SingletonHolder134.Call(extraToggle, ServiceHolder100.Invoke());
            extraToggle.PressedImage = null;
            QuartzCompass.Call(extraToggle, new System.Drawing.Point(ConstantTable.ValueLookup(15128), ConstantTable.ValueLookup(15132)));
            EmberEmitter.Call(extraToggle, Strings.GetString(16106));
            UmberRelay.Call(extraToggle, new System.Drawing.Size(ConstantTable.ValueLookup(15136), ConstantTable.ValueLookup(15140)));
            InstanceHolder60.Call(extraToggle, ConstantTable.ValueLookup(15144));
            SableBeacon.Call(extraToggle, Strings.GetString(16137));
            WillowMarker.Call(extraToggle, ConstantTable.ValueLookup(15148) != 0);
            extraToggle.Refreshed += new ImageBox.ClickHandler(OnToggleClicked);
            InstanceHolder114.Call(firstOptionToggle, KestrelJournal.Invoke());
            RavenJournal.Call(firstOptionToggle, (System.Drawing.Image)SingletonHolder123.Call(resources, Strings.GetString(16160)));
            QuartzRelay.Call(firstOptionToggle, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(15152));
            firstOptionToggle.Checked = ConstantTable.ValueLookup(15156) != 0;
            InstanceHolder22.Call(firstOptionToggle, HollowTicket.Invoke(Strings.GetString(349), ConstantTable.FloatLookup(15160), (System.Drawing.FontStyle)ConstantTable.ValueLookup(15164), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(15168), (byte)ConstantTable.ValueLookup(15172)));
            SingletonHolder134.Call(firstOptionToggle, ServiceHolder100.Invoke());
            firstOptionToggle.PressedImage = null;
            QuartzCompass.Call(firstOptionToggle, new System.Drawing.Point(ConstantTable.ValueLookup(15176), ConstantTable.ValueLookup(15180)));
            EmberEmitter.Call(firstOptionToggle, Strings.GetString(16239));
            UmberRelay.Call(firstOptionToggle, new System.Drawing.Size(ConstantTable.ValueLookup(15184), ConstantTable.ValueLookup(15188)));
            InstanceHolder60.Call(firstOptionToggle, ConstantTable.ValueLookup(15192));
            SableBeacon.Call(firstOptionToggle, Strings.GetString(16286));
            firstOptionToggle.Refreshed += new ImageBox.ClickHandler(OnToggleClicked);
            InstanceHolder114.Call(secondOptionToggle, KestrelJournal.Invoke());
            RavenJournal.Call(secondOptionToggle, (System.Drawing.Image)SingletonHolder123.Call(resources, Strings.GetString(16329)));
            QuartzRelay.Call(secondOptionToggle, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(15196));
            secondOptionToggle.Checked = ConstantTable.ValueLookup(15200) != 0;
            InstanceHolder22.Call(secondOptionToggle, HollowTicket.Invoke(Strings.GetString(349), ConstantTable.FloatLookup(15204), (System.Drawing.FontStyle)ConstantTable.ValueLookup(15208), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(15212), (byte)ConstantTable.ValueLookup(15216)));
            SingletonHolder134.Call(secondOptionToggle, ServiceHolder100.Invoke());
            secondOptionToggle.PressedImage = null;
            QuartzCompass.Call(secondOptionToggle, new System.Drawing.Point(ConstantTable.ValueLookup(15220), ConstantTable.ValueLookup(15224)));
            EmberEmitter.Call(secondOptionToggle, Strings.GetString(16402));
            UmberRelay.Call(secondOptionToggle, new System.Drawing.Size(ConstantTable.ValueLookup(15228), ConstantTable.ValueLookup(15232)));
            InstanceHolder60.Call(secondOptionToggle, ConstantTable.ValueLookup(15236));
            SableBeacon.Call(secondOptionToggle, Strings.GetString(16443));
            secondOptionToggle.Refreshed += new ImageBox.ClickHandler(OnToggleClicked);
            InstanceHolder112.Invoke(this, new System.Drawing.SizeF(ConstantTable.FloatLookup(15240), ConstantTable.FloatLookup(15244)));
            SingletonHolder065.Invoke(this, (System.Windows.Forms.AutoScaleMode)ConstantTable.ValueLookup(15248));
            InstanceHolder114.Call(this, SingletonHolder1282.Invoke());
            InstanceHolder123.Call(NobleMarker.Invoke(this), modeComboBox);
            InstanceHolder123.Call(NobleMarker.Invoke(this), thirdValueGauge);
            InstanceHolder123.Call(NobleMarker.Invoke(this), secondValueGauge);
            InstanceHolder123.Call(NobleMarker.Invoke(this), firstValueGauge);
            InstanceHolder123.Call(NobleMarker.Invoke(this), secondQuantityGauge);
            InstanceHolder123.Call(NobleMarker.Invoke(this), extraToggle);
            InstanceHolder123.Call(NobleMarker.Invoke(this), firstOptionToggle);
            InstanceHolder123.Call(NobleMarker.Invoke(this), secondOptionToggle);
            InstanceHolder123.Call(NobleMarker.Invoke(this), firstQuantityGauge);
            EmberEmitter.Invoke(this, Strings.GetString(16480));
            UmberRelay.Invoke(this, new System.Drawing.Size(ConstantTable.ValueLookup(15252), ConstantTable.ValueLookup(15256)));
            SingletonHolder1192.Invoke(this, ConstantTable.ValueLookup(15260) != 0);
        }
    }
}
#pragma warning restore
