/*
 * A Windows Forms panel edits one UserSettings object through nine GaugeControl fields. The
 * constructor builds the gauges, sets their value ranges, and hooks VisibleChanged so that showing
 * the form fills the gauges from the current settings. Every gauge's ValueChanged event goes to
 * one handler, which updates isDirty and restyles all the gauges. SaveSettings writes gauge values
 * back, building each typed value from the gauge's double.
 */
namespace App {
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

public sealed partial class MeterPanel : BaseForm {
	private static int instanceCount;
	private bool isDirty;
	private bool designMode;
	/// <summary>
	/// Holds the settings object chosen in OnLoad, either the chart form's current settings or the
	/// stored chart configuration.
	/// </summary>
	private UserSettings currentState;
	private IContainer components;
	private GaugeControl gaugeBottom;
	private GaugeControl gaugeDial;
	private GaugeControl gaugeSecond;
	private GaugeControl bottomPanel;
	private GaugeControl gaugeTop;
	private GaugeControl gaugeLeft;
	private GaugeControl footerPanel;
	private GaugeControl gaugeThird;
	private GaugeControl contentPanel;

	
	public MeterPanel() {
		
		// This is only the starting value; UpdateDesignMode later replaces it with
		// CookieStore.Enabled.
		designMode = ConstantTable.ValueLookup(56784) != 0;

		// Must run before InitializeRanges, which assigns ranges to the gauges created here and
		// would otherwise hit null fields.
		InitializeComponent();
		FormName = Strings.GetString(50174);
		Title = Localizer.Translate(Strings.GetString(50199));

		SingletonHolder63.Invoke(this, ConstantTable.ValueLookup(56788) != 0);
		// VisibleChanged fires on both show and hide, so OnLoad can run many times; the check at
		// its start decides whether the reload happens.
		this.VisibleChanged += OnLoad;
		InitializeRanges();
	}

	
	private void InitializeRanges() {
		
		
		// One ChartSource supplies limits for three gauges, each converted to its own unit, so the
		// same stored bounds can give different ranges per gauge.
		var source = new ChartSource();
		gaugeLeft.ValueRange = new Range<double>(
			ServiceHolder059.Invoke().Minimum.GetValue((AxisKind.BoundKind)ConstantTable.ValueLookup(56124)),
			ServiceHolder059.Invoke().Maximum.GetValue((AxisKind.BoundKind)ConstantTable.ValueLookup(56128))
			);
		gaugeSecond.ValueRange = new Range<double>(
			CalibrationLimits.ResponseLimits.Minimum.ConvertTo((Quantity.ConditionKind)ConstantTable.ValueLookup(56132)),
			CalibrationLimits.ResponseLimits.Maximum.ConvertTo((Quantity.ConditionKind)ConstantTable.ValueLookup(56136))
			);
		gaugeDial.ValueRange = new Range<double>(
			CalibrationLimits.ResponseSDLimits.Minimum,
			CalibrationLimits.ResponseSDLimits.Maximum
			);
		gaugeBottom.ValueRange = new Range<double>(
			((ChartDataSet)source).Settings.Limits.Minimum.ConvertTo((MarginValue.Unit)ConstantTable.ValueLookup(56140)),
			((ChartDataSet)source).Settings.Limits.Maximum.ConvertTo((MarginValue.Unit)ConstantTable.ValueLookup(56144))
			);
		gaugeThird.ValueRange = new Range<double>(
			((ChartDataSet)source).Settings.Limits.Minimum.ConvertTo((MarginValue.Unit)ConstantTable.ValueLookup(56148)),
			((ChartDataSet)source).Settings.Limits.Maximum.ConvertTo((MarginValue.Unit)ConstantTable.ValueLookup(56152))
			);
		contentPanel.ValueRange = new Range<double>(
			((ChartDataSet)source).Settings.Limits.Minimum.ConvertTo((MarginValue.Unit)ConstantTable.ValueLookup(56156)),
			((ChartDataSet)source).Settings.Limits.Maximum.ConvertTo((MarginValue.Unit)ConstantTable.ValueLookup(56160))
			);
	}

	
	private void OnLoad(object sender, EventArgs e) {
		
		var serviceMode = AppFlags.IsServiceMode;
		var debugMode = AppFlags.IsDebugMode;

		
		if (SingletonHolder048.Invoke(this)) {
			
			ChartLayout.ClearButtons();
			ChartLayout.AddButton(ConstantTable.ValueLookup(56164),
				ToolbarButtonPrev.Icon, 
				(ChartLayout.State)ConstantTable.ValueLookup(56168),
				new StatusHandler(OnPrevClicked));

			
			// The chart form's settings win; the app-wide configuration is used only when they are
			// null.
			currentState = ChartForm2.CurrentSettings ?? AppSettings2.Charts.Configuration;

			LoadSettings(currentState);

			// The dirty flag is taken from the app-wide change state after the gauges are filled.
			isDirty = AppSettings2.HasChanges;

			
			UpdateDesignMode();

			
		}
	}

	
	/// <summary>
	/// Re-reads the design flag and restyles the gauges without reloading any values.
	/// </summary>
	public override void RefreshState()
	{
		UpdateDesignMode();
	}

	
	/// <summary>
	/// Shared by all nine gauges, so any edit sets isDirty from the table flag and restyles every
	/// gauge.
	/// </summary>
	private void OnGaugeValueChanged(object sender, EventArgs e) {

		isDirty = ConstantTable.ValueLookup(56176) != 0;
		
		UpdateDesignMode();
	}
	
	/// <summary>
	/// Five settings are shown as text through DisplayText, and four numeric ones through Value;
	/// Count is widened to double for the footer gauge.
	/// </summary>
	private void LoadSettings(UserSettings settings) {

		
		gaugeLeft.DisplayText = settings.Axis.ToString();
		gaugeSecond.DisplayText = settings.Quantity6.ToString();
		gaugeDial.Value = settings.Factor1;
		gaugeDial.Unit = "";

		gaugeBottom.DisplayText = settings.Margin4.ToString();
		
		
		gaugeThird.DisplayText = settings.Margin5.ToText(ConstantTable.ValueLookup(56180));
		contentPanel.DisplayText = settings.Margin6.ToText(ConstantTable.ValueLookup(56184));
		gaugeTop.Value = settings.Factor2;
		bottomPanel.Value = settings.Factor3;
		footerPanel.Value = (double)settings.Count;
		footerPanel.Unit = "";
	}

	
	/// <summary>
	/// Mirrors LoadSettings, pairing each gauge's double with a unit or kind read from the table.
	/// </summary>
	private void SaveSettings(UserSettings settings) {
			
		settings.Axis = new AxisKind(gaugeLeft.Value, (AxisKind.BoundKind)ConstantTable.ValueLookup(56188));
		settings.Quantity6 = new Quantity(gaugeSecond.Value, (Quantity.ConditionKind)ConstantTable.ValueLookup(56192));
		settings.Factor1 = gaugeDial.Value;
		
		settings.Margin4 = new MarginValue(gaugeBottom.Value, (MarginValue.Unit)ConstantTable.ValueLookup(56196));
		
		settings.Margin5 = new MarginValue(gaugeThird.Value, (MarginValue.Unit)ConstantTable.ValueLookup(56200));
		settings.Margin6 = new MarginValue(contentPanel.Value, (MarginValue.Unit)ConstantTable.ValueLookup(56204));
		settings.Factor2 = gaugeTop.Value;
		settings.Factor3 = bottomPanel.Value;
		// Convert.ToUInt32 rounds half to even, so 2.5 becomes 2 and 3.5 becomes 4; a negative
		// value or one above UInt32.MaxValue throws OverflowException.
		settings.Count = Convert.ToUInt32(footerPanel.Value);
	
	}

	
	/// <summary>
	/// When disabled, a gauge gets one fixed style. When enabled, only a gauge whose style is None
	/// or one table-given style gets the replacement style, so any other style is kept.
	/// </summary>
	private void ApplyGaugeStyle(GaugeControl gauge, bool enabled) {

		if (!enabled) {
			gauge.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(56208);
			return;
		}

		gauge.Style = (int)gauge.Style == ConstantTable.ValueLookup(56212) || gauge.Style == GaugeControl.GaugeStyle.None
			? (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(56216) : gauge.Style;
	}

	
	private void ApplyGaugeStyles() {

		ApplyGaugeStyle(gaugeLeft, designMode);
		ApplyGaugeStyle(gaugeSecond, designMode);
		ApplyGaugeStyle(gaugeDial, designMode);
		ApplyGaugeStyle(gaugeBottom, designMode);
		ApplyGaugeStyle(gaugeThird, designMode);
		ApplyGaugeStyle(contentPanel, designMode);
		ApplyGaugeStyle(gaugeTop, designMode);
		ApplyGaugeStyle(bottomPanel, designMode);
		ApplyGaugeStyle(footerPanel, designMode);
	}
	
	/// <summary>
	/// The flag is read live on each call, so RefreshState, OnLoad and every value change pick up
	/// the current store state.
	/// </summary>
	private void UpdateDesignMode() {
		designMode = StoreRefresher.CookieStore.Enabled;
		ApplyGaugeStyles();
	}
	
	/// <summary>
	/// Components are released only on an explicit dispose and only if created; the base dispose
	/// runs in both cases.
	/// </summary>
	protected override void Dispose(bool disposing) {
		if (disposing) {
			
			if (components != null)
			{
				InstanceHolder106.Call(components);
			}
		}
		base.Dispose(disposing);
	}

	
	/// <summary>
	/// Creates the nine gauges, gives each the same sequence of layout and display settings, wires
	/// its ValueChanged handler, and then adds all of them to the form.
	/// </summary>
	private void InitializeComponent() {
		

		footerPanel = new GaugeControl();
		gaugeLeft = new GaugeControl();
		bottomPanel = new GaugeControl();
		gaugeTop = new GaugeControl();
		gaugeBottom = new GaugeControl();
		gaugeDial = new GaugeControl();
		gaugeSecond = new GaugeControl();
		gaugeThird = new GaugeControl();
		contentPanel = new GaugeControl();
		SingletonHolder1202.Invoke(this);
		
		footerPanel.AutoScale = ConstantTable.ValueLookup(56220) != 0;
		InstanceHolder114.Call(footerPanel, Holder091.Invoke());
		QuartzRelay.Call(footerPanel, (ImageLayout)ConstantTable.ValueLookup(56224));
		footerPanel.DecimalPlaces = ConstantTable.ValueLookup(56228);
		footerPanel.Caption = Strings.GetString(49469);
		
		footerPanel.CaptionColor = ServiceHolder100.Invoke();
		footerPanel.CaptionFont = SingletonHolder024.Invoke();
		QuartzCompass.Call(footerPanel, new Point(ConstantTable.ValueLookup(56232), ConstantTable.ValueLookup(56236)));
		
		EmberEmitter.Call(footerPanel, Strings.GetString(48717));
		
		footerPanel.Increment = ConstantTable.LabelLookup(56240);
		
		footerPanel.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(56248);
		footerPanel.Editable = !(ConstantTable.ValueLookup(56252) != 0);
		UmberRelay.Call(footerPanel, new Size(ConstantTable.ValueLookup(56256), ConstantTable.ValueLookup(56260)));
		InstanceHolder60.Call(footerPanel, ConstantTable.ValueLookup(56264));
		
		footerPanel.Unit = Strings.GetString(17857);
		
		footerPanel.ValueColor = ServiceHolder100.Invoke();
		footerPanel.ShowButtons = ConstantTable.ValueLookup(56268) != 0;
		footerPanel.Value = ConstantTable.LabelLookup(56272);
		
		footerPanel.DisplayText = Strings.GetString(48485);
		footerPanel.ValueChanged += OnGaugeValueChanged;
		
		gaugeLeft.AutoScale = ConstantTable.ValueLookup(56280) != 0;
		InstanceHolder114.Call(gaugeLeft, Holder091.Invoke());
		QuartzRelay.Call(gaugeLeft, (ImageLayout)ConstantTable.ValueLookup(56284));

		gaugeLeft.DecimalPlaces = ConstantTable.ValueLookup(56288);
		gaugeLeft.Caption = Strings.GetString(48598);
		
		gaugeLeft.CaptionColor = ServiceHolder100.Invoke();
		gaugeLeft.CaptionFont = SingletonHolder024.Invoke();
		QuartzCompass.Call(gaugeLeft, new Point(ConstantTable.ValueLookup(56292), ConstantTable.ValueLookup(56296)));
		
		EmberEmitter.Call(gaugeLeft, Strings.GetString(48631));
		
		gaugeLeft.Increment = ConstantTable.LabelLookup(56300);
		
		gaugeLeft.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(56308);
		gaugeLeft.Editable = !(ConstantTable.ValueLookup(56312) != 0);
		UmberRelay.Call(gaugeLeft, new Size(ConstantTable.ValueLookup(56316), ConstantTable.ValueLookup(56320)));
		InstanceHolder60.Call(gaugeLeft, ConstantTable.ValueLookup(56324));
		
		gaugeLeft.Unit = Strings.GetString(17857);
		
		gaugeLeft.ValueColor = ServiceHolder100.Invoke();
		gaugeLeft.ShowButtons = ConstantTable.ValueLookup(56328) != 0;
		gaugeLeft.Value = ConstantTable.LabelLookup(56332);
		
		gaugeLeft.DisplayText = Strings.GetString(48259);
		gaugeLeft.ValueChanged += OnGaugeValueChanged;
		
		bottomPanel.AutoScale = ConstantTable.ValueLookup(56340) != 0;
		InstanceHolder114.Call(bottomPanel, Holder091.Invoke());
		QuartzRelay.Call(bottomPanel, (ImageLayout)ConstantTable.ValueLookup(56344));

		bottomPanel.DecimalPlaces = ConstantTable.ValueLookup(56348);
		bottomPanel.Caption = Strings.GetString(48427);
		
		bottomPanel.CaptionColor = ServiceHolder100.Invoke();
		bottomPanel.CaptionFont = SingletonHolder024.Invoke();
		QuartzCompass.Call(bottomPanel, new Point(ConstantTable.ValueLookup(56352), ConstantTable.ValueLookup(56356)));
		
		EmberEmitter.Call(bottomPanel, Strings.GetString(48454));
		
		bottomPanel.Increment = ConstantTable.LabelLookup(56360);
		
		bottomPanel.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(56368);
		bottomPanel.Editable = !(ConstantTable.ValueLookup(56372) != 0);
		UmberRelay.Call(bottomPanel, new Size(ConstantTable.ValueLookup(56376), ConstantTable.ValueLookup(56380)));
		InstanceHolder60.Call(bottomPanel, ConstantTable.ValueLookup(56384));
		
		bottomPanel.Unit = Strings.GetString(17857);
		
		bottomPanel.ValueColor = ServiceHolder100.Invoke();
		bottomPanel.ShowButtons = ConstantTable.ValueLookup(56388) != 0;
		bottomPanel.Value = ConstantTable.LabelLookup(56392);
		
		bottomPanel.DisplayText = Strings.GetString(48485);
		bottomPanel.ValueChanged += OnGaugeValueChanged;
		
		gaugeTop.AutoScale = ConstantTable.ValueLookup(56400) != 0;
		InstanceHolder114.Call(gaugeTop, Holder091.Invoke());
		QuartzRelay.Call(gaugeTop, (ImageLayout)ConstantTable.ValueLookup(56404));

		gaugeTop.DecimalPlaces = ConstantTable.ValueLookup(56408);
		gaugeTop.Caption = Strings.GetString(48512);
		
		gaugeTop.CaptionColor = ServiceHolder100.Invoke();
		gaugeTop.CaptionFont = SingletonHolder024.Invoke();
		QuartzCompass.Call(gaugeTop, new Point(ConstantTable.ValueLookup(56412), ConstantTable.ValueLookup(56416)));
		
		EmberEmitter.Call(gaugeTop, Strings.GetString(48553));
		
		gaugeTop.Increment = ConstantTable.LabelLookup(56420);
		
		gaugeTop.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(56428);
		gaugeTop.Editable = !(ConstantTable.ValueLookup(56432) != 0);
		UmberRelay.Call(gaugeTop, new Size(ConstantTable.ValueLookup(56436), ConstantTable.ValueLookup(56440)));
		InstanceHolder60.Call(gaugeTop, ConstantTable.ValueLookup(56444));
		
		gaugeTop.Unit = Strings.GetString(17857);
		
		gaugeTop.ValueColor = ServiceHolder100.Invoke();
		gaugeTop.ShowButtons = ConstantTable.ValueLookup(56448) != 0;
		gaugeTop.Value = ConstantTable.LabelLookup(56452);
		
		gaugeTop.DisplayText = Strings.GetString(48259);
		gaugeTop.ValueChanged += OnGaugeValueChanged;
		
		gaugeBottom.AutoScale = ConstantTable.ValueLookup(56460) != 0;
		InstanceHolder114.Call(gaugeBottom, Holder091.Invoke());
		QuartzRelay.Call(gaugeBottom, (ImageLayout)ConstantTable.ValueLookup(56464));

		gaugeBottom.DecimalPlaces = ConstantTable.ValueLookup(56468);
		gaugeBottom.Caption = Strings.GetString(48330);
		
		gaugeBottom.CaptionColor = ServiceHolder100.Invoke();
		gaugeBottom.CaptionFont = SingletonHolder024.Invoke();
		QuartzCompass.Call(gaugeBottom, new Point(ConstantTable.ValueLookup(56472), ConstantTable.ValueLookup(56476)));
		
		EmberEmitter.Call(gaugeBottom, Strings.GetString(48367));
		
		gaugeBottom.Increment = ConstantTable.LabelLookup(56480);
		
		gaugeBottom.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(56488);
		gaugeBottom.Editable = !(ConstantTable.ValueLookup(56492) != 0);
		UmberRelay.Call(gaugeBottom, new Size(ConstantTable.ValueLookup(56496), ConstantTable.ValueLookup(56500)));
		InstanceHolder60.Call(gaugeBottom, ConstantTable.ValueLookup(56504));
		
		gaugeBottom.Unit = Strings.GetString(17857);
		
		gaugeBottom.ValueColor = ServiceHolder100.Invoke();
		gaugeBottom.ShowButtons = ConstantTable.ValueLookup(56508) != 0;
		gaugeBottom.Value = ConstantTable.LabelLookup(56512);
		
		gaugeBottom.DisplayText = Strings.GetString(48402);
		gaugeBottom.ValueChanged += OnGaugeValueChanged;

		
		gaugeDial.AutoScale = ConstantTable.ValueLookup(56520) != 0;
		InstanceHolder114.Call(gaugeDial, Holder091.Invoke());
		QuartzRelay.Call(gaugeDial, (ImageLayout)ConstantTable.ValueLookup(56524));

		gaugeDial.DecimalPlaces = ConstantTable.ValueLookup(56528);
		gaugeDial.Caption = Strings.GetString(48280);
		
		gaugeDial.CaptionColor = ServiceHolder100.Invoke();
		gaugeDial.CaptionFont = SingletonHolder024.Invoke();
		QuartzCompass.Call(gaugeDial, new Point(ConstantTable.ValueLookup(56532), ConstantTable.ValueLookup(56536)));
		
		EmberEmitter.Call(gaugeDial, Strings.GetString(48303));
		
		gaugeDial.Increment = ConstantTable.LabelLookup(56540);
		
		gaugeDial.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(56548);
		gaugeDial.Editable = !(ConstantTable.ValueLookup(56552) != 0);
		UmberRelay.Call(gaugeDial, new Size(ConstantTable.ValueLookup(56556), ConstantTable.ValueLookup(56560)));
		InstanceHolder60.Call(gaugeDial, ConstantTable.ValueLookup(56564));
		
		gaugeDial.Unit = Strings.GetString(17857);
		
		gaugeDial.ValueColor = ServiceHolder100.Invoke();
		gaugeDial.ShowButtons = ConstantTable.ValueLookup(56568) != 0;
		gaugeDial.Value = ConstantTable.LabelLookup(56572);
		
		gaugeDial.DisplayText = Strings.GetString(48259);
		gaugeDial.ValueChanged += OnGaugeValueChanged;

		
		gaugeSecond.AutoScale = ConstantTable.ValueLookup(56580) != 0;
		InstanceHolder114.Call(gaugeSecond, Holder091.Invoke());
		QuartzRelay.Call(gaugeSecond, (ImageLayout)ConstantTable.ValueLookup(56584));

		gaugeSecond.DecimalPlaces = ConstantTable.ValueLookup(56588);
		gaugeSecond.Caption = Strings.GetString(48189);
		
		gaugeSecond.CaptionColor = ServiceHolder100.Invoke();
		gaugeSecond.CaptionFont = SingletonHolder024.Invoke();
		QuartzCompass.Call(gaugeSecond, new Point(ConstantTable.ValueLookup(56592), ConstantTable.ValueLookup(56596)));
		
		EmberEmitter.Call(gaugeSecond, Strings.GetString(48230));
		
		gaugeSecond.Increment = ConstantTable.LabelLookup(56600);
		
		gaugeSecond.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(56608);
		gaugeSecond.Editable = !(ConstantTable.ValueLookup(56612) != 0);
		UmberRelay.Call(gaugeSecond, new Size(ConstantTable.ValueLookup(56616), ConstantTable.ValueLookup(56620)));
		InstanceHolder60.Call(gaugeSecond, ConstantTable.ValueLookup(56624));
		
		gaugeSecond.Unit = Strings.GetString(17857);
		
		gaugeSecond.ValueColor = ServiceHolder100.Invoke();
		gaugeSecond.ShowButtons = ConstantTable.ValueLookup(56628) != 0;
		gaugeSecond.Value = ConstantTable.LabelLookup(56632);
		
		gaugeSecond.DisplayText = Strings.GetString(48259);
		gaugeSecond.ValueChanged += OnGaugeValueChanged;

		
		gaugeThird.AutoScale = ConstantTable.ValueLookup(56640) != 0;
		InstanceHolder114.Call(gaugeThird, Holder091.Invoke());
		QuartzRelay.Call(gaugeThird, (ImageLayout)ConstantTable.ValueLookup(56644));

		gaugeThird.DecimalPlaces = ConstantTable.ValueLookup(56648);
		gaugeThird.Caption = Strings.GetString(50074);
		
		gaugeThird.CaptionColor = ServiceHolder100.Invoke();
		gaugeThird.CaptionFont = SingletonHolder024.Invoke();
		QuartzCompass.Call(gaugeThird, new Point(ConstantTable.ValueLookup(56652), ConstantTable.ValueLookup(56656)));
		
		EmberEmitter.Call(gaugeThird, Strings.GetString(48831));
		
		gaugeThird.Increment = ConstantTable.LabelLookup(56660);
		
		gaugeThird.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(56668);
		gaugeThird.Editable = !(ConstantTable.ValueLookup(56672) != 0);
		UmberRelay.Call(gaugeThird, new Size(ConstantTable.ValueLookup(56676), ConstantTable.ValueLookup(56680)));
		InstanceHolder60.Call(gaugeThird, ConstantTable.ValueLookup(56684));
		
		gaugeThird.Unit = Strings.GetString(17857);
		
		gaugeThird.ValueColor = ServiceHolder100.Invoke();
		gaugeThird.ShowButtons = ConstantTable.ValueLookup(56688) != 0;
		gaugeThird.Value = ConstantTable.LabelLookup(56692);
		
		gaugeThird.DisplayText = Strings.GetString(48485);
		gaugeThird.ValueChanged += OnGaugeValueChanged;
		
		contentPanel.AutoScale = ConstantTable.ValueLookup(56700) != 0;
		InstanceHolder114.Call(contentPanel, Holder091.Invoke());
		QuartzRelay.Call(contentPanel, (ImageLayout)ConstantTable.ValueLookup(56704));

		contentPanel.DecimalPlaces = ConstantTable.ValueLookup(56708);
		contentPanel.Caption = Strings.GetString(48888);
		
		contentPanel.CaptionColor = ServiceHolder100.Invoke();
		contentPanel.CaptionFont = SingletonHolder024.Invoke();
		QuartzCompass.Call(contentPanel, new Point(ConstantTable.ValueLookup(56712), ConstantTable.ValueLookup(56716)));
		
		EmberEmitter.Call(contentPanel, Strings.GetString(48949));
		
		contentPanel.Increment = ConstantTable.LabelLookup(56720);
		
		contentPanel.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(56728);
		contentPanel.Editable = !(ConstantTable.ValueLookup(56732) != 0);
		UmberRelay.Call(contentPanel, new Size(ConstantTable.ValueLookup(56736), ConstantTable.ValueLookup(56740)));
		InstanceHolder60.Call(contentPanel, ConstantTable.ValueLookup(56744));
		
		contentPanel.Unit = Strings.GetString(17857);
		
		contentPanel.ValueColor = ServiceHolder100.Invoke();
		contentPanel.ShowButtons = ConstantTable.ValueLookup(56748) != 0;
		contentPanel.Value = ConstantTable.LabelLookup(56752);
		
		contentPanel.DisplayText = Strings.GetString(48485);
		contentPanel.ValueChanged += OnGaugeValueChanged;

		InstanceHolder112.Invoke(this, new SizeF(ConstantTable.FloatLookup(56760), ConstantTable.FloatLookup(56764)));
		SingletonHolder065.Invoke(this, (AutoScaleMode)ConstantTable.ValueLookup(56768));
		InstanceHolder114.Call(this, SingletonHolder1282.Invoke());
		InstanceHolder123.Call(NobleMarker.Invoke(this), contentPanel);

		InstanceHolder123.Call(NobleMarker.Invoke(this), gaugeThird);

		
		
		InstanceHolder123.Call(NobleMarker.Invoke(this), footerPanel);
		InstanceHolder123.Call(NobleMarker.Invoke(this), gaugeLeft);
		InstanceHolder123.Call(NobleMarker.Invoke(this), bottomPanel);
		InstanceHolder123.Call(NobleMarker.Invoke(this), gaugeTop);
		InstanceHolder123.Call(NobleMarker.Invoke(this), gaugeBottom);
		InstanceHolder123.Call(NobleMarker.Invoke(this), gaugeDial);
		InstanceHolder123.Call(NobleMarker.Invoke(this), gaugeSecond);
		EmberEmitter.Invoke(this, Strings.GetString(50141));
		UmberRelay.Invoke(this, new Size(ConstantTable.ValueLookup(56772), ConstantTable.ValueLookup(56776)));
		SingletonHolder1192.Invoke(this, ConstantTable.ValueLookup(56780) != 0);

	}
}
}
