/*
 * Shows the settings of a bound SessionModel in gauge controls and image-box toggles, and writes
 * user edits back into that model. BindModel copies model values into the controls. OnValueChanged
 * rebuilds the model's composite values from the gauge values. UpdateToggles copies the toggle
 * states back and shows or hides the gauges that depend on them. Both write paths run only while
 * allowUpdates is true, and both then set AppSettings2.Modified. InitializeComponent creates the
 * controls, so it must run before any control property is touched.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace App {
public sealed class DashboardForm : BaseForm2
{
	/// <summary>
	/// Set only by BindModel through an "as" cast. RefreshView checks it for null, but the
	/// write-back methods use it directly.
	/// </summary>
	private SessionModel session;
	/// <summary>
	/// Gate for every write from the controls into session. BindModel and OnVisibilityChanged set
	/// it.
	/// </summary>
	private bool allowUpdates;
	private Range<Double> valueRange;
	/// <summary>
	/// Handed to InstanceHolder106 in Dispose, but only when it is non-null.
	/// </summary>
	private System.ComponentModel.IContainer components;
	private GaugeControl tGaugeSerial;
	private GaugeControl tGaugeTool;
	private GaugeControl tMeasIdT;
	private ImageBox gbmMeasFl;
	private GaugeControl tMeasIdI;
	private ImageBox gbmMean;
	private ImageBox gbmMeasWgt;
	private GaugeControl tMeasurementN;
	private GaugeControl tGaugeType;
	private ImageBox gbmPr;
	private ImageBox gbmMeasurement;
	private GaugeControl tGaugeA;
	private GaugeControl tGaugeN;
	private GaugeControl tGaugeNGot;
	private GaugeControl tGaugeAGot;
	private GaugeControl lGaugeDate;
	private GaugeControl tLTLspring;
	private GaugeControl tLTLage;
	private GaugeControl tLTLtemp;
	private ImageBox gbmMeasLTL;
	private GaugeControl tMeasIdDate;
	
	/// <summary>
	/// InitializeComponent must come before the ValueRange assignments below, because the gauge
	/// fields are null until it runs. The ranges of tGaugeA, tGaugeAGot and lGaugeDate come from
	/// the configured measurement range, converted to a unit kind from the table.
	/// </summary>
	public DashboardForm()
	{
		valueRange = new Range<Double>( ConstantTable.LabelLookup(18064),ConstantTable.LabelLookup(18072)); 
		InitializeComponent ();

		WillowMarker.Invoke(this, ConstantTable.ValueLookup(18080)!=0);

		Holder035.Invoke(this, new EventHandler(OnVisibilityChanged));

		tMeasurementN.ValueRange = new Range<Double>( ConstantTable.LabelLookup(18084),ConstantTable.LabelLookup(18092));
		tGaugeA.ValueRange = new Range<Double>(InstanceHolder142.Invoke(AppHost.Current.Configuration.Measurement.ValueRange.Min.ConvertTo((BindingMode.FontFamilyName)ConstantTable.ValueLookup(18100))), InstanceHolder142.Invoke(AppHost.Current.Configuration.Measurement.ValueRange.Max.ConvertTo((BindingMode.FontFamilyName)ConstantTable.ValueLookup(18104))));
		tGaugeAGot.ValueRange = new Range<Double>(InstanceHolder142.Invoke(AppHost.Current.Configuration.Measurement.ValueRange.Min.ConvertTo((BindingMode.FontFamilyName)ConstantTable.ValueLookup(18108))),InstanceHolder142.Invoke(AppHost.Current.Configuration.Measurement.ValueRange.Max.ConvertTo((BindingMode.FontFamilyName)ConstantTable.ValueLookup(18112))));
		lGaugeDate.ValueRange = new Range<Double>(InstanceHolder142.Invoke(AppHost.Current.Configuration.Measurement.ValueRange.Min.ConvertTo((BindingMode.FontFamilyName)ConstantTable.ValueLookup(18116))), InstanceHolder142.Invoke(AppHost.Current.Configuration.Measurement.ValueRange.Max.ConvertTo((BindingMode.FontFamilyName)ConstantTable.ValueLookup(18120))));
	}

	
	/// <summary>
	/// In the first branch this attaches the gbmMeasLTL handler and calls UpdateToggles, which
	/// needs session to be already bound. Removing with a new delegate still works, because
	/// delegate equality compares the target and the method.
	/// </summary>
	private void OnVisibilityChanged(Object c, EventArgs d)
	{
		if( EmberCompass.Invoke(this) )
		{
			allowUpdates=(ConstantTable.ValueLookup(16576)!=0); 
			gbmMeasLTL.Refreshed += new ImageBox.ClickHandler(OnToggleRefreshed);
			UpdateToggles();
		}
		else
		{
			gbmMeasLTL.Refreshed -= new ImageBox.ClickHandler(OnToggleRefreshed);
		}
	}

	/// <summary>
	/// A box that is not a SessionModel leaves session null, and the next statement then throws
	/// NullReferenceException. allowUpdates is set first because filling the controls may raise
	/// their change events, and the handlers check that flag.
	/// </summary>
	public override void BindModel(Object box)
	{
		allowUpdates=(ConstantTable.ValueLookup(16580)!=0);
		session = box as SessionModel;

		gbmMeasWgt.Checked =  session.ShowWeight;
		gbmMeasFl.Checked =   session.ShowFlow;
		gbmMean.Checked =     session.ShowMean;
		gbmPr.Checked =       session.ShowPressure;
		gbmMeasurement.Checked = session.ShowMeasurement;
		SingletonHolder63.Apply(gbmMean, StoreRefresher.HistoryStore.Enabled);
		gbmMeasLTL.Checked = session.ShowLtl;
		
		// Priority is an integer, so it is widened to double for the gauge. Only the Minimum of
		// GaugeTool and of MeasIdT is shown. The maximum of Marker.Values goes to tLTLtemp and the
		// minimum to tLTLage, which matches how OnValueChanged rebuilds that range.
		tMeasurementN.Value = (Double)session.Priority;
		tGaugeN.DisplayText = session.PrimaryFrame.ToText( ConstantTable.ValueLookup(16584));
		tGaugeNGot.DisplayText=session.SecondaryFrame.ToText( ConstantTable.ValueLookup(16588));
		tGaugeA.DisplayText = session.FirstBinding.ToText( ConstantTable.ValueLookup(16592));
		tGaugeAGot.DisplayText= session.SecondBinding.ToText( ConstantTable.ValueLookup(16596));
		lGaugeDate.DisplayText= session.ThirdBinding.ToText( ConstantTable.ValueLookup(16600));
		tGaugeTool.DisplayText = session.GaugeTool.Minimum.ToString();
		tGaugeType.DisplayText= session.GaugeType.ToString();
		tGaugeSerial.DisplayText= session.GaugeSerial.ToString();
		tMeasIdT.DisplayText= session.MeasIdT.Minimum.ToText( ConstantTable.ValueLookup(16604));
		tMeasIdI.DisplayText= session.MeasIdI.ToText( ConstantTable.ValueLookup(16608));
		tMeasIdDate.DisplayText= session.MeasIdDate.ToText( ConstantTable.ValueLookup(16612));
		tLTLtemp.DisplayText= session.Marker.Values.Maximum.ToText( ConstantTable.ValueLookup(16616));
		tLTLage.DisplayText= session.Marker.Values.Minimum.ToText( ConstantTable.ValueLookup(16620));
		tLTLspring.DisplayText= session.LtlSpring.ToText( ConstantTable.ValueLookup(16624));
	}
	
	/// <summary>
	/// Shared by every gauge. Each change rebuilds all the session values, not only the one that
	/// was edited.
	/// </summary>
	private void OnValueChanged(Object c, EventArgs d)
	{
		if( allowUpdates )
		{
			// Convert.ToInt32 rounds to the nearest integer and sends ties to even, so 2.5 becomes
			// 2 and 3.5 becomes 4.
			session.Priority = Convert.ToInt32(tMeasurementN.Value); 
			session.PrimaryFrame = new FrameSpec(tGaugeN.Value, (FrameSpec.ImageSourceKind)ConstantTable.ValueLookup(16628));
			session.SecondaryFrame = new FrameSpec(tGaugeNGot.Value,(FrameSpec.ImageSourceKind)ConstantTable.ValueLookup(16632));
			session.FirstBinding = new BindingMode(tGaugeA.Value, (BindingMode.FontFamilyName)ConstantTable.ValueLookup(16636)); 
			session.SecondBinding = new BindingMode(tGaugeAGot.Value, (BindingMode.FontFamilyName)ConstantTable.ValueLookup(16640)); 
			session.ThirdBinding = new BindingMode(lGaugeDate.Value, (BindingMode.FontFamilyName)ConstantTable.ValueLookup(16644)); 
			session.MeasIdI = new BindingOption(tMeasIdI.Value, (BindingOption.FlagKind)ConstantTable.ValueLookup(16648));
			// The upper bound is the gauge value times a factor from the table. For a gauge value
			// v and factor k, the range runs from v to v·k.
			session.MeasIdT = new Range<Quantity>(new Quantity(tMeasIdT.Value, (Quantity.ConditionKind)ConstantTable.ValueLookup(16652)), new Quantity(tMeasIdT.Value*ConstantTable.LabelLookup(16656), (Quantity.ConditionKind)ConstantTable.ValueLookup(16664)));
			session.GaugeType = new Choice(tGaugeType.Value, (Choice.FormatKind)ConstantTable.ValueLookup(16668));
			// Only the lower bound follows the gauge. The upper bound is a fixed value from the
			// table.
			session.GaugeTool = new Range<Choice>(new Choice(tGaugeTool.Value, (Choice.FormatKind)ConstantTable.ValueLookup(16672)), new Choice(ConstantTable.LabelLookup(16676), (Choice.FormatKind)ConstantTable.ValueLookup(16684)));
			session.GaugeSerial = new Quantity(tGaugeSerial.Value, (Quantity.ConditionKind)ConstantTable.ValueLookup(16688));
			session.MeasIdDate = new BindingOption(tMeasIdDate.Value, (BindingOption.FlagKind)ConstantTable.ValueLookup(16692));
			// tLTLage is the lower bound and tLTLtemp the upper bound, the reverse of the control
			// order in BindModel.
			session.Marker.Values=new Range<BindingMode>(new BindingMode(tLTLage.Value, (BindingMode.FontFamilyName)ConstantTable.ValueLookup(16696)), new BindingMode(tLTLtemp.Value, (BindingMode.FontFamilyName)ConstantTable.ValueLookup(16700)));
			session.LtlSpring = new Quantity(tLTLspring.Value, (Quantity.ConditionKind)ConstantTable.ValueLookup(16704));
			
			AppSettings2.Modified = ConstantTable.ValueLookup(16708)!=0;
		}
	}
	
	/// <summary>
	/// The toggles set visibility as follows: gbmPr drives tGaugeN and tGaugeNGot, and
	/// gbmMeasurement drives tGaugeA, tGaugeAGot and lGaugeDate. gbmMeasWgt drives tMeasurementN,
	/// and gbmMeasLTL drives the three LTL gauges. gbmMeasFl and gbmMean only update session.
	/// </summary>
	private void UpdateToggles()
	{
		session.ShowFlow = gbmMeasFl.Checked;
		session.ShowWeight = gbmMeasWgt.Checked;
		session.ShowMean = gbmMean.Checked;
		session.ShowPressure = gbmPr.Checked;
		session.ShowMeasurement = gbmMeasurement.Checked;
		
		ElementStyling.SetVisibility(tMeasurementN, gbmMeasWgt.Checked, EmberCompass.Apply(gbmMeasWgt));
		
		ElementStyling.SetVisibility(tGaugeN, gbmPr.Checked, EmberCompass.Apply(gbmPr));
		ElementStyling.SetVisibility(tGaugeNGot, gbmPr.Checked, EmberCompass.Apply(gbmPr));
		ElementStyling.SetVisibility(tGaugeA, gbmMeasurement.Checked,   EmberCompass.Apply(gbmMeasurement));
		ElementStyling.SetVisibility(tGaugeAGot, gbmMeasurement.Checked,   EmberCompass.Apply(gbmMeasurement));
		ElementStyling.SetVisibility(lGaugeDate, gbmMeasurement.Checked,   EmberCompass.Apply(lGaugeDate));
		
		session.ShowLtl = gbmMeasLTL.Checked;
		ElementStyling.SetVisibility(tLTLspring, gbmMeasLTL.Checked, EmberCompass.Apply(gbmMeasLTL));
		ElementStyling.SetVisibility(tLTLage, gbmMeasLTL.Checked, EmberCompass.Apply(gbmMeasLTL));
		ElementStyling.SetVisibility(tLTLtemp, gbmMeasLTL.Checked, EmberCompass.Apply(gbmMeasLTL));
	}
	
	/// <summary>
	/// Shared by the toggles. When allowed, it re-syncs all the toggles and marks the settings as
	/// modified.
	/// </summary>
	private void OnToggleRefreshed(EventArgs e)
	{
		if( allowUpdates )
		{
			UpdateToggles();
			AppSettings2.Modified = ConstantTable.ValueLookup(16712)!=0;
		}
	}
	/// <summary>
	/// Does nothing until BindModel has supplied a session.
	/// </summary>
	public override void RefreshView()
	{
		if (session != null)
		{
			RefreshDisplay(ConstantTable.ValueLookup(16716)!=0);
		}
	}
	
	private void RefreshDisplay(Boolean force)
	{
		if(session!=null)
		base.RefreshView();
	}
	
	/// <summary>
	/// base.Dispose runs in every case, including when disposing is false.
	/// </summary>
	protected override void Dispose(Boolean disposing)
	{
		if (disposing && components != null) 
		{
			InstanceHolder106.Apply(components);
		}
		base.Dispose (disposing);
	}
	
	/// <summary>
	/// Creates 15 gauges and 6 image boxes and wires every gauge's ValueChanged to OnValueChanged.
	/// It wires the Refreshed event of every image box except gbmMeasLTL to OnToggleRefreshed. Each
	/// gauge's Editable is assigned twice, and the later assignment is the one that holds.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(ServiceHolder131.Invoke(typeof(DashboardForm).TypeHandle));
		this.gbmMeasurement = new ImageBox();
		this.gbmPr = new ImageBox();
		this.tGaugeType = new GaugeControl();
		this.gbmMean = new ImageBox();
		this.gbmMeasWgt = new ImageBox();
		this.tMeasurementN = new GaugeControl();
		this.tMeasIdI = new GaugeControl();
		this.gbmMeasFl = new ImageBox();
		this.tMeasIdT = new GaugeControl();
		this.tGaugeTool = new GaugeControl();
		this.tGaugeSerial = new GaugeControl();
		this.tGaugeA = new GaugeControl();
		this.tGaugeN = new GaugeControl();
		this.tGaugeNGot = new GaugeControl();
		this.tGaugeAGot = new GaugeControl();
		this.lGaugeDate = new GaugeControl();
		this.tLTLspring = new GaugeControl();
		this.tLTLage = new GaugeControl();
		this.tLTLtemp = new GaugeControl();
		this.gbmMeasLTL = new ImageBox();
		this.tMeasIdDate = new GaugeControl();
		SingletonHolder1202.Invoke(this);
		// 
		// gbmMeasurement
		// 
		InstanceHolder114.Apply(this.gbmMeasurement, KestrelJournal.Invoke());
		RavenJournal.Apply(this.gbmMeasurement, (System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(764)));
		QuartzRelay.Apply(this.gbmMeasurement, (ImageLayout)ConstantTable.ValueLookup(16720));
		this.gbmMeasurement.Checked = ConstantTable.ValueLookup(16724)!=0;
		InstanceHolder22.Apply(this.gbmMeasurement, HollowTicket.Invoke(Strings.GetString(349), ConstantTable.FloatLookup(16728), (System.Drawing.FontStyle)ConstantTable.ValueLookup(16732), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(16736), ((byte)(ConstantTable.ValueLookup(16740)))));
		SingletonHolder134.Apply(this.gbmMeasurement, ServiceHolder100.Invoke());
		this.gbmMeasurement.OverlayImage = ((System.Drawing.Image)(null));
		QuartzCompass.Apply(this.gbmMeasurement, new System.Drawing.Point(ConstantTable.ValueLookup(16744), ConstantTable.ValueLookup(16748)));
		EmberEmitter.Apply(this.gbmMeasurement, Strings.GetString(839));
		UmberRelay.Apply(this.gbmMeasurement, new System.Drawing.Size(ConstantTable.ValueLookup(16752), ConstantTable.ValueLookup(16756)));
		InstanceHolder60.Apply(this.gbmMeasurement, ConstantTable.ValueLookup(16760));
		SableBeacon.Apply(this.gbmMeasurement, Strings.GetString(882));
		this.gbmMeasurement.Refreshed += new ImageBox.ClickHandler(OnToggleRefreshed);
		// 
		// gbmPr
		// 
		InstanceHolder114.Apply(this.gbmPr, KestrelJournal.Invoke());
		RavenJournal.Apply(this.gbmPr, (System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(537)));
		QuartzRelay.Apply(this.gbmPr, (ImageLayout)ConstantTable.ValueLookup(16764));
		this.gbmPr.Checked = ConstantTable.ValueLookup(16768)!=0;
		InstanceHolder22.Apply(this.gbmPr, HollowTicket.Invoke(Strings.GetString(349), ConstantTable.FloatLookup(16772), (System.Drawing.FontStyle)ConstantTable.ValueLookup(16776), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(16780), ((byte)(ConstantTable.ValueLookup(16784)))));
		SingletonHolder134.Apply(this.gbmPr, ServiceHolder100.Invoke());
		this.gbmPr.OverlayImage = ((System.Drawing.Image)(null));
		QuartzCompass.Apply(this.gbmPr, new System.Drawing.Point(ConstantTable.ValueLookup(16788), ConstantTable.ValueLookup(16792)));
		EmberEmitter.Apply(this.gbmPr, Strings.GetString(598));
		UmberRelay.Apply(this.gbmPr, new System.Drawing.Size(ConstantTable.ValueLookup(16796), ConstantTable.ValueLookup(16800)));
		InstanceHolder60.Apply(this.gbmPr, ConstantTable.ValueLookup(16804));
		SableBeacon.Apply(this.gbmPr, Strings.GetString(627));
		this.gbmPr.Refreshed += new ImageBox.ClickHandler(OnToggleRefreshed);
		// 
		// tGaugeType
		// 
		this.tGaugeType.Editable = ConstantTable.ValueLookup(16808)!=0;
		InstanceHolder114.Apply(this.tGaugeType, Holder091.Invoke());
		QuartzRelay.Apply(this.tGaugeType, (ImageLayout)ConstantTable.ValueLookup(16812));
		this.tGaugeType.DecimalPlaces = ConstantTable.ValueLookup(16816);
		this.tGaugeType.Caption = Strings.GetString(17497);
		this.tGaugeType.CaptionColor = ServiceHolder100.Invoke();
		this.tGaugeType.ValueBackColor = HavenRef.Invoke(ConstantTable.ValueLookup(16820), ConstantTable.ValueLookup(16824), ConstantTable.ValueLookup(16828));
		QuartzCompass.Apply(this.tGaugeType, new System.Drawing.Point(ConstantTable.ValueLookup(16832), ConstantTable.ValueLookup(16836)));
		EmberEmitter.Apply(this.tGaugeType, Strings.GetString(17536));
		this.tGaugeType.Increment = ConstantTable.LabelLookup(16840);
		this.tGaugeType.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(16848);
		this.tGaugeType.ShowUnit = ConstantTable.ValueLookup(16852)!=0;
		UmberRelay.Apply(this.tGaugeType, new System.Drawing.Size(ConstantTable.ValueLookup(16856), ConstantTable.ValueLookup(16860)));
		InstanceHolder60.Apply(this.tGaugeType, ConstantTable.ValueLookup(16864));
		this.tGaugeType.Unit = Strings.GetString(748);
		this.tGaugeType.UnitColor = ServiceHolder100.Invoke();
		this.tGaugeType.Editable = ConstantTable.ValueLookup(16868)!=0;
		this.tGaugeType.Value = ConstantTable.LabelLookup(16872);
		this.tGaugeType.DisplayText = Strings.GetString(751);
		this.tGaugeType.ValueChanged += new System.EventHandler(OnValueChanged);
		// 
		// gbmMean
		// 
		InstanceHolder114.Apply(this.gbmMean, KestrelJournal.Invoke());
		RavenJournal.Apply(this.gbmMean, (System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(418)));
		QuartzRelay.Apply(this.gbmMean, (ImageLayout)ConstantTable.ValueLookup(16880));
		this.gbmMean.Checked = ConstantTable.ValueLookup(16884)!=0;
		InstanceHolder22.Apply(this.gbmMean, HollowTicket.Invoke(Strings.GetString(349), ConstantTable.FloatLookup(16888), (System.Drawing.FontStyle)ConstantTable.ValueLookup(16892), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(16896), ((byte)(ConstantTable.ValueLookup(16900)))));
		SingletonHolder134.Apply(this.gbmMean, ServiceHolder100.Invoke());
		this.gbmMean.OverlayImage = ((System.Drawing.Image)(null));
		QuartzCompass.Apply(this.gbmMean, new System.Drawing.Point(ConstantTable.ValueLookup(16904), ConstantTable.ValueLookup(16908)));
		EmberEmitter.Apply(this.gbmMean, Strings.GetString(485));
		UmberRelay.Apply(this.gbmMean, new System.Drawing.Size(ConstantTable.ValueLookup(16912), ConstantTable.ValueLookup(16916)));
		InstanceHolder60.Apply(this.gbmMean, ConstantTable.ValueLookup(16920));
		SableBeacon.Apply(this.gbmMean, Strings.GetString(520));
		this.gbmMean.Refreshed += new ImageBox.ClickHandler(OnToggleRefreshed);
		// 
		// gbmMeasWgt
		// 
		InstanceHolder114.Apply(this.gbmMeasWgt, KestrelJournal.Invoke());
		RavenJournal.Apply(this.gbmMeasWgt, (System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(2571)));
		QuartzRelay.Apply(this.gbmMeasWgt, (ImageLayout)ConstantTable.ValueLookup(16924));
		this.gbmMeasWgt.Checked = ConstantTable.ValueLookup(16928)!=0;
		InstanceHolder22.Apply(this.gbmMeasWgt, HollowTicket.Invoke(Strings.GetString(349), ConstantTable.FloatLookup(16932), (System.Drawing.FontStyle)ConstantTable.ValueLookup(16936), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(16940), ((byte)(ConstantTable.ValueLookup(16944)))));
		SingletonHolder134.Apply(this.gbmMeasWgt, ServiceHolder100.Invoke());
		this.gbmMeasWgt.OverlayImage = ((System.Drawing.Image)(null));
		QuartzCompass.Apply(this.gbmMeasWgt, new System.Drawing.Point(ConstantTable.ValueLookup(16948), ConstantTable.ValueLookup(16952)));
		EmberEmitter.Apply(this.gbmMeasWgt, Strings.GetString(2632));
		UmberRelay.Apply(this.gbmMeasWgt, new System.Drawing.Size(ConstantTable.ValueLookup(16956), ConstantTable.ValueLookup(16960)));
		InstanceHolder60.Apply(this.gbmMeasWgt, ConstantTable.ValueLookup(16964));
		SableBeacon.Apply(this.gbmMeasWgt, Strings.GetString(2661));
		this.gbmMeasWgt.Refreshed += new ImageBox.ClickHandler(OnToggleRefreshed);
		// 
		// tMeasurementN
		// 
		this.tMeasurementN.Editable = ConstantTable.ValueLookup(16968)!=0;
		InstanceHolder114.Apply(this.tMeasurementN, Holder091.Invoke());
		QuartzRelay.Apply(this.tMeasurementN, (ImageLayout)ConstantTable.ValueLookup(16972));
		this.tMeasurementN.DecimalPlaces = ConstantTable.ValueLookup(16976);
		this.tMeasurementN.Caption = Strings.GetString(2111);
		this.tMeasurementN.CaptionColor = ServiceHolder100.Invoke();
		this.tMeasurementN.ValueBackColor = HavenRef.Invoke(ConstantTable.ValueLookup(16980), ConstantTable.ValueLookup(16984), ConstantTable.ValueLookup(16988));
		QuartzCompass.Apply(this.tMeasurementN, new System.Drawing.Point(ConstantTable.ValueLookup(16992), ConstantTable.ValueLookup(16996)));
		EmberEmitter.Apply(this.tMeasurementN, Strings.GetString(2138));
		this.tMeasurementN.Increment = ConstantTable.LabelLookup(17000);
		this.tMeasurementN.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(17008);
		this.tMeasurementN.ShowUnit = ConstantTable.ValueLookup(17012)!=0;
		UmberRelay.Apply(this.tMeasurementN, new System.Drawing.Size(ConstantTable.ValueLookup(17016), ConstantTable.ValueLookup(17020)));
		InstanceHolder60.Apply(this.tMeasurementN, ConstantTable.ValueLookup(17024));
		this.tMeasurementN.Unit = Strings.GetString(748);
		this.tMeasurementN.UnitColor = ServiceHolder100.Invoke();
		this.tMeasurementN.Editable = ConstantTable.ValueLookup(17028)!=0;
		this.tMeasurementN.Value = ConstantTable.LabelLookup(17032);
		this.tMeasurementN.DisplayText = Strings.GetString(751);
		this.tMeasurementN.ValueChanged += new System.EventHandler(OnValueChanged);
		// 
		// tMeasIdI
		// 
		this.tMeasIdI.Editable = ConstantTable.ValueLookup(17040)!=0;
		InstanceHolder114.Apply(this.tMeasIdI, Holder091.Invoke());
		QuartzRelay.Apply(this.tMeasIdI, (ImageLayout)ConstantTable.ValueLookup(17044));
		this.tMeasIdI.DecimalPlaces = ConstantTable.ValueLookup(17048);
		this.tMeasIdI.Caption = Strings.GetString(17579);
		this.tMeasIdI.CaptionColor = ServiceHolder100.Invoke();
		this.tMeasIdI.ValueBackColor = HavenRef.Invoke(ConstantTable.ValueLookup(17052), ConstantTable.ValueLookup(17056), ConstantTable.ValueLookup(17060));
		QuartzCompass.Apply(this.tMeasIdI, new System.Drawing.Point(ConstantTable.ValueLookup(17064), ConstantTable.ValueLookup(17068)));
		EmberEmitter.Apply(this.tMeasIdI, Strings.GetString(17624));
		this.tMeasIdI.Increment = ConstantTable.LabelLookup(17072);
		this.tMeasIdI.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(17080);
		this.tMeasIdI.ShowUnit = ConstantTable.ValueLookup(17084)!=0;
		UmberRelay.Apply(this.tMeasIdI, new System.Drawing.Size(ConstantTable.ValueLookup(17088), ConstantTable.ValueLookup(17092)));
		InstanceHolder60.Apply(this.tMeasIdI, ConstantTable.ValueLookup(17096));
		this.tMeasIdI.Unit = Strings.GetString(748);
		this.tMeasIdI.UnitColor = ServiceHolder100.Invoke();
		this.tMeasIdI.Editable = ConstantTable.ValueLookup(17100)!=0;
		this.tMeasIdI.Value = ConstantTable.LabelLookup(17104);
		this.tMeasIdI.DisplayText = Strings.GetString(751);
		this.tMeasIdI.ValueChanged += new System.EventHandler(OnValueChanged);
		// 
		// gbmMeasFl
		// 
		InstanceHolder114.Apply(this.gbmMeasFl, KestrelJournal.Invoke());
		RavenJournal.Apply(this.gbmMeasFl, (System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(284)));
		QuartzRelay.Apply(this.gbmMeasFl, (ImageLayout)ConstantTable.ValueLookup(17112));
		this.gbmMeasFl.Checked = ConstantTable.ValueLookup(17116)!=0;
		InstanceHolder22.Apply(this.gbmMeasFl, HollowTicket.Invoke(Strings.GetString(349), ConstantTable.FloatLookup(17120), (System.Drawing.FontStyle)ConstantTable.ValueLookup(17124), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(17128), ((byte)(ConstantTable.ValueLookup(17132)))));
		SingletonHolder134.Apply(this.gbmMeasFl, ServiceHolder100.Invoke());
		this.gbmMeasFl.OverlayImage = ((System.Drawing.Image)(null));
		QuartzCompass.Apply(this.gbmMeasFl, new System.Drawing.Point(ConstantTable.ValueLookup(17136), ConstantTable.ValueLookup(17140)));
		EmberEmitter.Apply(this.gbmMeasFl, Strings.GetString(364));
		UmberRelay.Apply(this.gbmMeasFl, new System.Drawing.Size(ConstantTable.ValueLookup(17144), ConstantTable.ValueLookup(17148)));
		InstanceHolder60.Apply(this.gbmMeasFl, ConstantTable.ValueLookup(17152));
		SableBeacon.Apply(this.gbmMeasFl, Strings.GetString(397));
		this.gbmMeasFl.Refreshed += new ImageBox.ClickHandler(OnToggleRefreshed);
		// 
		// tMeasIdT
		// 
		this.tMeasIdT.Editable = ConstantTable.ValueLookup(17156)!=0;
		InstanceHolder114.Apply(this.tMeasIdT, Holder091.Invoke());
		QuartzRelay.Apply(this.tMeasIdT, (ImageLayout)ConstantTable.ValueLookup(17160));
		this.tMeasIdT.DecimalPlaces = ConstantTable.ValueLookup(17164);
		this.tMeasIdT.Caption = Strings.GetString(17673);
		this.tMeasIdT.CaptionColor = ServiceHolder100.Invoke();
		this.tMeasIdT.ValueBackColor = HavenRef.Invoke(ConstantTable.ValueLookup(17168), ConstantTable.ValueLookup(17172), ConstantTable.ValueLookup(17176));
		QuartzCompass.Apply(this.tMeasIdT, new System.Drawing.Point(ConstantTable.ValueLookup(17180), ConstantTable.ValueLookup(17184)));
		EmberEmitter.Apply(this.tMeasIdT, Strings.GetString(17706));
		this.tMeasIdT.Increment = ConstantTable.LabelLookup(17188);
		this.tMeasIdT.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(17196);
		this.tMeasIdT.ShowUnit = ConstantTable.ValueLookup(17200)!=0;
		UmberRelay.Apply(this.tMeasIdT, new System.Drawing.Size(ConstantTable.ValueLookup(17204), ConstantTable.ValueLookup(17208)));
		InstanceHolder60.Apply(this.tMeasIdT, ConstantTable.ValueLookup(17212));
		this.tMeasIdT.Unit = Strings.GetString(748);
		this.tMeasIdT.UnitColor = ServiceHolder100.Invoke();
		this.tMeasIdT.Editable = ConstantTable.ValueLookup(17216)!=0;
		this.tMeasIdT.Value = ConstantTable.LabelLookup(17220);
		this.tMeasIdT.DisplayText = Strings.GetString(751);
		this.tMeasIdT.ValueChanged += new System.EventHandler(OnValueChanged);
		// 
		// tGaugeTool
		// 
		this.tGaugeTool.Editable = ConstantTable.ValueLookup(17228)!=0;
		InstanceHolder114.Apply(this.tGaugeTool, Holder091.Invoke());
		QuartzRelay.Apply(this.tGaugeTool, (ImageLayout)ConstantTable.ValueLookup(17232));
		this.tGaugeTool.DecimalPlaces = ConstantTable.ValueLookup(17236);
		this.tGaugeTool.Caption = Strings.GetString(17743);
		this.tGaugeTool.CaptionColor = ServiceHolder100.Invoke();
		this.tGaugeTool.ValueBackColor = HavenRef.Invoke(ConstantTable.ValueLookup(17240), ConstantTable.ValueLookup(17244), ConstantTable.ValueLookup(17248));
		QuartzCompass.Apply(this.tGaugeTool, new System.Drawing.Point(ConstantTable.ValueLookup(17252), ConstantTable.ValueLookup(17256)));
		EmberEmitter.Apply(this.tGaugeTool, Strings.GetString(17770));
		this.tGaugeTool.Increment = ConstantTable.LabelLookup(17260);
		this.tGaugeTool.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(17268);
		this.tGaugeTool.ShowUnit = ConstantTable.ValueLookup(17272)!=0;
		UmberRelay.Apply(this.tGaugeTool, new System.Drawing.Size(ConstantTable.ValueLookup(17276), ConstantTable.ValueLookup(17280)));
		InstanceHolder60.Apply(this.tGaugeTool, ConstantTable.ValueLookup(17284));
		this.tGaugeTool.Unit = Strings.GetString(748);
		this.tGaugeTool.UnitColor = ServiceHolder100.Invoke();
		this.tGaugeTool.Editable = ConstantTable.ValueLookup(17288)!=0;
		this.tGaugeTool.Value = ConstantTable.LabelLookup(17292);
		this.tGaugeTool.DisplayText = Strings.GetString(751);
		this.tGaugeTool.ValueChanged += new System.EventHandler(OnValueChanged);
		// 
		// tGaugeSerial
		// 
		this.tGaugeSerial.Editable = ConstantTable.ValueLookup(17300)!=0;
		InstanceHolder114.Apply(this.tGaugeSerial, Holder091.Invoke());
		QuartzRelay.Apply(this.tGaugeSerial, (ImageLayout)ConstantTable.ValueLookup(17304));
		this.tGaugeSerial.DecimalPlaces = ConstantTable.ValueLookup(17308);
		this.tGaugeSerial.Caption = Strings.GetString(17795);
		this.tGaugeSerial.CaptionColor = ServiceHolder100.Invoke();
		this.tGaugeSerial.ValueBackColor = HavenRef.Invoke(ConstantTable.ValueLookup(17312), ConstantTable.ValueLookup(17316), ConstantTable.ValueLookup(17320));
		QuartzCompass.Apply(this.tGaugeSerial, new System.Drawing.Point(ConstantTable.ValueLookup(17324), ConstantTable.ValueLookup(17328)));
		EmberEmitter.Apply(this.tGaugeSerial, Strings.GetString(17832));
		this.tGaugeSerial.Increment = ConstantTable.LabelLookup(17332);
		this.tGaugeSerial.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(17340);
		this.tGaugeSerial.ShowUnit = ConstantTable.ValueLookup(17344)!=0;
		UmberRelay.Apply(this.tGaugeSerial, new System.Drawing.Size(ConstantTable.ValueLookup(17348), ConstantTable.ValueLookup(17352)));
		InstanceHolder60.Apply(this.tGaugeSerial, ConstantTable.ValueLookup(17356));
		this.tGaugeSerial.Unit = Strings.GetString(748);
		this.tGaugeSerial.UnitColor = ServiceHolder100.Invoke();
		this.tGaugeSerial.Editable = ConstantTable.ValueLookup(17360)!=0;
		this.tGaugeSerial.Value = ConstantTable.LabelLookup(17364);
		this.tGaugeSerial.DisplayText = Strings.GetString(751);
		this.tGaugeSerial.ValueChanged += new System.EventHandler(OnValueChanged);
		// 
		// tGaugeA
		// 
		this.tGaugeA.Editable = ConstantTable.ValueLookup(17372)!=0;
		InstanceHolder114.Apply(this.tGaugeA, Holder091.Invoke());
		QuartzRelay.Apply(this.tGaugeA, (ImageLayout)ConstantTable.ValueLookup(17376));
		this.tGaugeA.DecimalPlaces = ConstantTable.ValueLookup(17380);
		this.tGaugeA.Caption = Strings.GetString(921);
		this.tGaugeA.CaptionColor = ServiceHolder100.Invoke();
		this.tGaugeA.ValueBackColor = HavenRef.Invoke(ConstantTable.ValueLookup(17384), ConstantTable.ValueLookup(17388), ConstantTable.ValueLookup(17392));
		QuartzCompass.Apply(this.tGaugeA, new System.Drawing.Point(ConstantTable.ValueLookup(17396), ConstantTable.ValueLookup(17400)));
		EmberEmitter.Apply(this.tGaugeA, Strings.GetString(962));
		this.tGaugeA.Increment = ConstantTable.LabelLookup(17404);
		this.tGaugeA.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(17412);
		this.tGaugeA.ShowUnit = ConstantTable.ValueLookup(17416)!=0;
		UmberRelay.Apply(this.tGaugeA, new System.Drawing.Size(ConstantTable.ValueLookup(17420), ConstantTable.ValueLookup(17424)));
		InstanceHolder60.Apply(this.tGaugeA, ConstantTable.ValueLookup(17428));
		this.tGaugeA.Unit = Strings.GetString(748);
		this.tGaugeA.UnitColor = ServiceHolder100.Invoke();
		this.tGaugeA.Editable = ConstantTable.ValueLookup(17432)!=0;
		this.tGaugeA.Value = ConstantTable.LabelLookup(17436);
		this.tGaugeA.DisplayText = Strings.GetString(1017);
		this.tGaugeA.ValueChanged += new System.EventHandler(OnValueChanged);
		// 
		// tGaugeN
		// 
		this.tGaugeN.Editable = ConstantTable.ValueLookup(17444)!=0;
		InstanceHolder114.Apply(this.tGaugeN, Holder091.Invoke());
		QuartzRelay.Apply(this.tGaugeN, (ImageLayout)ConstantTable.ValueLookup(17448));
		this.tGaugeN.DecimalPlaces = ConstantTable.ValueLookup(17452);
		this.tGaugeN.Caption = Strings.GetString(660);
		this.tGaugeN.CaptionColor = ServiceHolder100.Invoke();
		this.tGaugeN.ValueBackColor = HavenRef.Invoke(ConstantTable.ValueLookup(17456), ConstantTable.ValueLookup(17460), ConstantTable.ValueLookup(17464));
		QuartzCompass.Apply(this.tGaugeN, new System.Drawing.Point(ConstantTable.ValueLookup(17468), ConstantTable.ValueLookup(17472)));
		EmberEmitter.Apply(this.tGaugeN, Strings.GetString(707));
		this.tGaugeN.Increment = ConstantTable.LabelLookup(17476);
		this.tGaugeN.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(17484);
		this.tGaugeN.ShowUnit = ConstantTable.ValueLookup(17488)!=0;
		UmberRelay.Apply(this.tGaugeN, new System.Drawing.Size(ConstantTable.ValueLookup(17492), ConstantTable.ValueLookup(17496)));
		InstanceHolder60.Apply(this.tGaugeN, ConstantTable.ValueLookup(17500));
		this.tGaugeN.Unit = Strings.GetString(748);
		this.tGaugeN.UnitColor = ServiceHolder100.Invoke();
		this.tGaugeN.Editable = ConstantTable.ValueLookup(17504)!=0;
		this.tGaugeN.Value = ConstantTable.LabelLookup(17508);
		this.tGaugeN.DisplayText = Strings.GetString(751);
		this.tGaugeN.ValueChanged += new System.EventHandler(OnValueChanged);
		// 
		// tGaugeNGot
		// 
		this.tGaugeNGot.Editable = ConstantTable.ValueLookup(17516)!=0;
		InstanceHolder114.Apply(this.tGaugeNGot, Holder091.Invoke());
		QuartzRelay.Apply(this.tGaugeNGot, (ImageLayout)ConstantTable.ValueLookup(17520));
		this.tGaugeNGot.DecimalPlaces = ConstantTable.ValueLookup(17524);
		this.tGaugeNGot.Caption = Strings.GetString(1034);
		this.tGaugeNGot.CaptionColor = ServiceHolder100.Invoke();
		this.tGaugeNGot.ValueBackColor = HavenRef.Invoke(ConstantTable.ValueLookup(17528), ConstantTable.ValueLookup(17532), ConstantTable.ValueLookup(17536));
		QuartzCompass.Apply(this.tGaugeNGot, new System.Drawing.Point(ConstantTable.ValueLookup(17540), ConstantTable.ValueLookup(17544)));
		EmberEmitter.Apply(this.tGaugeNGot, Strings.GetString(1085));
		this.tGaugeNGot.Increment = ConstantTable.LabelLookup(17548);
		this.tGaugeNGot.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(17556);
		this.tGaugeNGot.ShowUnit = ConstantTable.ValueLookup(17560)!=0;
		UmberRelay.Apply(this.tGaugeNGot, new System.Drawing.Size(ConstantTable.ValueLookup(17564), ConstantTable.ValueLookup(17568)));
		InstanceHolder60.Apply(this.tGaugeNGot, ConstantTable.ValueLookup(17572));
		this.tGaugeNGot.Unit = Strings.GetString(748);
		this.tGaugeNGot.UnitColor = ServiceHolder100.Invoke();
		this.tGaugeNGot.Editable = ConstantTable.ValueLookup(17576)!=0;
		this.tGaugeNGot.Value = ConstantTable.LabelLookup(17580);
		this.tGaugeNGot.DisplayText = Strings.GetString(16624);
		this.tGaugeNGot.ValueChanged += new System.EventHandler(OnValueChanged);
		// 
		// tGaugeAGot
		// 
		this.tGaugeAGot.Editable = ConstantTable.ValueLookup(17588)!=0;
		InstanceHolder114.Apply(this.tGaugeAGot, Holder091.Invoke());
		QuartzRelay.Apply(this.tGaugeAGot, (ImageLayout)ConstantTable.ValueLookup(17592));
		this.tGaugeAGot.DecimalPlaces = ConstantTable.ValueLookup(17596);
		this.tGaugeAGot.Caption = Strings.GetString(1322);
		this.tGaugeAGot.CaptionColor = ServiceHolder100.Invoke();
		this.tGaugeAGot.ValueBackColor = SingletonHolder024.Invoke();
		QuartzCompass.Apply(this.tGaugeAGot, new System.Drawing.Point(ConstantTable.ValueLookup(17600), ConstantTable.ValueLookup(17604)));
		EmberEmitter.Apply(this.tGaugeAGot, Strings.GetString(1365));
		this.tGaugeAGot.Increment = ConstantTable.LabelLookup(17608);
		this.tGaugeAGot.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(17616);
		this.tGaugeAGot.ShowUnit = ConstantTable.ValueLookup(17620)!=0;
		UmberRelay.Apply(this.tGaugeAGot, new System.Drawing.Size(ConstantTable.ValueLookup(17624), ConstantTable.ValueLookup(17628)));
		InstanceHolder60.Apply(this.tGaugeAGot, ConstantTable.ValueLookup(17632));
		this.tGaugeAGot.Unit = Strings.GetString(748);
		this.tGaugeAGot.UnitColor = ServiceHolder100.Invoke();
		this.tGaugeAGot.Editable = ConstantTable.ValueLookup(17636)!=0;
		this.tGaugeAGot.Value = ConstantTable.LabelLookup(17640);
		this.tGaugeAGot.DisplayText = Strings.GetString(1017);
		this.tGaugeAGot.ValueChanged += new System.EventHandler(OnValueChanged);
		// 
		// lGaugeDate
		// 
		this.lGaugeDate.Editable = ConstantTable.ValueLookup(17648)!=0;
		InstanceHolder114.Apply(this.lGaugeDate, Holder091.Invoke());
		QuartzRelay.Apply(this.lGaugeDate, (ImageLayout)ConstantTable.ValueLookup(17652));
		this.lGaugeDate.DecimalPlaces = ConstantTable.ValueLookup(17656);
		this.lGaugeDate.Caption = Strings.GetString(1420);
		this.lGaugeDate.CaptionColor = ServiceHolder100.Invoke();
		this.lGaugeDate.ValueBackColor = SingletonHolder024.Invoke();
		QuartzCompass.Apply(this.lGaugeDate, new System.Drawing.Point(ConstantTable.ValueLookup(17660), ConstantTable.ValueLookup(17664)));
		EmberEmitter.Apply(this.lGaugeDate, Strings.GetString(1471));
		this.lGaugeDate.Increment = ConstantTable.LabelLookup(17668);
		this.lGaugeDate.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(17676);
		this.lGaugeDate.ShowUnit = ConstantTable.ValueLookup(17680)!=0;
		UmberRelay.Apply(this.lGaugeDate, new System.Drawing.Size(ConstantTable.ValueLookup(17684), ConstantTable.ValueLookup(17688)));
		InstanceHolder60.Apply(this.lGaugeDate, ConstantTable.ValueLookup(17692));
		this.lGaugeDate.Unit = Strings.GetString(17857);
		this.lGaugeDate.UnitColor = ServiceHolder100.Invoke();
		this.lGaugeDate.Editable = ConstantTable.ValueLookup(17696)!=0;
		this.lGaugeDate.Value = ConstantTable.LabelLookup(17700);
		this.lGaugeDate.DisplayText = Strings.GetString(17864);
		this.lGaugeDate.ValueChanged += new System.EventHandler(OnValueChanged);
		// 
		// tLTLspring
		// 
		this.tLTLspring.Editable = ConstantTable.ValueLookup(17708)!=0;
		InstanceHolder114.Apply(this.tLTLspring, Holder091.Invoke());
		QuartzRelay.Apply(this.tLTLspring, (ImageLayout)ConstantTable.ValueLookup(17712));
		this.tLTLspring.DecimalPlaces = ConstantTable.ValueLookup(17716);
		this.tLTLspring.Caption = Strings.GetString(17885);
		this.tLTLspring.CaptionColor = ServiceHolder100.Invoke();
		this.tLTLspring.ValueBackColor = HavenRef.Invoke(ConstantTable.ValueLookup(17720), ConstantTable.ValueLookup(17724), ConstantTable.ValueLookup(17728));
		QuartzCompass.Apply(this.tLTLspring, new System.Drawing.Point(ConstantTable.ValueLookup(17732), ConstantTable.ValueLookup(17736)));
		EmberEmitter.Apply(this.tLTLspring, Strings.GetString(17916));
		this.tLTLspring.Increment = ConstantTable.LabelLookup(17740);
		this.tLTLspring.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(17748);
		this.tLTLspring.ShowUnit = ConstantTable.ValueLookup(17752)!=0;
		UmberRelay.Apply(this.tLTLspring, new System.Drawing.Size(ConstantTable.ValueLookup(17756), ConstantTable.ValueLookup(17760)));
		InstanceHolder60.Apply(this.tLTLspring, ConstantTable.ValueLookup(17764));
		this.tLTLspring.Unit = Strings.GetString(17857);
		this.tLTLspring.UnitColor = ServiceHolder100.Invoke();
		this.tLTLspring.Editable = ConstantTable.ValueLookup(17768)!=0;
		this.tLTLspring.Value = ConstantTable.LabelLookup(17772);
		this.tLTLspring.DisplayText = Strings.GetString(17951);
		this.tLTLspring.ValueChanged += new System.EventHandler(OnValueChanged);
		// 
		// tLTLage
		// 
		this.tLTLage.Editable = ConstantTable.ValueLookup(17780)!=0;
		InstanceHolder114.Apply(this.tLTLage, Holder091.Invoke());
		QuartzRelay.Apply(this.tLTLage, (ImageLayout)ConstantTable.ValueLookup(17784));
		this.tLTLage.DecimalPlaces = ConstantTable.ValueLookup(17788);
		this.tLTLage.Caption = Strings.GetString(17968);
		this.tLTLage.CaptionColor = ServiceHolder100.Invoke();
		this.tLTLage.ValueBackColor = HavenRef.Invoke(ConstantTable.ValueLookup(17792), ConstantTable.ValueLookup(17796), ConstantTable.ValueLookup(17800));
		QuartzCompass.Apply(this.tLTLage, new System.Drawing.Point(ConstantTable.ValueLookup(17804), ConstantTable.ValueLookup(17808)));
		EmberEmitter.Apply(this.tLTLage, Strings.GetString(17997));
		this.tLTLage.Increment = ConstantTable.LabelLookup(17812);
		this.tLTLage.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(17820);
		this.tLTLage.ShowUnit = ConstantTable.ValueLookup(17824)!=0;
		UmberRelay.Apply(this.tLTLage, new System.Drawing.Size(ConstantTable.ValueLookup(17828), ConstantTable.ValueLookup(17832)));
		InstanceHolder60.Apply(this.tLTLage, ConstantTable.ValueLookup(17836));
		this.tLTLage.Unit = Strings.GetString(17857);
		this.tLTLage.UnitColor = ServiceHolder100.Invoke();
		this.tLTLage.Editable = ConstantTable.ValueLookup(17840)!=0;
		this.tLTLage.Value = ConstantTable.LabelLookup(17844);
		this.tLTLage.DisplayText = Strings.GetString(17864);
		this.tLTLage.ValueChanged += new System.EventHandler(OnValueChanged);
		// 
		// tLTLtemp
		// 
		this.tLTLtemp.Editable = ConstantTable.ValueLookup(17852)!=0;
		InstanceHolder114.Apply(this.tLTLtemp, Holder091.Invoke());
		QuartzRelay.Apply(this.tLTLtemp, (ImageLayout)ConstantTable.ValueLookup(17856));
		this.tLTLtemp.DecimalPlaces = ConstantTable.ValueLookup(17860);
		this.tLTLtemp.Caption = Strings.GetString(18030);
		this.tLTLtemp.CaptionColor = ServiceHolder100.Invoke();
		this.tLTLtemp.ValueBackColor = HavenRef.Invoke(ConstantTable.ValueLookup(17864), ConstantTable.ValueLookup(17868), ConstantTable.ValueLookup(17872));
		QuartzCompass.Apply(this.tLTLtemp, new System.Drawing.Point(ConstantTable.ValueLookup(17876), ConstantTable.ValueLookup(17880)));
		EmberEmitter.Apply(this.tLTLtemp, Strings.GetString(18059));
		this.tLTLtemp.Increment = ConstantTable.LabelLookup(17884);
		this.tLTLtemp.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(17892);
		this.tLTLtemp.ShowUnit = ConstantTable.ValueLookup(17896)!=0;
		UmberRelay.Apply(this.tLTLtemp, new System.Drawing.Size(ConstantTable.ValueLookup(17900), ConstantTable.ValueLookup(17904)));
		InstanceHolder60.Apply(this.tLTLtemp, ConstantTable.ValueLookup(17908));
		this.tLTLtemp.Unit = Strings.GetString(17857);
		this.tLTLtemp.UnitColor = ServiceHolder100.Invoke();
		this.tLTLtemp.Editable = ConstantTable.ValueLookup(17912)!=0;
		this.tLTLtemp.Value = ConstantTable.LabelLookup(17916);
		this.tLTLtemp.DisplayText = Strings.GetString(17864);
		this.tLTLtemp.ValueChanged += new System.EventHandler(OnValueChanged);
		// 
		// gbmMeasLTL
		// 
		InstanceHolder114.Apply(this.gbmMeasLTL, KestrelJournal.Invoke());
		RavenJournal.Apply(this.gbmMeasLTL, (System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(18092)));
		QuartzRelay.Apply(this.gbmMeasLTL, (ImageLayout)ConstantTable.ValueLookup(17924));
		this.gbmMeasLTL.Checked = ConstantTable.ValueLookup(17928)!=0;
		InstanceHolder22.Apply(this.gbmMeasLTL, HollowTicket.Invoke(Strings.GetString(349), ConstantTable.FloatLookup(17932), (System.Drawing.FontStyle)ConstantTable.ValueLookup(17936), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(17940), ((byte)(ConstantTable.ValueLookup(17944)))));
		SingletonHolder134.Apply(this.gbmMeasLTL, ServiceHolder100.Invoke());
		this.gbmMeasLTL.OverlayImage = ((System.Drawing.Image)(null));
		QuartzCompass.Apply(this.gbmMeasLTL, new System.Drawing.Point(ConstantTable.ValueLookup(17948), ConstantTable.ValueLookup(17952)));
		EmberEmitter.Apply(this.gbmMeasLTL, Strings.GetString(18159));
		UmberRelay.Apply(this.gbmMeasLTL, new System.Drawing.Size(ConstantTable.ValueLookup(17956), ConstantTable.ValueLookup(17960)));
		InstanceHolder60.Apply(this.gbmMeasLTL, ConstantTable.ValueLookup(17964));
		SableBeacon.Apply(this.gbmMeasLTL, Strings.GetString(18194));
		// 
		// tMeasIdDate
		// 
		this.tMeasIdDate.Editable = ConstantTable.ValueLookup(17968)!=0;
		InstanceHolder114.Apply(this.tMeasIdDate, Holder091.Invoke());
		QuartzRelay.Apply(this.tMeasIdDate, (ImageLayout)ConstantTable.ValueLookup(17972));
		this.tMeasIdDate.DecimalPlaces = ConstantTable.ValueLookup(17976);
		this.tMeasIdDate.Caption = Strings.GetString(18225);
		this.tMeasIdDate.CaptionColor = ServiceHolder100.Invoke();
		this.tMeasIdDate.ValueBackColor = HavenRef.Invoke(ConstantTable.ValueLookup(17980), ConstantTable.ValueLookup(17984), ConstantTable.ValueLookup(17988));
		QuartzCompass.Apply(this.tMeasIdDate, new System.Drawing.Point(ConstantTable.ValueLookup(17992), ConstantTable.ValueLookup(17996)));
		EmberEmitter.Apply(this.tMeasIdDate, Strings.GetString(18268));
		this.tMeasIdDate.Increment = ConstantTable.LabelLookup(18000);
		this.tMeasIdDate.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(18008);
		this.tMeasIdDate.ShowUnit = ConstantTable.ValueLookup(18012)!=0;
		UmberRelay.Apply(this.tMeasIdDate, new System.Drawing.Size(ConstantTable.ValueLookup(18016), ConstantTable.ValueLookup(18020)));
		InstanceHolder60.Apply(this.tMeasIdDate, ConstantTable.ValueLookup(18024));
		this.tMeasIdDate.Unit = Strings.GetString(17857);
		this.tMeasIdDate.UnitColor = ServiceHolder100.Invoke();
		this.tMeasIdDate.Editable = ConstantTable.ValueLookup(18028)!=0;
		this.tMeasIdDate.Value = ConstantTable.LabelLookup(18032);
		this.tMeasIdDate.DisplayText = Strings.GetString(17864);
		this.tMeasIdDate.ValueChanged += new System.EventHandler(OnValueChanged);
		// 
		// DashboardForm
		// 
		InstanceHolder112.Invoke(this, new System.Drawing.SizeF(ConstantTable.FloatLookup(18040), ConstantTable.FloatLookup(18044)));
		SingletonHolder065.Invoke(this, (AutoScaleMode)ConstantTable.ValueLookup(18048));
		InstanceHolder114.Apply(this, SingletonHolder1282.Invoke());
		InstanceHolder123.Apply(NobleMarker.Invoke(this), this.tMeasIdDate);
		InstanceHolder123.Apply(NobleMarker.Invoke(this), this.gbmMeasLTL);
		InstanceHolder123.Apply(NobleMarker.Invoke(this), this.tLTLspring);
		InstanceHolder123.Apply(NobleMarker.Invoke(this), this.tLTLage);
		InstanceHolder123.Apply(NobleMarker.Invoke(this), this.tLTLtemp);
		InstanceHolder123.Apply(NobleMarker.Invoke(this), this.lGaugeDate);
		InstanceHolder123.Apply(NobleMarker.Invoke(this), this.tGaugeAGot);
		InstanceHolder123.Apply(NobleMarker.Invoke(this), this.tGaugeNGot);
		InstanceHolder123.Apply(NobleMarker.Invoke(this), this.tGaugeA);
		InstanceHolder123.Apply(NobleMarker.Invoke(this), this.tGaugeN);
		InstanceHolder123.Apply(NobleMarker.Invoke(this), this.gbmMeasurement);
		InstanceHolder123.Apply(NobleMarker.Invoke(this), this.gbmPr);
		InstanceHolder123.Apply(NobleMarker.Invoke(this), this.tGaugeType);
		InstanceHolder123.Apply(NobleMarker.Invoke(this), this.gbmMean);
		InstanceHolder123.Apply(NobleMarker.Invoke(this), this.gbmMeasWgt);
		InstanceHolder123.Apply(NobleMarker.Invoke(this), this.tMeasurementN);
		InstanceHolder123.Apply(NobleMarker.Invoke(this), this.tMeasIdI);
		InstanceHolder123.Apply(NobleMarker.Invoke(this), this.gbmMeasFl);
		InstanceHolder123.Apply(NobleMarker.Invoke(this), this.tMeasIdT);
		InstanceHolder123.Apply(NobleMarker.Invoke(this), this.tGaugeTool);
		InstanceHolder123.Apply(NobleMarker.Invoke(this), this.tGaugeSerial);
		EmberEmitter.Invoke(this, Strings.GetString(18315));
		UmberRelay.Invoke(this, new System.Drawing.Size(ConstantTable.ValueLookup(18052), ConstantTable.ValueLookup(18056)));
		SingletonHolder1192.Invoke(this, ConstantTable.ValueLookup(18060)!=0);
	}
}
}
