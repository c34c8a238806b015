/*
 * Keeps six numeric gauges and a bound CalcEngine in step in both directions. BindModel copies
 * Stage, Azimuth, Range, Elevation, Spin and Drift onto the gauges, then sets whether the gauges
 * are enabled from InputMode. A gauge change writes all six values back and sets the settings
 * dirty flag. The gauge numbers do not follow the field order: gauge6 holds Elevation and gauge4
 * holds Drift.
 */
namespace App {
  public sealed class GaugeForm: BaseForm2 {
    private CalcEngine engine;
    private System.ComponentModel.IContainer components;
    private GaugeControl gauge1;
    private GaugeControl gauge2;
    private GaugeControl gauge3;
    private GaugeControl gauge4;
    private GaugeControl gauge5;
    private GaugeControl gauge6;
    public
    GaugeForm() {
      InitializeComponent();
      WillowMarker.Invoke(this, ConstantTable.ValueLookup(14560) != 0);
      Holder035.Invoke(this, new System.EventHandler(GaugeForm_Load));
      // The ranges are set here, after InitializeComponent, because the gauges do not exist until
      // it has run.
      gauge1.ValueRange = new Range<double>(ConstantTable.LabelLookup(14564), ConstantTable.LabelLookup(14572));
      gauge2.ValueRange = new Range<double>(ConstantTable.LabelLookup(14580), ConstantTable.LabelLookup(14588));
      gauge3.ValueRange = new Range<double>(ConstantTable.LabelLookup(14596), ConstantTable.LabelLookup(14604));
      gauge6.ValueRange = new Range<double>(ConstantTable.LabelLookup(14612), ConstantTable.LabelLookup(14620));
      gauge5.ValueRange = new Range<double>(ConstantTable.LabelLookup(14628), ConstantTable.LabelLookup(14636));
      gauge4.ValueRange = new Range<double>(ConstantTable.LabelLookup(14644), ConstantTable.LabelLookup(14652));
    }

    private void
    GaugeForm_Load(object sender, System.EventArgs e) {
      bool result = EmberCompass.Invoke(this);
    }

    public override void
    BindModel(object data) {
      // If the argument is not a CalcEngine, engine is left null and the next line throws.
      engine = data as CalcEngine;
      gauge1.Value = (double) engine.Stage;
      gauge2.Value = engine.Azimuth;
      gauge3.Value = engine.Range;
      gauge6.Value = engine.Elevation;
      gauge5.Value = engine.Spin;
      gauge4.Value = engine.Drift;
      UpdateEnabled();
    }

    private void
    Gauge_ValueChanged(object sender, System.EventArgs e) {
      // All six fields are rewritten, whichever gauge fired.
      if (EmberCompass.Invoke(this)) {
        // Convert.ToInt32 rounds halves to the nearest even number, so 2.5 becomes 2 and 3.5
        // becomes 4.
        engine.Stage = System.Convert.ToInt32(gauge1.Value);
        engine.Azimuth = gauge2.Value;
        engine.Range = gauge3.Value;
        engine.Elevation = gauge6.Value;
        engine.Spin = gauge5.Value;
        engine.Drift = gauge4.Value;
        AppSettings2.IsDirty = ConstantTable.ValueLookup(14096) != 0;
      }
    }

    private void
    UpdateEnabled() {
      // One flag sets the enabled state of all six gauges. Only BindModel calls this method, so a
      // later InputMode change has no effect until the next bind.
      bool enabled = (int) engine.InputMode == ConstantTable.ValueLookup(14100);
      WillowMarker.Apply(gauge1, enabled);
      WillowMarker.Apply(gauge2, enabled);
      WillowMarker.Apply(gauge3, enabled);
      WillowMarker.Apply(gauge6, enabled);
      WillowMarker.Apply(gauge5, enabled);
      WillowMarker.Apply(gauge4, enabled);
    }

    protected override void
    Dispose(bool disposing) {
      if (disposing) {
        if (components != null) {
          InstanceHolder106.Apply(components);
        }
      }
      SingletonHolder128.Invoke(this, disposing);
    }

    /// <summary>
    /// Creates and configures the six gauges and subscribes each one to Gauge_ValueChanged.
    /// </summary>
    private void
    InitializeComponent() {
      gauge1 = new GaugeControl();
      gauge2 = new GaugeControl();
      gauge3 = new GaugeControl();
      gauge4 = new GaugeControl();
      gauge5 = new GaugeControl();
      gauge6 = new GaugeControl();
      SingletonHolder1202.Invoke(this);
      gauge1.ShowBorder = ConstantTable.ValueLookup(14104) != 0;
      InstanceHolder114.Apply(gauge1, Holder091.Invoke());
      QuartzRelay.Apply(gauge1, (System.Windows.Forms.ImageLayout) ConstantTable.ValueLookup(14108));
      gauge1.DecimalPlaces = ConstantTable.ValueLookup(14112);
      gauge1.Caption = Strings.GetString(15333);
      gauge1.CaptionPadding = ServiceHolder100.Invoke();
      gauge1.ValueColor = HavenRef.Invoke(ConstantTable.ValueLookup(14116), ConstantTable.ValueLookup(14120), ConstantTable.ValueLookup(14124));
      QuartzCompass.Apply(gauge1, new System.Drawing.Point(ConstantTable.ValueLookup(14128), ConstantTable.ValueLookup(14132)));
      EmberEmitter.Apply(gauge1, Strings.GetString(15364));
      gauge1.Increment = ConstantTable.LabelLookup(14136);
      gauge1.Style = (GaugeControl.GaugeStyle) ConstantTable.ValueLookup(14144);
      gauge1.Editable = !(ConstantTable.ValueLookup(14148) != 0);
      UmberRelay.Apply(gauge1, new System.Drawing.Size(ConstantTable.ValueLookup(14152), ConstantTable.ValueLookup(14156)));
      InstanceHolder60.Apply(gauge1, ConstantTable.ValueLookup(14160));
      gauge1.Format = Strings.GetString(748);
      gauge1.ValuePadding = ServiceHolder100.Invoke();
      gauge1.ShowUnit = ConstantTable.ValueLookup(14164) != 0;
      gauge1.Value = ConstantTable.LabelLookup(14168);
      gauge1.Unit = Strings.GetString(751);
      gauge1.ValueChanged += new System.EventHandler(Gauge_ValueChanged);
      gauge2.ShowBorder = ConstantTable.ValueLookup(14176) != 0;
      InstanceHolder114.Apply(gauge2, Holder091.Invoke());
      QuartzRelay.Apply(gauge2, (System.Windows.Forms.ImageLayout) ConstantTable.ValueLookup(14180));
      gauge2.DecimalPlaces = ConstantTable.ValueLookup(14184);
      gauge2.Caption = Strings.GetString(15399);
      gauge2.CaptionPadding = ServiceHolder100.Invoke();
      gauge2.ValueColor = HavenRef.Invoke(ConstantTable.ValueLookup(14188), ConstantTable.ValueLookup(14192), ConstantTable.ValueLookup(14196));
      QuartzCompass.Apply(gauge2, new System.Drawing.Point(ConstantTable.ValueLookup(14200), ConstantTable.ValueLookup(14204)));
      EmberEmitter.Apply(gauge2, Strings.GetString(15422));
      gauge2.Increment = ConstantTable.LabelLookup(14208);
      gauge2.Style = (GaugeControl.GaugeStyle) ConstantTable.ValueLookup(14216);
      gauge2.Editable = !(ConstantTable.ValueLookup(14220) != 0);
      UmberRelay.Apply(gauge2, new System.Drawing.Size(ConstantTable.ValueLookup(14224), ConstantTable.ValueLookup(14228)));
      InstanceHolder60.Apply(gauge2, ConstantTable.ValueLookup(14232));
      gauge2.Format = Strings.GetString(748);
      gauge2.ValuePadding = ServiceHolder100.Invoke();
      gauge2.ShowUnit = ConstantTable.ValueLookup(14236) != 0;
      gauge2.Value = ConstantTable.LabelLookup(14240);
      gauge2.Unit = Strings.GetString(15449);
      gauge2.ValueChanged += new System.EventHandler(Gauge_ValueChanged);
      gauge3.ShowBorder = ConstantTable.ValueLookup(14248) != 0;
      InstanceHolder114.Apply(gauge3, Holder091.Invoke());
      QuartzRelay.Apply(gauge3, (System.Windows.Forms.ImageLayout) ConstantTable.ValueLookup(14252));
      gauge3.DecimalPlaces = ConstantTable.ValueLookup(14256);
      gauge3.Caption = Strings.GetString(15462);
      gauge3.CaptionPadding = ServiceHolder100.Invoke();
      gauge3.ValueColor = HavenRef.Invoke(ConstantTable.ValueLookup(14260), ConstantTable.ValueLookup(14264), ConstantTable.ValueLookup(14268));
      QuartzCompass.Apply(gauge3, new System.Drawing.Point(ConstantTable.ValueLookup(14272), ConstantTable.ValueLookup(14276)));
      EmberEmitter.Apply(gauge3, Strings.GetString(15485));
      gauge3.Increment = ConstantTable.LabelLookup(14280);
      gauge3.Style = (GaugeControl.GaugeStyle) ConstantTable.ValueLookup(14288);
      gauge3.Editable = !(ConstantTable.ValueLookup(14292) != 0);
      UmberRelay.Apply(gauge3, new System.Drawing.Size(ConstantTable.ValueLookup(14296), ConstantTable.ValueLookup(14300)));
      InstanceHolder60.Apply(gauge3, ConstantTable.ValueLookup(14304));
      gauge3.Format = Strings.GetString(748);
      gauge3.ValuePadding = ServiceHolder100.Invoke();
      gauge3.ShowUnit = ConstantTable.ValueLookup(14308) != 0;
      gauge3.Value = ConstantTable.LabelLookup(14312);
      gauge3.Unit = Strings.GetString(15449);
      gauge3.ValueChanged += new System.EventHandler(Gauge_ValueChanged);
      gauge4.ShowBorder = ConstantTable.ValueLookup(14320) != 0;
      InstanceHolder114.Apply(gauge4, Holder091.Invoke());
      QuartzRelay.Apply(gauge4, (System.Windows.Forms.ImageLayout) ConstantTable.ValueLookup(14324));
      gauge4.DecimalPlaces = ConstantTable.ValueLookup(14328);
      gauge4.Caption = Strings.GetString(15512);
      gauge4.CaptionPadding = ServiceHolder100.Invoke();
      gauge4.ValueColor = HavenRef.Invoke(ConstantTable.ValueLookup(14332), ConstantTable.ValueLookup(14336), ConstantTable.ValueLookup(14340));
      QuartzCompass.Apply(gauge4, new System.Drawing.Point(ConstantTable.ValueLookup(14344), ConstantTable.ValueLookup(14348)));
      EmberEmitter.Apply(gauge4, Strings.GetString(15531));
      gauge4.Increment = ConstantTable.LabelLookup(14352);
      gauge4.Style = (GaugeControl.GaugeStyle) ConstantTable.ValueLookup(14360);
      gauge4.Editable = !(ConstantTable.ValueLookup(14364) != 0);
      UmberRelay.Apply(gauge4, new System.Drawing.Size(ConstantTable.ValueLookup(14368), ConstantTable.ValueLookup(14372)));
      InstanceHolder60.Apply(gauge4, ConstantTable.ValueLookup(14376));
      gauge4.Format = Strings.GetString(748);
      gauge4.ValuePadding = ServiceHolder100.Invoke();
      gauge4.ShowUnit = ConstantTable.ValueLookup(14380) != 0;
      gauge4.Value = ConstantTable.LabelLookup(14384);
      gauge4.Unit = Strings.GetString(15449);
      gauge4.ValueChanged += new System.EventHandler(Gauge_ValueChanged);
      gauge5.ShowBorder = ConstantTable.ValueLookup(14392) != 0;
      InstanceHolder114.Apply(gauge5, Holder091.Invoke());
      QuartzRelay.Apply(gauge5, (System.Windows.Forms.ImageLayout) ConstantTable.ValueLookup(14396));
      gauge5.DecimalPlaces = ConstantTable.ValueLookup(14400);
      gauge5.Caption = Strings.GetString(15554);
      gauge5.CaptionPadding = ServiceHolder100.Invoke();
      gauge5.ValueColor = HavenRef.Invoke(ConstantTable.ValueLookup(14404), ConstantTable.ValueLookup(14408), ConstantTable.ValueLookup(14412));
      QuartzCompass.Apply(gauge5, new System.Drawing.Point(ConstantTable.ValueLookup(14416), ConstantTable.ValueLookup(14420)));
      EmberEmitter.Apply(gauge5, Strings.GetString(15577));
      gauge5.Increment = ConstantTable.LabelLookup(14424);
      gauge5.Style = (GaugeControl.GaugeStyle) ConstantTable.ValueLookup(14432);
      gauge5.Editable = !(ConstantTable.ValueLookup(14436) != 0);
      UmberRelay.Apply(gauge5, new System.Drawing.Size(ConstantTable.ValueLookup(14440), ConstantTable.ValueLookup(14444)));
      InstanceHolder60.Apply(gauge5, ConstantTable.ValueLookup(14448));
      gauge5.Format = Strings.GetString(748);
      gauge5.ValuePadding = ServiceHolder100.Invoke();
      gauge5.ShowUnit = ConstantTable.ValueLookup(14452) != 0;
      gauge5.Value = ConstantTable.LabelLookup(14456);
      gauge5.Unit = Strings.GetString(15449);
      gauge5.ValueChanged += new System.EventHandler(Gauge_ValueChanged);
      gauge6.ShowBorder = ConstantTable.ValueLookup(14464) != 0;
      InstanceHolder114.Apply(gauge6, Holder091.Invoke());
      QuartzRelay.Apply(gauge6, (System.Windows.Forms.ImageLayout) ConstantTable.ValueLookup(14468));
      gauge6.DecimalPlaces = ConstantTable.ValueLookup(14472);
      gauge6.Caption = Strings.GetString(15604);
      gauge6.CaptionPadding = ServiceHolder100.Invoke();
      gauge6.ValueColor = HavenRef.Invoke(ConstantTable.ValueLookup(14476), ConstantTable.ValueLookup(14480), ConstantTable.ValueLookup(14484));
      QuartzCompass.Apply(gauge6, new System.Drawing.Point(ConstantTable.ValueLookup(14488), ConstantTable.ValueLookup(14492)));
      EmberEmitter.Apply(gauge6, Strings.GetString(15627));
      gauge6.Increment = ConstantTable.LabelLookup(14496);
      gauge6.Style = (GaugeControl.GaugeStyle) ConstantTable.ValueLookup(14504);
      gauge6.Editable = !(ConstantTable.ValueLookup(14508) != 0);
      UmberRelay.Apply(gauge6, new System.Drawing.Size(ConstantTable.ValueLookup(14512), ConstantTable.ValueLookup(14516)));
      InstanceHolder60.Apply(gauge6, ConstantTable.ValueLookup(14520));
      gauge6.Format = Strings.GetString(748);
      gauge6.ValuePadding = ServiceHolder100.Invoke();
      gauge6.ShowUnit = ConstantTable.ValueLookup(14524) != 0;
      gauge6.Value = ConstantTable.LabelLookup(14528);
      gauge6.Unit = Strings.GetString(15449);
      gauge6.ValueChanged += new System.EventHandler(Gauge_ValueChanged);
      InstanceHolder112.Invoke(this, new System.Drawing.SizeF(ConstantTable.FloatLookup(14536), ConstantTable.FloatLookup(14540)));
      SingletonHolder065.Invoke(this, (System.Windows.Forms.AutoScaleMode) ConstantTable.ValueLookup(14544));
      InstanceHolder114.Apply(this, SingletonHolder1282.Invoke());
      InstanceHolder123.Apply(NobleMarker.Invoke(this), gauge4);
      InstanceHolder123.Apply(NobleMarker.Invoke(this), gauge5);
      InstanceHolder123.Apply(NobleMarker.Invoke(this), gauge6);
      InstanceHolder123.Apply(NobleMarker.Invoke(this), gauge3);
      InstanceHolder123.Apply(NobleMarker.Invoke(this), gauge2);
      InstanceHolder123.Apply(NobleMarker.Invoke(this), gauge1);
      EmberEmitter.Invoke(this, Strings.GetString(15654));
      UmberRelay.Invoke(this, new System.Drawing.Size(ConstantTable.ValueLookup(14548), ConstantTable.ValueLookup(14552)));
      SingletonHolder1192.Invoke(this, ConstantTable.ValueLookup(14556) != 0);
    }
  }
}
