/*
 * Shows the values of a SignalNode in a set of gauges and image toggles, and writes the user's
 * edits back to it. The constructor builds the controls and sets gauge ranges. BindModel then
 * stores the node and fills each display from it. Every gauge's ValueChanged goes to
 * OnValueChanged, and every toggle's Refreshed goes to OnToggleRefreshed. Both handlers do nothing
 * unless editingEnabled is true. When they do run, they write to the model and set
 * AppSettings2.Changed. ApplyToggles copies the toggle states into the model and shows or hides
 * the gauges those toggles govern.
 */
using System;

namespace App
{
    public sealed class MainForm14 : BaseForm2
    {
        /// <summary>
        /// Assigned only in BindModel. OnValueChanged and ApplyToggles dereference it, so BindModel
        /// must have run first with a SignalNode.
        /// </summary>
        private SignalNode model;
        /// <summary>
        /// Gate shared by both edit handlers. It is false until BindModel or OnFormShown assigns it
        /// from the constant table.
        /// </summary>
        private bool editingEnabled;
        private System.ComponentModel.IContainer components;

        public MainForm14()
        {
            // Must come first, because every gauge field used below is created inside
            // InitializeComponent.
            InitializeComponent();
            WillowMarker.Invoke(this, ConstantTable.ValueLookup(26280) != 0);
            Holder035.Invoke(this, new System.EventHandler(OnFormShown));

            // extraGauge takes both bounds straight from the constant table. The three mode gauges
            // take theirs from the machine limits in the app config, with each bound passed
            // through InstanceHolder142.
            extraGauge.ValueRange
                = new Range<double>
                    ( ConstantTable.LabelLookup(26284)
                    , ConstantTable.LabelLookup(26292)
                    );
            modeGauge1.ValueRange
                = new Range<double>
                    ( App.InstanceHolder142.Invoke(App.AppHost.Instance.Config.Machine.Limits.Lower.Get((BindingMode.FontFamilyName)ConstantTable.ValueLookup(26300)))
                    , App.InstanceHolder142.Invoke(App.AppHost.Instance.Config.Machine.Limits.Upper.Get((BindingMode.FontFamilyName)ConstantTable.ValueLookup(26304)))
                    );
            modeGauge2.ValueRange
                = new Range<double>
                    ( App.InstanceHolder142.Invoke(App.AppHost.Instance.Config.Machine.Limits.Lower.Get((BindingMode.FontFamilyName)ConstantTable.ValueLookup(26308)))
                    , App.InstanceHolder142.Invoke(App.AppHost.Instance.Config.Machine.Limits.Upper.Get((BindingMode.FontFamilyName)ConstantTable.ValueLookup(26312)))
                    );
            modeGauge3.ValueRange
                = new Range<double>
                    ( App.InstanceHolder142.Invoke(App.AppHost.Instance.Config.Machine.Limits.Lower.Get((BindingMode.FontFamilyName)ConstantTable.ValueLookup(26316)))
                    , App.InstanceHolder142.Invoke(App.AppHost.Instance.Config.Machine.Limits.Upper.Get((BindingMode.FontFamilyName)ConstantTable.ValueLookup(26320)))
                    );
        }

        /// <summary>
        /// Runs when the form is shown, through the handler attached in the constructor.
        /// ApplyToggles reads the model, so this path expects BindModel to have been called
        /// already.
        /// </summary>
        private void OnFormShown(object sender, System.EventArgs e)
        {
            if (EmberCompass.Invoke(this))
            {
                editingEnabled = ConstantTable.ValueLookup(24940) != 0;
                NobleVault.Call(extraToggle);
                ApplyToggles();
            }
        }

        public override void BindModel(object data)
        {
            // Assigned before any display text is set, so ValueChanged or Refreshed events raised
            // by the assignments below see this value rather than the earlier one.
            editingEnabled = ConstantTable.ValueLookup(24944) != 0;
            // The as cast yields null for any object that is not a SignalNode, and the next line
            // dereferences the result.
            model = data as SignalNode;
            frameGauge1.DisplayText = model.FirstFrame.ToText(ConstantTable.ValueLookup(24948));
            frameGauge2.DisplayText = model.SecondFrame.ToText(ConstantTable.ValueLookup(24952));
            modeGauge1.DisplayText = model.FirstMode.ToText(ConstantTable.ValueLookup(24956));
            modeGauge2.DisplayText = model.SecondMode.ToText(ConstantTable.ValueLookup(24960));
            modeGauge3.DisplayText = model.ThirdMode.ToText(ConstantTable.ValueLookup(24964));
            optionGauge.DisplayText = model.Option.ToString();
            quantityGauge1.DisplayText = model.FirstQuantity.ToString();
            quantityGauge2.DisplayText = model.SecondQuantity.ToString();
            schemeGauge1.DisplayText = model.FirstScheme.ToString();
            choiceGauge.DisplayText = model.ChoiceValue.ToString();
            axisGauge.DisplayText = model.AxisValue.ToString();
            mainToggle.Checked = model.MainEnabled;
            schemeGauge2.DisplayText = model.SecondScheme.ToString();
            schemeGauge3.DisplayText = model.ThirdScheme.ToString();
            storeToggle.Checked = model.StoreEnabled;
            SingletonHolder63.Call(storeToggle, StoreRefresher.HistoryStore.Enabled);
            frameToggle.Checked = model.FrameEnabled;
        }

        /// <summary>
        /// Every gauge shares this handler. Whichever gauge changed, it rebuilds all model values
        /// from all gauges, pairing each gauge value with a kind taken from the constant table.
        /// extraGauge has no model value here.
        /// </summary>
        private void OnValueChanged(object sender, System.EventArgs e)
        {
            if (editingEnabled)
            {
                model.FirstFrame = new FrameSpec(frameGauge1.Value, (FrameSpec.ImageSourceKind)ConstantTable.ValueLookup(24968));
                model.SecondFrame = new FrameSpec(frameGauge2.Value, (FrameSpec.ImageSourceKind)ConstantTable.ValueLookup(24972));
                model.FirstMode = new BindingMode(modeGauge1.Value, (BindingMode.FontFamilyName)ConstantTable.ValueLookup(24976));
                model.SecondMode = new BindingMode(modeGauge2.Value, (BindingMode.FontFamilyName)ConstantTable.ValueLookup(24980));
                model.ThirdMode = new BindingMode(modeGauge3.Value, (BindingMode.FontFamilyName)ConstantTable.ValueLookup(24984));
                model.Option = new BindingOption(optionGauge.Value, (BindingOption.FlagKind)ConstantTable.ValueLookup(24988));
                model.FirstQuantity = new Quantity(quantityGauge1.Value, (Quantity.ConditionKind)ConstantTable.ValueLookup(24992));
                model.SecondQuantity = new Quantity(quantityGauge2.Value, (Quantity.ConditionKind)ConstantTable.ValueLookup(24996));
                model.FirstScheme = new ColorScheme(schemeGauge1.Value, ConstantTable.LabelLookup(25000), (ColorScheme.RangeKind)ConstantTable.ValueLookup(25008));
                model.ChoiceValue = new Choice(choiceGauge.Value, (Choice.FormatKind)ConstantTable.ValueLookup(25012));
                model.AxisValue = new AxisKind(axisGauge.Value, (AxisKind.BoundKind)ConstantTable.ValueLookup(25016));
                model.SecondScheme = new ColorScheme(schemeGauge2.Value, ConstantTable.LabelLookup(25020), (ColorScheme.RangeKind)ConstantTable.ValueLookup(25028));
                model.ThirdScheme = new ColorScheme(schemeGauge3.Value, ConstantTable.LabelLookup(25032), (ColorScheme.RangeKind)ConstantTable.ValueLookup(25040));
                AppSettings2.Changed = ConstantTable.ValueLookup(25044) != 0;
            }
        }

        /// <summary>
        /// Copies all five toggle states first, then sets each governed gauge's visibility. The
        /// third argument to each visibility call is EmberCompass.Call on the named control.
        /// </summary>
        private void ApplyToggles()
        {
            model.MainEnabled = mainToggle.Checked;
            model.ExtraEnabled = extraToggle.Checked;
            model.StoreEnabled = storeToggle.Checked;
            model.FrameEnabled = frameToggle.Checked;
            model.ModeEnabled = modeToggle.Checked;
            ElementStyling.SetVisibility(extraGauge, extraToggle.Checked, EmberCompass.Call(extraToggle));
            ElementStyling.SetVisibility(frameGauge1, frameToggle.Checked, EmberCompass.Call(frameToggle));
            ElementStyling.SetVisibility(frameGauge2, frameToggle.Checked, EmberCompass.Call(frameToggle));
            ElementStyling.SetVisibility(modeGauge1, modeToggle.Checked, EmberCompass.Call(modeToggle));
            ElementStyling.SetVisibility(modeGauge2, modeToggle.Checked, EmberCompass.Call(modeToggle));
            ElementStyling.SetVisibility(modeGauge3, modeToggle.Checked, EmberCompass.Call(modeGauge3));
        }

        /// <summary>
        /// Every toggle's Refreshed event lands here, with the same editingEnabled gate as
        /// OnValueChanged.
        /// </summary>
        private void OnToggleRefreshed(System.EventArgs e)
        {
            if (editingEnabled)
            {
                ApplyToggles();
                AppSettings2.Changed = ConstantTable.ValueLookup(25048) != 0;
            }
        }

        /// <summary>
        /// The base-class call through SingletonHolder128 runs whether or not disposing is true.
        /// Only the container is guarded.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                InstanceHolder106.Call(components);
            }
            SingletonHolder128.Invoke(this, disposing);
        }

        /// <summary>
        /// Creates all controls before configuring any of them. Each gauge gets the same run of
        /// property calls, and its Value is set before OnValueChanged is attached, so setting it
        /// here raises nothing into the handler. Each toggle likewise gets Refreshed attached last.
        /// Finally every control is added through NobleMarker, and the form's own scale and size
        /// are set.
        /// </summary>
        private void InitializeComponent()
        {
            var
                resources = new System.ComponentModel.ComponentResourceManager(ServiceHolder131.Invoke(typeof(MainForm14).TypeHandle));
            modeGauge1 = new GaugeControl();
            frameGauge1 = new GaugeControl();
            extraGauge = new GaugeControl();
            modeToggle = new ImageBox();
            frameToggle = new ImageBox();
            storeToggle = new ImageBox();
            schemeGauge3 = new GaugeControl();
            schemeGauge2 = new GaugeControl();
            mainToggle = new ImageBox();
            axisGauge = new GaugeControl();
            choiceGauge = new GaugeControl();
            schemeGauge1 = new GaugeControl();
            quantityGauge2 = new GaugeControl();
            quantityGauge1 = new GaugeControl();
            optionGauge = new GaugeControl();
            extraToggle = new ImageBox();
            frameGauge2 = new GaugeControl();
            modeGauge2 = new GaugeControl();
            modeGauge3 = new GaugeControl();
            SingletonHolder1202.Invoke(this);
            modeGauge1.Editable = ConstantTable.ValueLookup(25052) != 0;
            InstanceHolder114.Call(modeGauge1, Holder091.Invoke());
            QuartzRelay.Call(modeGauge1, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(25056));
            modeGauge1.DecimalPlaces = ConstantTable.ValueLookup(25060);
            modeGauge1.Caption = Strings.GetString(921);
            modeGauge1.CaptionColor = ServiceHolder100.Invoke();
            modeGauge1.FaceColor = HavenRef.Invoke(ConstantTable.ValueLookup(25064), ConstantTable.ValueLookup(25068), ConstantTable.ValueLookup(25072));
            QuartzCompass.Call(modeGauge1, new System.Drawing.Point(ConstantTable.ValueLookup(25076), ConstantTable.ValueLookup(25080)));
            EmberEmitter.Call(modeGauge1, Strings.GetString(962));
            modeGauge1.Increment = ConstantTable.LabelLookup(25084);
            modeGauge1.Style = (GaugeControl.GaugeStyle)(ConstantTable.ValueLookup(25092));
            modeGauge1.ShowCaption = ConstantTable.ValueLookup(25096) != 0;
            UmberRelay.Call(modeGauge1, new System.Drawing.Size(ConstantTable.ValueLookup(25100), ConstantTable.ValueLookup(25104)));
            InstanceHolder60.Call(modeGauge1, ConstantTable.ValueLookup(25108));
            modeGauge1.Format = Strings.GetString(748);
            modeGauge1.TextColor = ServiceHolder100.Invoke();
            modeGauge1.HighlightOnFocus = ConstantTable.ValueLookup(25112) != 0;
            modeGauge1.Value = ConstantTable.LabelLookup(25116);
            modeGauge1.DisplayText = Strings.GetString(1017);
            modeGauge1.ValueChanged += new System.EventHandler(OnValueChanged);
            frameGauge1.Editable = ConstantTable.ValueLookup(25124) != 0;
            InstanceHolder114.Call(frameGauge1, Holder091.Invoke());
            QuartzRelay.Call(frameGauge1, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(25128));
            frameGauge1.DecimalPlaces = ConstantTable.ValueLookup(25132);
            frameGauge1.Caption = Strings.GetString(660);
            frameGauge1.CaptionColor = ServiceHolder100.Invoke();
            frameGauge1.FaceColor = HavenRef.Invoke(ConstantTable.ValueLookup(25136), ConstantTable.ValueLookup(25140), ConstantTable.ValueLookup(25144));
            QuartzCompass.Call(frameGauge1, new System.Drawing.Point(ConstantTable.ValueLookup(25148), ConstantTable.ValueLookup(25152)));
            EmberEmitter.Call(frameGauge1, Strings.GetString(707));
            frameGauge1.Increment = ConstantTable.LabelLookup(25156);
            frameGauge1.Style = (GaugeControl.GaugeStyle)(ConstantTable.ValueLookup(25164));
            frameGauge1.ShowCaption = ConstantTable.ValueLookup(25168) != 0;
            UmberRelay.Call(frameGauge1, new System.Drawing.Size(ConstantTable.ValueLookup(25172), ConstantTable.ValueLookup(25176)));
            InstanceHolder60.Call(frameGauge1, ConstantTable.ValueLookup(25180));
            frameGauge1.Format = Strings.GetString(748);
            frameGauge1.TextColor = ServiceHolder100.Invoke();
            frameGauge1.HighlightOnFocus = ConstantTable.ValueLookup(25184) != 0;
            frameGauge1.Value = ConstantTable.LabelLookup(25188);
            frameGauge1.DisplayText = Strings.GetString(16624);
            frameGauge1.ValueChanged += new System.EventHandler(OnValueChanged);
            extraGauge.Editable = ConstantTable.ValueLookup(25196) != 0;
            InstanceHolder114.Call(extraGauge, Holder091.Invoke());
            QuartzRelay.Call(extraGauge, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(25200));
            extraGauge.DecimalPlaces = ConstantTable.ValueLookup(25204);
            extraGauge.Caption = Strings.GetString(2111);
            extraGauge.CaptionColor = ServiceHolder100.Invoke();
            extraGauge.FaceColor = HavenRef.Invoke(ConstantTable.ValueLookup(25208), ConstantTable.ValueLookup(25212), ConstantTable.ValueLookup(25216));
            QuartzCompass.Call(extraGauge, new System.Drawing.Point(ConstantTable.ValueLookup(25220), ConstantTable.ValueLookup(25224)));
            EmberEmitter.Call(extraGauge, Strings.GetString(2138));
            extraGauge.Increment = ConstantTable.LabelLookup(25228);
            extraGauge.Style = (GaugeControl.GaugeStyle)(ConstantTable.ValueLookup(25236));
            extraGauge.ShowCaption = ConstantTable.ValueLookup(25240) != 0;
            UmberRelay.Call(extraGauge, new System.Drawing.Size(ConstantTable.ValueLookup(25244), ConstantTable.ValueLookup(25248)));
            InstanceHolder60.Call(extraGauge, ConstantTable.ValueLookup(25252));
            extraGauge.Format = Strings.GetString(748);
            extraGauge.TextColor = ServiceHolder100.Invoke();
            extraGauge.HighlightOnFocus = ConstantTable.ValueLookup(25256) != 0;
            extraGauge.Value = ConstantTable.LabelLookup(25260);
            extraGauge.DisplayText = Strings.GetString(751);
            extraGauge.ValueChanged += new System.EventHandler(OnValueChanged);
            InstanceHolder114.Call(modeToggle, KestrelJournal.Invoke());
            RavenJournal.Call(modeToggle, (System.Drawing.Image)SingletonHolder123.Call(resources, Strings.GetString(764)));
            QuartzRelay.Call(modeToggle, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(25268));
            modeToggle.Checked = ConstantTable.ValueLookup(25272) != 0;
            InstanceHolder22.Call(modeToggle, HollowTicket.Invoke(Strings.GetString(349), ConstantTable.FloatLookup(25276), (System.Drawing.FontStyle)ConstantTable.ValueLookup(25280), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(25284), (byte)ConstantTable.ValueLookup(25288)));
            SingletonHolder134.Call(modeToggle, ServiceHolder100.Invoke());
            modeToggle.PressedImage = (System.Drawing.Image)null;
            QuartzCompass.Call(modeToggle, new System.Drawing.Point(ConstantTable.ValueLookup(25292), ConstantTable.ValueLookup(25296)));
            EmberEmitter.Call(modeToggle, Strings.GetString(839));
            UmberRelay.Call(modeToggle, new System.Drawing.Size(ConstantTable.ValueLookup(25300), ConstantTable.ValueLookup(25304)));
            InstanceHolder60.Call(modeToggle, ConstantTable.ValueLookup(25308));
            SableBeacon.Call(modeToggle, Strings.GetString(882));
            modeToggle.Refreshed += new ImageBox.ClickHandler(OnToggleRefreshed);
            InstanceHolder114.Call(frameToggle, KestrelJournal.Invoke());
            RavenJournal.Call(frameToggle, (System.Drawing.Image)SingletonHolder123.Call(resources, Strings.GetString(537)));
            QuartzRelay.Call(frameToggle, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(25312));
            frameToggle.Checked = ConstantTable.ValueLookup(25316) != 0;
            InstanceHolder22.Call(frameToggle, HollowTicket.Invoke(Strings.GetString(349), ConstantTable.FloatLookup(25320), (System.Drawing.FontStyle)ConstantTable.ValueLookup(25324), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(25328), (byte)ConstantTable.ValueLookup(25332)));
            SingletonHolder134.Call(frameToggle, ServiceHolder100.Invoke());
            frameToggle.PressedImage = (System.Drawing.Image)null;
            QuartzCompass.Call(frameToggle, new System.Drawing.Point(ConstantTable.ValueLookup(25336), ConstantTable.ValueLookup(25340)));
            EmberEmitter.Call(frameToggle, Strings.GetString(598));
            UmberRelay.Call(frameToggle, new System.Drawing.Size(ConstantTable.ValueLookup(25344), ConstantTable.ValueLookup(25348)));
            InstanceHolder60.Call(frameToggle, ConstantTable.ValueLookup(25352));
            SableBeacon.Call(frameToggle, Strings.GetString(627));
            frameToggle.Refreshed += new ImageBox.ClickHandler(OnToggleRefreshed);
            InstanceHolder114.Call(storeToggle, KestrelJournal.Invoke());
            RavenJournal.Call(storeToggle, (System.Drawing.Image)SingletonHolder123.Call(resources, Strings.GetString(418)));
            QuartzRelay.Call(storeToggle, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(25356));
            storeToggle.Checked = ConstantTable.ValueLookup(25360) != 0;
            InstanceHolder22.Call(storeToggle, HollowTicket.Invoke(Strings.GetString(349), ConstantTable.FloatLookup(25364), (System.Drawing.FontStyle)ConstantTable.ValueLookup(25368), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(25372), (byte)ConstantTable.ValueLookup(25376)));
            SingletonHolder134.Call(storeToggle, ServiceHolder100.Invoke());
            storeToggle.PressedImage = (System.Drawing.Image)null;
            QuartzCompass.Call(storeToggle, new System.Drawing.Point(ConstantTable.ValueLookup(25380), ConstantTable.ValueLookup(25384)));
            EmberEmitter.Call(storeToggle, Strings.GetString(485));
            UmberRelay.Call(storeToggle, new System.Drawing.Size(ConstantTable.ValueLookup(25388), ConstantTable.ValueLookup(25392)));
            InstanceHolder60.Call(storeToggle, ConstantTable.ValueLookup(25396));
            SableBeacon.Call(storeToggle, Strings.GetString(520));
            storeToggle.Refreshed += new ImageBox.ClickHandler(OnToggleRefreshed);
            schemeGauge3.Editable = ConstantTable.ValueLookup(25400) != 0;
            InstanceHolder114.Call(schemeGauge3, Holder091.Invoke());
            QuartzRelay.Call(schemeGauge3, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(25404));
            schemeGauge3.DecimalPlaces = ConstantTable.ValueLookup(25408);
            schemeGauge3.Caption = Strings.GetString(16532);
            schemeGauge3.CaptionColor = ServiceHolder100.Invoke();
            schemeGauge3.FaceColor = HavenRef.Invoke(ConstantTable.ValueLookup(25412), ConstantTable.ValueLookup(25416), ConstantTable.ValueLookup(25420));
            QuartzCompass.Call(schemeGauge3, new System.Drawing.Point(ConstantTable.ValueLookup(25424), ConstantTable.ValueLookup(25428)));
            EmberEmitter.Call(schemeGauge3, Strings.GetString(16579));
            schemeGauge3.Increment = ConstantTable.LabelLookup(25432);
            schemeGauge3.Style = (GaugeControl.GaugeStyle)(ConstantTable.ValueLookup(25440));
            schemeGauge3.ShowCaption = ConstantTable.ValueLookup(25444) != 0;
            UmberRelay.Call(schemeGauge3, new System.Drawing.Size(ConstantTable.ValueLookup(25448), ConstantTable.ValueLookup(25452)));
            InstanceHolder60.Call(schemeGauge3, ConstantTable.ValueLookup(25456));
            schemeGauge3.Format = Strings.GetString(748);
            schemeGauge3.TextColor = ServiceHolder100.Invoke();
            schemeGauge3.HighlightOnFocus = ConstantTable.ValueLookup(25460) != 0;
            schemeGauge3.Value = ConstantTable.LabelLookup(25464);
            schemeGauge3.DisplayText = Strings.GetString(16624);
            schemeGauge3.ValueChanged += new System.EventHandler(OnValueChanged);
            schemeGauge2.Editable = ConstantTable.ValueLookup(25472) != 0;
            InstanceHolder114.Call(schemeGauge2, Holder091.Invoke());
            QuartzRelay.Call(schemeGauge2, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(25476));
            schemeGauge2.DecimalPlaces = ConstantTable.ValueLookup(25480);
            schemeGauge2.Caption = Strings.GetString(16641);
            schemeGauge2.CaptionColor = ServiceHolder100.Invoke();
            schemeGauge2.FaceColor = HavenRef.Invoke(ConstantTable.ValueLookup(25484), ConstantTable.ValueLookup(25488), ConstantTable.ValueLookup(25492));
            QuartzCompass.Call(schemeGauge2, new System.Drawing.Point(ConstantTable.ValueLookup(25496), ConstantTable.ValueLookup(25500)));
            EmberEmitter.Call(schemeGauge2, Strings.GetString(16684));
            schemeGauge2.Increment = ConstantTable.LabelLookup(25504);
            schemeGauge2.Style = (GaugeControl.GaugeStyle)(ConstantTable.ValueLookup(25512));
            schemeGauge2.ShowCaption = ConstantTable.ValueLookup(25516) != 0;
            UmberRelay.Call(schemeGauge2, new System.Drawing.Size(ConstantTable.ValueLookup(25520), ConstantTable.ValueLookup(25524)));
            InstanceHolder60.Call(schemeGauge2, ConstantTable.ValueLookup(25528));
            schemeGauge2.Format = Strings.GetString(748);
            schemeGauge2.TextColor = ServiceHolder100.Invoke();
            schemeGauge2.HighlightOnFocus = ConstantTable.ValueLookup(25532) != 0;
            schemeGauge2.Value = ConstantTable.LabelLookup(25536);
            schemeGauge2.DisplayText = Strings.GetString(16624);
            schemeGauge2.ValueChanged += new System.EventHandler(OnValueChanged);
            InstanceHolder114.Call(mainToggle, KestrelJournal.Invoke());
            RavenJournal.Call(mainToggle, (System.Drawing.Image)SingletonHolder123.Call(resources, Strings.GetString(284)));
            QuartzRelay.Call(mainToggle, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(25544));
            mainToggle.Checked = ConstantTable.ValueLookup(25548) != 0;
            InstanceHolder22.Call(mainToggle, HollowTicket.Invoke(Strings.GetString(349), ConstantTable.FloatLookup(25552), (System.Drawing.FontStyle)ConstantTable.ValueLookup(25556), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(25560), (byte)ConstantTable.ValueLookup(25564)));
            SingletonHolder134.Call(mainToggle, ServiceHolder100.Invoke());
            mainToggle.PressedImage = (System.Drawing.Image)null;
            QuartzCompass.Call(mainToggle, new System.Drawing.Point(ConstantTable.ValueLookup(25568), ConstantTable.ValueLookup(25572)));
            EmberEmitter.Call(mainToggle, Strings.GetString(364));
            UmberRelay.Call(mainToggle, new System.Drawing.Size(ConstantTable.ValueLookup(25576), ConstantTable.ValueLookup(25580)));
            InstanceHolder60.Call(mainToggle, ConstantTable.ValueLookup(25584));
            SableBeacon.Call(mainToggle, Strings.GetString(397));
            mainToggle.Refreshed += new ImageBox.ClickHandler(OnToggleRefreshed);
            axisGauge.Editable = ConstantTable.ValueLookup(25588) != 0;
            InstanceHolder114.Call(axisGauge, Holder091.Invoke());
            QuartzRelay.Call(axisGauge, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(25592));
            axisGauge.DecimalPlaces = ConstantTable.ValueLookup(25596);
            axisGauge.Caption = Strings.GetString(19920);
            axisGauge.CaptionColor = ServiceHolder100.Invoke();
            axisGauge.FaceColor = HavenRef.Invoke(ConstantTable.ValueLookup(25600), ConstantTable.ValueLookup(25604), ConstantTable.ValueLookup(25608));
            QuartzCompass.Call(axisGauge, new System.Drawing.Point(ConstantTable.ValueLookup(25612), ConstantTable.ValueLookup(25616)));
            EmberEmitter.Call(axisGauge, Strings.GetString(19951));
            axisGauge.Increment = ConstantTable.LabelLookup(25620);
            axisGauge.Style = (GaugeControl.GaugeStyle)(ConstantTable.ValueLookup(25628));
            axisGauge.ShowCaption = ConstantTable.ValueLookup(25632) != 0;
            UmberRelay.Call(axisGauge, new System.Drawing.Size(ConstantTable.ValueLookup(25636), ConstantTable.ValueLookup(25640)));
            InstanceHolder60.Call(axisGauge, ConstantTable.ValueLookup(25644));
            axisGauge.Format = Strings.GetString(748);
            axisGauge.TextColor = ServiceHolder100.Invoke();
            axisGauge.HighlightOnFocus = ConstantTable.ValueLookup(25648) != 0;
            axisGauge.Value = ConstantTable.LabelLookup(25652);
            axisGauge.DisplayText = Strings.GetString(751);
            axisGauge.ValueChanged += new System.EventHandler(OnValueChanged);
            choiceGauge.Editable = ConstantTable.ValueLookup(25660) != 0;
            InstanceHolder114.Call(choiceGauge, Holder091.Invoke());
            QuartzRelay.Call(choiceGauge, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(25664));
            choiceGauge.DecimalPlaces = ConstantTable.ValueLookup(25668);
            choiceGauge.Caption = Strings.GetString(16793);
            choiceGauge.CaptionColor = ServiceHolder100.Invoke();
            choiceGauge.FaceColor = HavenRef.Invoke(ConstantTable.ValueLookup(25672), ConstantTable.ValueLookup(25676), ConstantTable.ValueLookup(25680));
            QuartzCompass.Call(choiceGauge, new System.Drawing.Point(ConstantTable.ValueLookup(25684), ConstantTable.ValueLookup(25688)));
            EmberEmitter.Call(choiceGauge, Strings.GetString(16836));
            choiceGauge.Increment = ConstantTable.LabelLookup(25692);
            choiceGauge.Style = (GaugeControl.GaugeStyle)(ConstantTable.ValueLookup(25700));
            choiceGauge.ShowCaption = ConstantTable.ValueLookup(25704) != 0;
            UmberRelay.Call(choiceGauge, new System.Drawing.Size(ConstantTable.ValueLookup(25708), ConstantTable.ValueLookup(25712)));
            InstanceHolder60.Call(choiceGauge, ConstantTable.ValueLookup(25716));
            choiceGauge.Format = Strings.GetString(748);
            choiceGauge.TextColor = ServiceHolder100.Invoke();
            choiceGauge.HighlightOnFocus = ConstantTable.ValueLookup(25720) != 0;
            choiceGauge.Value = ConstantTable.LabelLookup(25724);
            choiceGauge.DisplayText = Strings.GetString(751);
            choiceGauge.ValueChanged += new System.EventHandler(OnValueChanged);
            schemeGauge1.Editable = ConstantTable.ValueLookup(25732) != 0;
            InstanceHolder114.Call(schemeGauge1, Holder091.Invoke());
            QuartzRelay.Call(schemeGauge1, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(25736));
            schemeGauge1.DecimalPlaces = ConstantTable.ValueLookup(25740);
            schemeGauge1.Caption = Strings.GetString(16877);
            schemeGauge1.CaptionColor = ServiceHolder100.Invoke();
            schemeGauge1.FaceColor = HavenRef.Invoke(ConstantTable.ValueLookup(25744), ConstantTable.ValueLookup(25748), ConstantTable.ValueLookup(25752));
            QuartzCompass.Call(schemeGauge1, new System.Drawing.Point(ConstantTable.ValueLookup(25756), ConstantTable.ValueLookup(25760)));
            EmberEmitter.Call(schemeGauge1, Strings.GetString(16924));
            schemeGauge1.Increment = ConstantTable.LabelLookup(25764);
            schemeGauge1.Style = (GaugeControl.GaugeStyle)(ConstantTable.ValueLookup(25772));
            schemeGauge1.ShowCaption = ConstantTable.ValueLookup(25776) != 0;
            UmberRelay.Call(schemeGauge1, new System.Drawing.Size(ConstantTable.ValueLookup(25780), ConstantTable.ValueLookup(25784)));
            InstanceHolder60.Call(schemeGauge1, ConstantTable.ValueLookup(25788));
            schemeGauge1.Format = Strings.GetString(748);
            schemeGauge1.TextColor = ServiceHolder100.Invoke();
            schemeGauge1.HighlightOnFocus = ConstantTable.ValueLookup(25792) != 0;
            schemeGauge1.Value = ConstantTable.LabelLookup(25796);
            schemeGauge1.DisplayText = Strings.GetString(16624);
            schemeGauge1.ValueChanged += new System.EventHandler(OnValueChanged);
            quantityGauge2.Editable = ConstantTable.ValueLookup(25804) != 0;
            InstanceHolder114.Call(quantityGauge2, Holder091.Invoke());
            QuartzRelay.Call(quantityGauge2, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(25808));
            quantityGauge2.DecimalPlaces = ConstantTable.ValueLookup(25812);
            quantityGauge2.Caption = Strings.GetString(16969);
            quantityGauge2.CaptionColor = ServiceHolder100.Invoke();
            quantityGauge2.FaceColor = HavenRef.Invoke(ConstantTable.ValueLookup(25816), ConstantTable.ValueLookup(25820), ConstantTable.ValueLookup(25824));
            QuartzCompass.Call(quantityGauge2, new System.Drawing.Point(ConstantTable.ValueLookup(25828), ConstantTable.ValueLookup(25832)));
            EmberEmitter.Call(quantityGauge2, Strings.GetString(17002));
            quantityGauge2.Increment = ConstantTable.LabelLookup(25836);
            quantityGauge2.Style = (GaugeControl.GaugeStyle)(ConstantTable.ValueLookup(25844));
            quantityGauge2.ShowCaption = ConstantTable.ValueLookup(25848) != 0;
            UmberRelay.Call(quantityGauge2, new System.Drawing.Size(ConstantTable.ValueLookup(25852), ConstantTable.ValueLookup(25856)));
            InstanceHolder60.Call(quantityGauge2, ConstantTable.ValueLookup(25860));
            quantityGauge2.Format = Strings.GetString(748);
            quantityGauge2.TextColor = ServiceHolder100.Invoke();
            quantityGauge2.HighlightOnFocus = ConstantTable.ValueLookup(25864) != 0;
            quantityGauge2.Value = ConstantTable.LabelLookup(25868);
            quantityGauge2.DisplayText = Strings.GetString(751);
            quantityGauge2.ValueChanged += new System.EventHandler(OnValueChanged);
            quantityGauge1.Editable = ConstantTable.ValueLookup(25876) != 0;
            InstanceHolder114.Call(quantityGauge1, Holder091.Invoke());
            QuartzRelay.Call(quantityGauge1, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(25880));
            quantityGauge1.DecimalPlaces = ConstantTable.ValueLookup(25884);
            quantityGauge1.Caption = Strings.GetString(17033);
            quantityGauge1.CaptionColor = ServiceHolder100.Invoke();
            quantityGauge1.FaceColor = HavenRef.Invoke(ConstantTable.ValueLookup(25888), ConstantTable.ValueLookup(25892), ConstantTable.ValueLookup(25896));
            QuartzCompass.Call(quantityGauge1, new System.Drawing.Point(ConstantTable.ValueLookup(25900), ConstantTable.ValueLookup(25904)));
            EmberEmitter.Call(quantityGauge1, Strings.GetString(17066));
            quantityGauge1.Increment = ConstantTable.LabelLookup(25908);
            quantityGauge1.Style = (GaugeControl.GaugeStyle)(ConstantTable.ValueLookup(25916));
            quantityGauge1.ShowCaption = ConstantTable.ValueLookup(25920) != 0;
            UmberRelay.Call(quantityGauge1, new System.Drawing.Size(ConstantTable.ValueLookup(25924), ConstantTable.ValueLookup(25928)));
            InstanceHolder60.Call(quantityGauge1, ConstantTable.ValueLookup(25932));
            quantityGauge1.Format = Strings.GetString(748);
            quantityGauge1.TextColor = ServiceHolder100.Invoke();
            quantityGauge1.HighlightOnFocus = ConstantTable.ValueLookup(25936) != 0;
            quantityGauge1.Value = ConstantTable.LabelLookup(25940);
            quantityGauge1.DisplayText = Strings.GetString(751);
            quantityGauge1.ValueChanged += new System.EventHandler(OnValueChanged);
            optionGauge.Editable = ConstantTable.ValueLookup(25948) != 0;
            InstanceHolder114.Call(optionGauge, Holder091.Invoke());
            QuartzRelay.Call(optionGauge, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(25952));
            optionGauge.DecimalPlaces = ConstantTable.ValueLookup(25956);
            optionGauge.Caption = Strings.GetString(17097);
            optionGauge.CaptionColor = ServiceHolder100.Invoke();
            optionGauge.FaceColor = HavenRef.Invoke(ConstantTable.ValueLookup(25960), ConstantTable.ValueLookup(25964), ConstantTable.ValueLookup(25968));
            QuartzCompass.Call(optionGauge, new System.Drawing.Point(ConstantTable.ValueLookup(25972), ConstantTable.ValueLookup(25976)));
            EmberEmitter.Call(optionGauge, Strings.GetString(17134));
            optionGauge.Increment = ConstantTable.LabelLookup(25980);
            optionGauge.Style = (GaugeControl.GaugeStyle)(ConstantTable.ValueLookup(25988));
            optionGauge.ShowCaption = ConstantTable.ValueLookup(25992) != 0;
            UmberRelay.Call(optionGauge, new System.Drawing.Size(ConstantTable.ValueLookup(25996), ConstantTable.ValueLookup(26000)));
            InstanceHolder60.Call(optionGauge, ConstantTable.ValueLookup(26004));
            optionGauge.Format = Strings.GetString(748);
            optionGauge.TextColor = ServiceHolder100.Invoke();
            optionGauge.HighlightOnFocus = ConstantTable.ValueLookup(26008) != 0;
            optionGauge.Value = ConstantTable.LabelLookup(26012);
            optionGauge.DisplayText = Strings.GetString(16624);
            optionGauge.ValueChanged += new System.EventHandler(OnValueChanged);
            InstanceHolder114.Call(extraToggle, KestrelJournal.Invoke());
            RavenJournal.Call(extraToggle, (System.Drawing.Image)SingletonHolder123.Call(resources, Strings.GetString(2571)));
            QuartzRelay.Call(extraToggle, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(26020));
            extraToggle.Checked = ConstantTable.ValueLookup(26024) != 0;
            InstanceHolder22.Call(extraToggle, HollowTicket.Invoke(Strings.GetString(349), ConstantTable.FloatLookup(26028), (System.Drawing.FontStyle)ConstantTable.ValueLookup(26032), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(26036), (byte)ConstantTable.ValueLookup(26040)));
            SingletonHolder134.Call(extraToggle, ServiceHolder100.Invoke());
            extraToggle.PressedImage = (System.Drawing.Image)null;
            QuartzCompass.Call(extraToggle, new System.Drawing.Point(ConstantTable.ValueLookup(26044), ConstantTable.ValueLookup(26048)));
            EmberEmitter.Call(extraToggle, Strings.GetString(2632));
            UmberRelay.Call(extraToggle, new System.Drawing.Size(ConstantTable.ValueLookup(26052), ConstantTable.ValueLookup(26056)));
            InstanceHolder60.Call(extraToggle, ConstantTable.ValueLookup(26060));
            SableBeacon.Call(extraToggle, Strings.GetString(2661));
            extraToggle.Refreshed += new ImageBox.ClickHandler(OnToggleRefreshed);
            frameGauge2.Editable = ConstantTable.ValueLookup(26064) != 0;
            InstanceHolder114.Call(frameGauge2, Holder091.Invoke());
            QuartzRelay.Call(frameGauge2, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(26068));
            frameGauge2.DecimalPlaces = ConstantTable.ValueLookup(26072);
            frameGauge2.Caption = Strings.GetString(1034);
            frameGauge2.CaptionColor = ServiceHolder100.Invoke();
            frameGauge2.FaceColor = HavenRef.Invoke(ConstantTable.ValueLookup(26076), ConstantTable.ValueLookup(26080), ConstantTable.ValueLookup(26084));
            QuartzCompass.Call(frameGauge2, new System.Drawing.Point(ConstantTable.ValueLookup(26088), ConstantTable.ValueLookup(26092)));
            EmberEmitter.Call(frameGauge2, Strings.GetString(20455));
            frameGauge2.Increment = ConstantTable.LabelLookup(26096);
            frameGauge2.Style = (GaugeControl.GaugeStyle)(ConstantTable.ValueLookup(26104));
            frameGauge2.ShowCaption = ConstantTable.ValueLookup(26108) != 0;
            UmberRelay.Call(frameGauge2, new System.Drawing.Size(ConstantTable.ValueLookup(26112), ConstantTable.ValueLookup(26116)));
            InstanceHolder60.Call(frameGauge2, ConstantTable.ValueLookup(26120));
            frameGauge2.Format = Strings.GetString(748);
            frameGauge2.TextColor = ServiceHolder100.Invoke();
            frameGauge2.HighlightOnFocus = ConstantTable.ValueLookup(26124) != 0;
            frameGauge2.Value = ConstantTable.LabelLookup(26128);
            frameGauge2.DisplayText = Strings.GetString(751);
            frameGauge2.ValueChanged += new System.EventHandler(OnValueChanged);
            modeGauge2.Editable = ConstantTable.ValueLookup(26136) != 0;
            InstanceHolder114.Call(modeGauge2, Holder091.Invoke());
            QuartzRelay.Call(modeGauge2, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(26140));
            modeGauge2.DecimalPlaces = ConstantTable.ValueLookup(26144);
            modeGauge2.Caption = Strings.GetString(1322);
            modeGauge2.CaptionColor = ServiceHolder100.Invoke();
            modeGauge2.FaceColor = SingletonHolder024.Invoke();
            QuartzCompass.Call(modeGauge2, new System.Drawing.Point(ConstantTable.ValueLookup(26148), ConstantTable.ValueLookup(26152)));
            EmberEmitter.Call(modeGauge2, Strings.GetString(1365));
            modeGauge2.Increment = ConstantTable.LabelLookup(26156);
            modeGauge2.Style = (GaugeControl.GaugeStyle)(ConstantTable.ValueLookup(26164));
            modeGauge2.ShowCaption = ConstantTable.ValueLookup(26168) != 0;
            UmberRelay.Call(modeGauge2, new System.Drawing.Size(ConstantTable.ValueLookup(26172), ConstantTable.ValueLookup(26176)));
            InstanceHolder60.Call(modeGauge2, ConstantTable.ValueLookup(26180));
            modeGauge2.Format = Strings.GetString(748);
            modeGauge2.TextColor = ServiceHolder100.Invoke();
            modeGauge2.HighlightOnFocus = ConstantTable.ValueLookup(26184) != 0;
            modeGauge2.Value = ConstantTable.LabelLookup(26188);
            modeGauge2.DisplayText = Strings.GetString(1017);
            modeGauge2.ValueChanged += new System.EventHandler(OnValueChanged);
            modeGauge3.Editable = ConstantTable.ValueLookup(26196) != 0;
            InstanceHolder114.Call(modeGauge3, Holder091.Invoke());
            QuartzRelay.Call(modeGauge3, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(26200));
            modeGauge3.DecimalPlaces = ConstantTable.ValueLookup(26204);
            modeGauge3.Caption = Strings.GetString(1420);
            modeGauge3.CaptionColor = ServiceHolder100.Invoke();
            modeGauge3.FaceColor = SingletonHolder024.Invoke();
            QuartzCompass.Call(modeGauge3, new System.Drawing.Point(ConstantTable.ValueLookup(26208), ConstantTable.ValueLookup(26212)));
            EmberEmitter.Call(modeGauge3, Strings.GetString(1471));
            modeGauge3.Increment = ConstantTable.LabelLookup(26216);
            modeGauge3.Style = (GaugeControl.GaugeStyle)(ConstantTable.ValueLookup(26224));
            modeGauge3.ShowCaption = ConstantTable.ValueLookup(26228) != 0;
            UmberRelay.Call(modeGauge3, new System.Drawing.Size(ConstantTable.ValueLookup(26232), ConstantTable.ValueLookup(26236)));
            InstanceHolder60.Call(modeGauge3, ConstantTable.ValueLookup(26240));
            modeGauge3.Format = Strings.GetString(748);
            modeGauge3.TextColor = ServiceHolder100.Invoke();
            modeGauge3.HighlightOnFocus = ConstantTable.ValueLookup(26244) != 0;
            modeGauge3.Value = ConstantTable.LabelLookup(26248);
            modeGauge3.DisplayText = Strings.GetString(1017);
            modeGauge3.ValueChanged += new System.EventHandler(OnValueChanged);
            InstanceHolder112.Invoke(
                this
                , new System.Drawing.SizeF(ConstantTable.FloatLookup(26256), ConstantTable.FloatLookup(26260))
                );
            SingletonHolder065.Invoke(this, (System.Windows.Forms.AutoScaleMode)ConstantTable.ValueLookup(26264));
            InstanceHolder114.Call(this, SingletonHolder1282.Invoke());
            InstanceHolder123.Call(NobleMarker.Invoke(this), modeGauge3);
            InstanceHolder123.Call(NobleMarker.Invoke(this), modeGauge2);
            InstanceHolder123.Call(NobleMarker.Invoke(this), frameGauge2);
            InstanceHolder123.Call(NobleMarker.Invoke(this), extraToggle);
            InstanceHolder123.Call(NobleMarker.Invoke(this), modeGauge1);
            InstanceHolder123.Call(NobleMarker.Invoke(this), frameGauge1);
            InstanceHolder123.Call(NobleMarker.Invoke(this), extraGauge);
            InstanceHolder123.Call(NobleMarker.Invoke(this), modeToggle);
            InstanceHolder123.Call(NobleMarker.Invoke(this), frameToggle);
            InstanceHolder123.Call(NobleMarker.Invoke(this), storeToggle);
            InstanceHolder123.Call(NobleMarker.Invoke(this), schemeGauge3);
            InstanceHolder123.Call(NobleMarker.Invoke(this), schemeGauge2);
            InstanceHolder123.Call(NobleMarker.Invoke(this), mainToggle);
            InstanceHolder123.Call(NobleMarker.Invoke(this), axisGauge);
            InstanceHolder123.Call(NobleMarker.Invoke(this), choiceGauge);
            InstanceHolder123.Call(NobleMarker.Invoke(this), schemeGauge1);
            InstanceHolder123.Call(NobleMarker.Invoke(this), quantityGauge2);
            InstanceHolder123.Call(NobleMarker.Invoke(this), quantityGauge1);
            InstanceHolder123.Call(NobleMarker.Invoke(this), optionGauge);
            EmberEmitter.Invoke(this, Strings.GetString(20510));
            UmberRelay.Invoke(this, new System.Drawing.Size(ConstantTable.ValueLookup(26268), ConstantTable.ValueLookup(26272)));
            SingletonHolder1192.Invoke(this, ConstantTable.ValueLookup(26276) != 0);
        }

        /// <summary>
        /// All created and wired in InitializeComponent. The constructor and BindModel assume they
        /// already exist.
        /// </summary>
        private GaugeControl modeGauge1;
        private GaugeControl frameGauge1;
        private GaugeControl extraGauge;
        private ImageBox modeToggle;
        private ImageBox frameToggle;
        private ImageBox storeToggle;
        private GaugeControl schemeGauge3;
        private GaugeControl schemeGauge2;
        private ImageBox mainToggle;
        private GaugeControl axisGauge;
        private GaugeControl choiceGauge;
        private GaugeControl schemeGauge1;
        private GaugeControl quantityGauge2;
        private GaugeControl quantityGauge1;
        private GaugeControl optionGauge;
        private ImageBox extraToggle;
        private GaugeControl frameGauge2;
        private GaugeControl modeGauge2;
        private GaugeControl modeGauge3;
    }
}
