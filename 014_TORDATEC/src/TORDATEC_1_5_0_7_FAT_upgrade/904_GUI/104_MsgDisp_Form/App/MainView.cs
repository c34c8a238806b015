/*
 * Shows nine GaugeControl editors for the fields of a shared UserSettings object and moves values
 * between the gauges and those settings. The constructor builds the controls, sets the form name
 * and title, and gives each gauge its value range from limit sources. Each time visibility changes
 * and SingletonHolder048.Check passes, OnFormLoad registers a toolbar button and chooses the
 * settings object. It then loads the settings into the gauges, writes them back, and sets whether
 * every gauge is editable from StoreRefresher.CookieStore.Enabled. The static currentState is
 * shared by every instance of this form.
 */
namespace App
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public sealed partial class MainView : BaseForm
    {
        /// <summary>
        /// Static, so all MainView instances read and write the same settings object; OnFormLoad
        /// assigns it before LoadAndStore uses it.
        /// </summary>
        private static UserSettings currentState;
        /// <summary>
        /// Set from a constant here, then overwritten from StoreRefresher.CookieStore.Enabled in
        /// OnFormLoad and RefreshPowerModes before ApplyPowerModes reads it.
        /// </summary>
        private bool designMode;
        private bool isDirty;
        private IContainer components;
        private GaugeControl gaugeSecond;
        private GaugeControl gaugeDial;
        private GaugeControl gaugeBottom;
        private GaugeControl bottomPanel;
        private GaugeControl gaugeTop;
        private GaugeControl gaugeLeft;
        private GaugeControl footerPanel;
        private GaugeControl gaugeThird;
        private GaugeControl contentPanel;

        public MainView()
        {
            // InitializeComponent must run before ApplyRanges, because ApplyRanges assigns
            // ValueRange on gauges that do not exist until then.
            this.designMode = ConstantTable.ValueLookup(55192) != 0;
            this.InitializeComponent();
            base.FormName = Strings.GetString(49045);
            base.Title = Localizer.Translate(Strings.GetString(49074));
            SingletonHolder63.Apply(this, ConstantTable.ValueLookup(55196) != 0);
            // VisibleChanged fires when the form is shown and again when it is hidden, so
            // OnFormLoad may run several times; SingletonHolder048.Check decides which of those
            // calls do the work.
            base.VisibleChanged += new EventHandler(this.OnFormLoad);
            this.ApplyRanges();
        }

        private void ApplyRanges()
        {
            // The same object serves as the ChartDataSet, and its Settings.Limits bounds
            // gaugeBottom, gaugeThird and contentPanel, each converted with its own unit.
            ChartSource source = new ChartSource();
            ChartDataSet data = (ChartDataSet) source;
            this.gaugeLeft.ValueRange = new Range<double>(
                ServiceHolder059.GetInstance().Minimum.GetValue((AxisKind.BoundKind) ConstantTable.ValueLookup(54528)),
                ServiceHolder059.GetInstance().Maximum.GetValue((AxisKind.BoundKind) ConstantTable.ValueLookup(54532)));
            this.gaugeSecond.ValueRange = new Range<double>(
                CalibrationLimits.ResponseLimits.Minimum.ConvertTo((Quantity.ConditionKind) ConstantTable.ValueLookup(54536)),
                CalibrationLimits.ResponseLimits.Maximum.ConvertTo((Quantity.ConditionKind) ConstantTable.ValueLookup(54540)));
            // Unlike the other ranges, the SD limits are used as plain numbers with no unit
            // conversion.
            this.gaugeDial.ValueRange = new Range<double>(
                CalibrationLimits.ResponseSDLimits.Minimum,
                CalibrationLimits.ResponseSDLimits.Maximum);
            this.gaugeBottom.ValueRange = new Range<double>(
                data.Settings.Limits.Minimum.ConvertTo((MarginValue.Unit) ConstantTable.ValueLookup(54544)),
                data.Settings.Limits.Maximum.ConvertTo((MarginValue.Unit) ConstantTable.ValueLookup(54548)));
            this.gaugeThird.ValueRange = new Range<double>(
                data.Settings.Limits.Minimum.ConvertTo((MarginValue.Unit) ConstantTable.ValueLookup(54552)),
                data.Settings.Limits.Maximum.ConvertTo((MarginValue.Unit) ConstantTable.ValueLookup(54556)));
            this.contentPanel.ValueRange = new Range<double>(
                data.Settings.Limits.Minimum.ConvertTo((MarginValue.Unit) ConstantTable.ValueLookup(54560)),
                data.Settings.Limits.Maximum.ConvertTo((MarginValue.Unit) ConstantTable.ValueLookup(54564)));
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            if (SingletonHolder048.Check(this))
            {
                // The buttons are cleared first, so repeated runs leave one registration of the
                // previous-button handler.
                ChartLayout.ClearButtons();
                ChartLayout.AddButton(ConstantTable.ValueLookup(54568), ToolbarButtonPrev.Id, (ChartLayout.State) ConstantTable.ValueLookup(54572), new StatusHandler(this.OnStatusChanged));
                // Uses SettingsForm.CurrentState when it is non-null and otherwise falls back to
                // the application configuration.
                currentState = SettingsForm.CurrentState ?? AppSettings2.Instance.Configuration;
                this.designMode = StoreRefresher.CookieStore.Enabled;
                this.LoadAndStore();
                this.RefreshPowerModes();
            }
        }

        public override void RefreshState()
        {
            this.RefreshPowerModes();
        }

        private void OnGaugeChanged(object sender, EventArgs e)
        {
            this.isDirty = ConstantTable.ValueLookup(54584) != 0;
        }

        /// <summary>
        /// gaugeDial and footerPanel get a numeric Value and have their RangeText cleared; the
        /// other text gauges are filled through DisplayText.
        /// </summary>
        private void LoadFromSettings(UserSettings settings)
        {
            this.gaugeLeft.DisplayText = settings.Axis.ToText(this.gaugeLeft.DecimalPlaces);
            this.gaugeSecond.DisplayText = settings.Quantity6.ToString();
            this.gaugeDial.Value = settings.Factor1;
            this.gaugeDial.RangeText = string.Empty;
            this.gaugeBottom.DisplayText = settings.Margin4.ToString();
            this.gaugeThird.DisplayText = settings.Margin5.ToText(ConstantTable.ValueLookup(54588));
            this.contentPanel.DisplayText = settings.Margin6.ToText(ConstantTable.ValueLookup(54592));
            this.gaugeTop.Value = settings.Factor2;
            this.bottomPanel.Value = settings.Factor3;
            this.footerPanel.Value = (double) settings.Count;
            this.footerPanel.RangeText = string.Empty;
        }

        private void StoreToSettings(UserSettings settings)
        {
            settings.Axis = new AxisKind(this.gaugeLeft.Value, (AxisKind.BoundKind) ConstantTable.ValueLookup(54596));
            settings.Quantity6 = new Quantity(this.gaugeSecond.Value, (Quantity.ConditionKind) ConstantTable.ValueLookup(54600));
            settings.Factor1 = this.gaugeDial.Value;
            settings.Margin4 = new MarginValue(this.gaugeBottom.Value, (MarginValue.Unit) ConstantTable.ValueLookup(54604));
            settings.Margin5 = new MarginValue(this.gaugeThird.Value, (MarginValue.Unit) ConstantTable.ValueLookup(54608));
            settings.Margin6 = new MarginValue(this.contentPanel.Value, (MarginValue.Unit) ConstantTable.ValueLookup(54612));
            settings.Factor2 = this.gaugeTop.Value;
            settings.Factor3 = this.bottomPanel.Value;
            // Convert.ToUInt32 rounds half to even, so 2.5 becomes 2 and 3.5 becomes 4, and it
            // throws OverflowException for negative values or values above uint.MaxValue.
            settings.Count = Convert.ToUInt32(this.footerPanel.Value);
        }

        /// <summary>
        /// Loading and then storing puts the gauges' own representation back into currentState, so
        /// Count, for example, returns through the double-to-uint conversion.
        /// </summary>
        private void LoadAndStore()
        {
            this.LoadFromSettings(currentState);
            this.StoreToSettings(currentState);
            this.RefreshPowerModes();
        }

        /// <summary>
        /// Disabling always forces one fixed style. Enabling changes the style only when the
        /// current style matches one specific value, and otherwise keeps the style as it is.
        /// </summary>
        private void ApplyPowerMode(GaugeControl gauge, bool enabled)
        {
            gauge.Editable = enabled;
            if (!enabled)
            {
                gauge.Style = (GaugeControl.GaugeStyle) ConstantTable.ValueLookup(54616);
            }
            else
            {
                gauge.Style = ((int) gauge.Style == ConstantTable.ValueLookup(54620)) ? (GaugeControl.GaugeStyle) ConstantTable.ValueLookup(54624) : gauge.Style;
            }
        }

        /// <summary>
        /// All nine gauges share the single designMode flag, so they become editable or read-only
        /// together.
        /// </summary>
        private void ApplyPowerModes()
        {
            this.ApplyPowerMode(this.gaugeLeft, this.designMode);
            this.ApplyPowerMode(this.gaugeSecond, this.designMode);
            this.ApplyPowerMode(this.gaugeDial, this.designMode);
            this.ApplyPowerMode(this.gaugeBottom, this.designMode);
            this.ApplyPowerMode(this.gaugeThird, this.designMode);
            this.ApplyPowerMode(this.contentPanel, this.designMode);
            this.ApplyPowerMode(this.gaugeTop, this.designMode);
            this.ApplyPowerMode(this.bottomPanel, this.designMode);
            this.ApplyPowerMode(this.footerPanel, this.designMode);
        }

        /// <summary>
        /// The flag is read again on each call, so RefreshState and OnFormLoad apply the current
        /// store state rather than a cached one.
        /// </summary>
        private void RefreshPowerModes()
        {
            this.designMode = StoreRefresher.CookieStore.Enabled;
            this.ApplyPowerModes();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while the nine gauges get the same sequence of properties. They are
        /// then added to Controls, where the first added, contentPanel, sits at the front of the
        /// z-order.
        /// </summary>
        private void InitializeComponent()
        {
            this.gaugeSecond = new GaugeControl();
            this.gaugeDial = new GaugeControl();
            this.gaugeBottom = new GaugeControl();
            this.bottomPanel = new GaugeControl();
            this.gaugeTop = new GaugeControl();
            this.gaugeLeft = new GaugeControl();
            this.footerPanel = new GaugeControl();
            this.gaugeThird = new GaugeControl();
            this.contentPanel = new GaugeControl();
            base.SuspendLayout();
            this.gaugeSecond.AutoEvaluate = ConstantTable.ValueLookup(54628) != 0;
            this.gaugeSecond.BackColor = Holder091.GetImage();
            this.gaugeSecond.BackgroundImageLayout = (ImageLayout) ConstantTable.ValueLookup(54632);
            this.gaugeSecond.DecimalPlaces = ConstantTable.ValueLookup(54636);
            this.gaugeSecond.ButtonText = Strings.GetString(48189);
            this.gaugeSecond.PrimaryStyle = ServiceHolder100.GetStyle();
            this.gaugeSecond.TriggerKey = SingletonHolder024.GetKey();
            this.gaugeSecond.Location = new Point(ConstantTable.ValueLookup(54640), ConstantTable.ValueLookup(54644));
            this.gaugeSecond.Name = Strings.GetString(48230);
            this.gaugeSecond.Threshold = ConstantTable.LabelLookup(54648);
            this.gaugeSecond.Style = (GaugeControl.GaugeStyle) ConstantTable.ValueLookup(54656);
            this.gaugeSecond.ShowButtons = ConstantTable.ValueLookup(54660) != 0;
            this.gaugeSecond.Size = new Size(ConstantTable.ValueLookup(54664), ConstantTable.ValueLookup(54668));
            this.gaugeSecond.TabIndex = ConstantTable.ValueLookup(54672);
            this.gaugeSecond.RangeText = Strings.GetString(17857);
            this.gaugeSecond.SecondaryStyle = ServiceHolder100.GetStyle();
            this.gaugeSecond.Passed = ConstantTable.ValueLookup(54676) != 0;
            this.gaugeSecond.Value = ConstantTable.LabelLookup(54680);
            this.gaugeSecond.DisplayText = Strings.GetString(48259);
            this.gaugeSecond.ValueChanged += new EventHandler(this.OnGaugeChanged);
            this.gaugeDial.AutoEvaluate = ConstantTable.ValueLookup(54688) != 0;
            this.gaugeDial.BackColor = Holder091.GetImage();
            this.gaugeDial.BackgroundImageLayout = (ImageLayout) ConstantTable.ValueLookup(54692);
            this.gaugeDial.DecimalPlaces = ConstantTable.ValueLookup(54696);
            this.gaugeDial.ButtonText = Strings.GetString(48280);
            this.gaugeDial.PrimaryStyle = ServiceHolder100.GetStyle();
            this.gaugeDial.TriggerKey = SingletonHolder024.GetKey();
            this.gaugeDial.Location = new Point(ConstantTable.ValueLookup(54700), ConstantTable.ValueLookup(54704));
            this.gaugeDial.Name = Strings.GetString(48303);
            this.gaugeDial.Threshold = ConstantTable.LabelLookup(54708);
            this.gaugeDial.Style = (GaugeControl.GaugeStyle) ConstantTable.ValueLookup(54716);
            this.gaugeDial.ShowButtons = ConstantTable.ValueLookup(54720) != 0;
            this.gaugeDial.Size = new Size(ConstantTable.ValueLookup(54724), ConstantTable.ValueLookup(54728));
            this.gaugeDial.TabIndex = ConstantTable.ValueLookup(54732);
            this.gaugeDial.RangeText = Strings.GetString(17857);
            this.gaugeDial.SecondaryStyle = ServiceHolder100.GetStyle();
            this.gaugeDial.Passed = ConstantTable.ValueLookup(54736) != 0;
            this.gaugeDial.Value = ConstantTable.LabelLookup(54740);
            this.gaugeDial.DisplayText = Strings.GetString(48259);
            this.gaugeDial.ValueChanged += new EventHandler(this.OnGaugeChanged);
            this.gaugeBottom.AutoEvaluate = ConstantTable.ValueLookup(54748) != 0;
            this.gaugeBottom.BackColor = Holder091.GetImage();
            this.gaugeBottom.BackgroundImageLayout = (ImageLayout) ConstantTable.ValueLookup(54752);
            this.gaugeBottom.DecimalPlaces = ConstantTable.ValueLookup(54756);
            this.gaugeBottom.ButtonText = Strings.GetString(48330);
            this.gaugeBottom.PrimaryStyle = ServiceHolder100.GetStyle();
            this.gaugeBottom.TriggerKey = SingletonHolder024.GetKey();
            this.gaugeBottom.Location = new Point(ConstantTable.ValueLookup(54760), ConstantTable.ValueLookup(54764));
            this.gaugeBottom.Name = Strings.GetString(48367);
            this.gaugeBottom.Threshold = ConstantTable.LabelLookup(54768);
            this.gaugeBottom.Style = (GaugeControl.GaugeStyle) ConstantTable.ValueLookup(54776);
            this.gaugeBottom.ShowButtons = ConstantTable.ValueLookup(54780) != 0;
            this.gaugeBottom.Size = new Size(ConstantTable.ValueLookup(54784), ConstantTable.ValueLookup(54788));
            this.gaugeBottom.TabIndex = ConstantTable.ValueLookup(54792);
            this.gaugeBottom.RangeText = Strings.GetString(17857);
            this.gaugeBottom.SecondaryStyle = ServiceHolder100.GetStyle();
            this.gaugeBottom.Passed = ConstantTable.ValueLookup(54796) != 0;
            this.gaugeBottom.Value = ConstantTable.LabelLookup(54800);
            this.gaugeBottom.DisplayText = Strings.GetString(48402);
            this.gaugeBottom.ValueChanged += new EventHandler(this.OnGaugeChanged);
            this.bottomPanel.AutoEvaluate = ConstantTable.ValueLookup(54808) != 0;
            this.bottomPanel.BackColor = Holder091.GetImage();
            this.bottomPanel.BackgroundImageLayout = (ImageLayout) ConstantTable.ValueLookup(54812);
            this.bottomPanel.DecimalPlaces = ConstantTable.ValueLookup(54816);
            this.bottomPanel.ButtonText = Strings.GetString(48427);
            this.bottomPanel.PrimaryStyle = ServiceHolder100.GetStyle();
            this.bottomPanel.TriggerKey = SingletonHolder024.GetKey();
            this.bottomPanel.Location = new Point(ConstantTable.ValueLookup(54820), ConstantTable.ValueLookup(54824));
            this.bottomPanel.Name = Strings.GetString(48454);
            this.bottomPanel.Threshold = ConstantTable.LabelLookup(54828);
            this.bottomPanel.Style = (GaugeControl.GaugeStyle) ConstantTable.ValueLookup(54836);
            this.bottomPanel.ShowButtons = ConstantTable.ValueLookup(54840) != 0;
            this.bottomPanel.Size = new Size(ConstantTable.ValueLookup(54844), ConstantTable.ValueLookup(54848));
            this.bottomPanel.TabIndex = ConstantTable.ValueLookup(54852);
            this.bottomPanel.RangeText = Strings.GetString(17857);
            this.bottomPanel.SecondaryStyle = ServiceHolder100.GetStyle();
            this.bottomPanel.Passed = ConstantTable.ValueLookup(54856) != 0;
            this.bottomPanel.Value = ConstantTable.LabelLookup(54860);
            this.bottomPanel.DisplayText = Strings.GetString(48485);
            this.bottomPanel.ValueChanged += new EventHandler(this.OnGaugeChanged);
            this.gaugeTop.AutoEvaluate = ConstantTable.ValueLookup(54868) != 0;
            this.gaugeTop.BackColor = Holder091.GetImage();
            this.gaugeTop.BackgroundImageLayout = (ImageLayout) ConstantTable.ValueLookup(54872);
            this.gaugeTop.DecimalPlaces = ConstantTable.ValueLookup(54876);
            this.gaugeTop.ButtonText = Strings.GetString(48512);
            this.gaugeTop.PrimaryStyle = ServiceHolder100.GetStyle();
            this.gaugeTop.TriggerKey = SingletonHolder024.GetKey();
            this.gaugeTop.Location = new Point(ConstantTable.ValueLookup(54880), ConstantTable.ValueLookup(54884));
            this.gaugeTop.Name = Strings.GetString(48553);
            this.gaugeTop.Threshold = ConstantTable.LabelLookup(54888);
            this.gaugeTop.Style = (GaugeControl.GaugeStyle) ConstantTable.ValueLookup(54896);
            this.gaugeTop.ShowButtons = ConstantTable.ValueLookup(54900) != 0;
            this.gaugeTop.Size = new Size(ConstantTable.ValueLookup(54904), ConstantTable.ValueLookup(54908));
            this.gaugeTop.TabIndex = ConstantTable.ValueLookup(54912);
            this.gaugeTop.RangeText = Strings.GetString(17857);
            this.gaugeTop.SecondaryStyle = ServiceHolder100.GetStyle();
            this.gaugeTop.Passed = ConstantTable.ValueLookup(54916) != 0;
            this.gaugeTop.Value = ConstantTable.LabelLookup(54920);
            this.gaugeTop.DisplayText = Strings.GetString(48485);
            this.gaugeTop.ValueChanged += new EventHandler(this.OnGaugeChanged);
            this.gaugeLeft.AutoEvaluate = ConstantTable.ValueLookup(54928) != 0;
            this.gaugeLeft.BackColor = Holder091.GetImage();
            this.gaugeLeft.BackgroundImageLayout = (ImageLayout) ConstantTable.ValueLookup(54932);
            this.gaugeLeft.DecimalPlaces = ConstantTable.ValueLookup(54936);
            this.gaugeLeft.ButtonText = Strings.GetString(48598);
            this.gaugeLeft.PrimaryStyle = ServiceHolder100.GetStyle();
            this.gaugeLeft.TriggerKey = SingletonHolder024.GetKey();
            this.gaugeLeft.Location = new Point(ConstantTable.ValueLookup(54940), ConstantTable.ValueLookup(54944));
            this.gaugeLeft.Name = Strings.GetString(48631);
            this.gaugeLeft.Threshold = ConstantTable.LabelLookup(54948);
            this.gaugeLeft.Style = (GaugeControl.GaugeStyle) ConstantTable.ValueLookup(54956);
            this.gaugeLeft.ShowButtons = ConstantTable.ValueLookup(54960) != 0;
            this.gaugeLeft.Size = new Size(ConstantTable.ValueLookup(54964), ConstantTable.ValueLookup(54968));
            this.gaugeLeft.TabIndex = ConstantTable.ValueLookup(54972);
            this.gaugeLeft.RangeText = Strings.GetString(17857);
            this.gaugeLeft.SecondaryStyle = ServiceHolder100.GetStyle();
            this.gaugeLeft.Passed = ConstantTable.ValueLookup(54976) != 0;
            this.gaugeLeft.Value = ConstantTable.LabelLookup(54980);
            this.gaugeLeft.DisplayText = Strings.GetString(48259);
            this.gaugeLeft.ValueChanged += new EventHandler(this.OnGaugeChanged);
            this.footerPanel.AutoEvaluate = ConstantTable.ValueLookup(54988) != 0;
            this.footerPanel.BackColor = Holder091.GetImage();
            this.footerPanel.BackgroundImageLayout = (ImageLayout) ConstantTable.ValueLookup(54992);
            this.footerPanel.DecimalPlaces = ConstantTable.ValueLookup(54996);
            this.footerPanel.ButtonText = Strings.GetString(48660);
            this.footerPanel.PrimaryStyle = ServiceHolder100.GetStyle();
            this.footerPanel.TriggerKey = SingletonHolder024.GetKey();
            this.footerPanel.Location = new Point(ConstantTable.ValueLookup(55000), ConstantTable.ValueLookup(55004));
            this.footerPanel.Name = Strings.GetString(48717);
            this.footerPanel.Threshold = ConstantTable.LabelLookup(55008);
            this.footerPanel.Style = (GaugeControl.GaugeStyle) ConstantTable.ValueLookup(55016);
            this.footerPanel.ShowButtons = ConstantTable.ValueLookup(55020) != 0;
            this.footerPanel.Size = new Size(ConstantTable.ValueLookup(55024), ConstantTable.ValueLookup(55028));
            this.footerPanel.TabIndex = ConstantTable.ValueLookup(55032);
            this.footerPanel.RangeText = Strings.GetString(17857);
            this.footerPanel.SecondaryStyle = ServiceHolder100.GetStyle();
            this.footerPanel.Passed = ConstantTable.ValueLookup(55036) != 0;
            this.footerPanel.Value = ConstantTable.LabelLookup(55040);
            this.footerPanel.DisplayText = Strings.GetString(48259);
            this.footerPanel.ValueChanged += new EventHandler(this.OnGaugeChanged);
            this.gaugeThird.AutoEvaluate = ConstantTable.ValueLookup(55048) != 0;
            this.gaugeThird.BackColor = Holder091.GetImage();
            this.gaugeThird.BackgroundImageLayout = (ImageLayout) ConstantTable.ValueLookup(55052);
            this.gaugeThird.DecimalPlaces = ConstantTable.ValueLookup(55056);
            this.gaugeThird.ButtonText = Strings.GetString(48772);
            this.gaugeThird.PrimaryStyle = ServiceHolder100.GetStyle();
            this.gaugeThird.TriggerKey = SingletonHolder024.GetKey();
            this.gaugeThird.Location = new Point(ConstantTable.ValueLookup(55060), ConstantTable.ValueLookup(55064));
            this.gaugeThird.Name = Strings.GetString(48831);
            this.gaugeThird.Threshold = ConstantTable.LabelLookup(55068);
            this.gaugeThird.Style = (GaugeControl.GaugeStyle) ConstantTable.ValueLookup(55076);
            this.gaugeThird.ShowButtons = ConstantTable.ValueLookup(55080) != 0;
            this.gaugeThird.Size = new Size(ConstantTable.ValueLookup(55084), ConstantTable.ValueLookup(55088));
            this.gaugeThird.TabIndex = ConstantTable.ValueLookup(55092);
            this.gaugeThird.RangeText = Strings.GetString(17857);
            this.gaugeThird.SecondaryStyle = ServiceHolder100.GetStyle();
            this.gaugeThird.Passed = ConstantTable.ValueLookup(55096) != 0;
            this.gaugeThird.Value = ConstantTable.LabelLookup(55100);
            this.gaugeThird.DisplayText = Strings.GetString(48485);
            this.gaugeThird.ValueChanged += new EventHandler(this.OnGaugeChanged);
            this.contentPanel.AutoEvaluate = ConstantTable.ValueLookup(55108) != 0;
            this.contentPanel.BackColor = Holder091.GetImage();
            this.contentPanel.BackgroundImageLayout = (ImageLayout) ConstantTable.ValueLookup(55112);
            this.contentPanel.DecimalPlaces = ConstantTable.ValueLookup(55116);
            this.contentPanel.ButtonText = Strings.GetString(48888);
            this.contentPanel.PrimaryStyle = ServiceHolder100.GetStyle();
            this.contentPanel.TriggerKey = SingletonHolder024.GetKey();
            this.contentPanel.Location = new Point(ConstantTable.ValueLookup(55120), ConstantTable.ValueLookup(55124));
            this.contentPanel.Name = Strings.GetString(48949);
            this.contentPanel.Threshold = ConstantTable.LabelLookup(55128);
            this.contentPanel.Style = (GaugeControl.GaugeStyle) ConstantTable.ValueLookup(55136);
            this.contentPanel.ShowButtons = ConstantTable.ValueLookup(55140) != 0;
            this.contentPanel.Size = new Size(ConstantTable.ValueLookup(55144), ConstantTable.ValueLookup(55148));
            this.contentPanel.TabIndex = ConstantTable.ValueLookup(55152);
            this.contentPanel.RangeText = Strings.GetString(17857);
            this.contentPanel.SecondaryStyle = ServiceHolder100.GetStyle();
            this.contentPanel.Passed = ConstantTable.ValueLookup(55156) != 0;
            this.contentPanel.Value = ConstantTable.LabelLookup(55160);
            this.contentPanel.DisplayText = Strings.GetString(48485);
            base.AutoScaleDimensions = new SizeF(ConstantTable.SingleLookup(55168), ConstantTable.SingleLookup(55172));
            base.AutoScaleMode = (AutoScaleMode) ConstantTable.ValueLookup(55176);
            base.BackColor = SingletonHolder1282.GetImage();
            base.Controls.Add(this.contentPanel);
            base.Controls.Add(this.gaugeThird);
            base.Controls.Add(this.footerPanel);
            base.Controls.Add(this.gaugeLeft);
            base.Controls.Add(this.bottomPanel);
            base.Controls.Add(this.gaugeTop);
            base.Controls.Add(this.gaugeBottom);
            base.Controls.Add(this.gaugeDial);
            base.Controls.Add(this.gaugeSecond);
            base.Name = Strings.GetString(49008);
            base.Size = new Size(ConstantTable.ValueLookup(55180), ConstantTable.ValueLookup(55184));
            base.ResumeLayout(ConstantTable.ValueLookup(55188) != 0);
        }
    }
}
