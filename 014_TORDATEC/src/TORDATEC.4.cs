namespace App {
    /// <inheritdoc/>
    public sealed class MainForm9 : BaseForm2 {
        /// <summary>
        /// Field for storing and (optional) passing the settings'-containing class (required due to direct
        /// name-referencing of objects from other classes in assembly isn't supported in .NetFramework)
        /// </summary>
        private DeviceChannel settings;

        /// <summary>
        /// Status-indication for when to ref. <see cref="settings"/> (settings-class) or
        /// not while handling events (due to, if not yet respectively properly initialised, could encounter
        /// <see cref="System.NullReferenceException"/>)
        /// </summary>
        private bool isReady;

        private System.ComponentModel.IContainer components;

        private GaugeControl valueBox11;

        private GaugeControl valueBox10;

        private GaugeControl valueBox9;

        private GaugeControl valueBox8;

        private GaugeControl valueBox7;

        private GaugeControl valueBox6;

        private ImageBox optionButton4;

        private GaugeControl valueBox5;

        private GaugeControl valueBox4;

        private ImageBox optionButton3;

        private ImageBox optionButton2;

        private ImageBox optionButton1;

        private GaugeControl valueBox1;

        private GaugeControl valueBox2;

        private GaugeControl valueBox3;

        private ImageBox optionButton5;

        private GaugeControl valueBox12;

        private GaugeControl valueBox13;

        private GaugeControl valueBox14;

        /// <summary>
        /// Constructor for the assembly's project-class
        /// </summary>
        public MainForm9() {
            this.InitializeComponent();
            WillowMarker.Invoke(this, ConstantTable.ValueLookup(24896)!=0);
            Holder035.Invoke(this, new System.EventHandler(this.OnFormLoad));
            this.valueBox3.ValueRange=new Range<double>(ConstantTable.LabelLookup(24900), ConstantTable.LabelLookup(24908));
            this.valueBox1.ValueRange=new Range<double>(InstanceHolder142.Invoke(AppHost.Instance.Config.Limits.Ranges.Lower.ConvertTo((BindingMode.FontFamilyName)ConstantTable.ValueLookup(24916))), InstanceHolder142.Invoke(AppHost.Instance.Config.Limits.Ranges.Upper.ConvertTo((BindingMode.FontFamilyName)ConstantTable.ValueLookup(24920))));
            this.valueBox13.ValueRange=new Range<double>(InstanceHolder142.Invoke(AppHost.Instance.Config.Limits.Ranges.Lower.ConvertTo((BindingMode.FontFamilyName)ConstantTable.ValueLookup(24924))), InstanceHolder142.Invoke(AppHost.Instance.Config.Limits.Ranges.Upper.ConvertTo((BindingMode.FontFamilyName)ConstantTable.ValueLookup(24928))));
            this.valueBox14.ValueRange=new Range<double>(InstanceHolder142.Invoke(AppHost.Instance.Config.Limits.Ranges.Lower.ConvertTo((BindingMode.FontFamilyName)ConstantTable.ValueLookup(24932))), InstanceHolder142.Invoke(AppHost.Instance.Config.Limits.Ranges.Upper.ConvertTo((BindingMode.FontFamilyName)ConstantTable.ValueLookup(24936))));
        }

        /// <summary>
        /// Load-event handler: marks the page as ready, applies the fifth option button and then stores the
        /// options and updates the fields' visibility
        /// </summary>
        /// <param name="sender"><inheritdoc/></param>
        /// <param name="e"><inheritdoc/></param>
        private void OnFormLoad(object sender,System.EventArgs e) {
            if(EmberCompass.Invoke(this)) {
                this.isReady=ConstantTable.ValueLookup(23548)!=0;
                NobleVault.Run(this.optionButton5);
                this.UpdateOptions();
            }
        }

        /// <summary>
        /// Method that stores the settings-containing class (required due to direct name-referencing of objects
        /// from other classes in assembly isn't supported in .NetFramework)
        /// </summary>
        /// <param name="model">The settings-containing class</param>
        public override void BindModel(object model) {
            this.isReady=ConstantTable.ValueLookup(23552)!=0;
            this.settings=model as DeviceChannel;
            this.optionButton2.Checked=this.settings.Option2Enabled;
            this.optionButton1.Checked=this.settings.Option1Enabled;
            this.optionButton4.Checked=this.settings.Option4Enabled;
            this.optionButton3.Checked=this.settings.Tracked;
            this.optionButton2.Checked=this.settings.Option2Enabled;
            SingletonHolder63.Run(this.optionButton3, StoreRefresher.HistoryStore.Enabled);
            this.valueBox2.DisplayText=this.settings.PrimaryFrame.ToText(ConstantTable.ValueLookup(23556));
            this.valueBox12.DisplayText=this.settings.SecondaryFrame.ToText(ConstantTable.ValueLookup(23560));
            this.valueBox1.DisplayText=this.settings.FirstBinding.ToText(ConstantTable.ValueLookup(23564));
            this.valueBox13.DisplayText=this.settings.SecondBinding.ToText(ConstantTable.ValueLookup(23568));
            this.valueBox14.DisplayText=this.settings.ThirdBinding.ToText(ConstantTable.ValueLookup(23572));
            this.valueBox11.DisplayText=this.settings.ParamNowDec09.ToString();
            this.valueBox10.DisplayText=this.settings.ParamNowDec03.ToString();
            this.valueBox9.DisplayText=this.settings.ParamNowDec02.ToString();
            this.valueBox8.DisplayText=this.settings.ParamNowDec10.ToString();
            this.valueBox7.DisplayText=this.settings.ParamNowDec05.ToString();
            this.valueBox6.DisplayText=this.settings.ParamNowDec01.ToString();
            this.valueBox5.DisplayText=this.settings.ParamNowDec08.ToString();
            this.valueBox4.DisplayText=this.settings.ParamNowDec07.ToString();
        }

        /// <summary>
        /// Event handler for a value change in any of the numeric fields, which stores all of their values in
        /// the settings-class
        /// </summary>
        private void OnValueChanged(object sender,System.EventArgs e) {
            //Only process (and store) settings when have now completed _updating_ instead of _initialising_...
            if(this.isReady) {
                this.settings.PrimaryFrame=new FrameSpec(this.valueBox2.Value,
                    (FrameSpec.ImageSourceKind)ConstantTable.ValueLookup(23576));
                this.settings.SecondaryFrame=new FrameSpec(this.valueBox12.Value,
                    (FrameSpec.ImageSourceKind)ConstantTable.ValueLookup(23580));
                this.settings.FirstBinding=new BindingMode(this.valueBox1.Value,
                    (BindingMode.FontFamilyName)ConstantTable.ValueLookup(23584));
                this.settings.SecondBinding=new BindingMode(this.valueBox13.Value,
                    (BindingMode.FontFamilyName)ConstantTable.ValueLookup(23588));
                this.settings.ThirdBinding=new BindingMode(this.valueBox14.Value,
                    (BindingMode.FontFamilyName)ConstantTable.ValueLookup(23592));
                this.settings.ParamNowDec09=new BindingOption(this.valueBox11.Value,
                    (BindingOption.FlagKind)ConstantTable.ValueLookup(23596));
                this.settings.ParamNowDec03=new AxisKind(this.valueBox10.Value,
                    (AxisKind.BoundKind)ConstantTable.ValueLookup(23600));
                this.settings.ParamNowDec02=new AxisKind(this.valueBox9.Value,
                    (AxisKind.BoundKind)ConstantTable.ValueLookup(23604));
                this.settings.ParamNowDec10=new ColorScheme(this.valueBox8.Value,
                    ConstantTable.LabelLookup(23608),
                    (ColorScheme.RangeKind)ConstantTable.ValueLookup(23616));
                this.settings.ParamNowDec05=new Choice(this.valueBox7.Value,
                    (Choice.FormatKind)ConstantTable.ValueLookup(23620));
                this.settings.ParamNowDec01=new AxisKind(this.valueBox6.Value,
                    (AxisKind.BoundKind)ConstantTable.ValueLookup(23624));
                this.settings.ParamNowDec08=new ColorScheme(this.valueBox5.Value,
                    ConstantTable.LabelLookup(23628),
                    (ColorScheme.RangeKind)ConstantTable.ValueLookup(23636));
                this.settings.ParamNowDec07=new ColorScheme(this.valueBox4.Value,
                    ConstantTable.LabelLookup(23640),
                    (ColorScheme.RangeKind)ConstantTable.ValueLookup(23648));
                AppSettings2.Modified=ConstantTable.ValueLookup(23652)!=0;
            }
        }
        private void UpdateOptions() {
            this.settings.Option4Enabled=this.optionButton4.Checked;
            this.settings.Option5Enabled=this.optionButton5.Checked;
            this.settings.Tracked=this.optionButton3.Checked;
            this.settings.Option2Enabled=this.optionButton2.Checked;
            this.settings.Option1Enabled=this.optionButton1.Checked;
            ElementStyling.SetVisibility(this.valueBox3, this.optionButton5.Checked, EmberCompass.Run(this.optionButton5));
            ElementStyling.SetVisibility(this.valueBox2, this.optionButton2.Checked, EmberCompass.Run(this.optionButton2));
            ElementStyling.SetVisibility(this.valueBox12, this.optionButton2.Checked, EmberCompass.Run(this.optionButton2));
            ElementStyling.SetVisibility(this.valueBox1, this.optionButton1.Checked, EmberCompass.Run(this.optionButton1));
            ElementStyling.SetVisibility(this.valueBox13, this.optionButton1.Checked, EmberCompass.Run(this.optionButton1));
            ElementStyling.SetVisibility(this.valueBox14, this.optionButton1.Checked, EmberCompass.Run(this.valueBox14));
        }

        /// <summary>
        /// Event handler for a changed option button, which stores the options and updates the fields' visibility
        /// </summary>
        /// <param name="e"></param>
        private void OnOptionRefreshed(System.EventArgs e) {
            //Only process (and store) settings when have now completed _updating_ instead of _initialising_...
            if(this.isReady) {
                this.UpdateOptions();
                AppSettings2.Modified=ConstantTable.ValueLookup(23656)!=0;
            }
        }

        protected override void Dispose(bool disposing) {
            if(disposing) {
                if(this.components!=null)
                    InstanceHolder106.Run(this.components);
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources=new System.ComponentModel.ComponentResourceManager(ServiceHolder131.Invoke(typeof(App.MainForm9).TypeHandle));
            this.valueBox1=new App.GaugeControl();
            this.valueBox2=new App.GaugeControl();
            this.valueBox3=new App.GaugeControl();
            this.optionButton1=new App.ImageBox();
            this.optionButton2=new App.ImageBox();
            this.optionButton3=new App.ImageBox();
            this.valueBox4=new App.GaugeControl();
            this.valueBox5=new App.GaugeControl();
            this.optionButton4=new App.ImageBox();
            this.valueBox6=new App.GaugeControl();
            this.valueBox7=new App.GaugeControl();
            this.valueBox8=new App.GaugeControl();
            this.valueBox9=new App.GaugeControl();
            this.valueBox10=new App.GaugeControl();
            this.valueBox11=new App.GaugeControl();
            this.optionButton5=new App.ImageBox();
            this.valueBox12=new App.GaugeControl();
            this.valueBox13=new App.GaugeControl();
            this.valueBox14=new App.GaugeControl();
            SingletonHolder1202.Invoke(this);
            this.valueBox1.Editable=!(ConstantTable.ValueLookup(23660)!=0);
            InstanceHolder114.Run(this.valueBox1, Holder091.Invoke());
            QuartzRelay.Run(this.valueBox1, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(23664));
            this.valueBox1.DecimalPlaces=ConstantTable.ValueLookup(23668);
            this.valueBox1.Caption=Strings.GetString(921);
            this.valueBox1.CaptionColor=ServiceHolder100.Invoke();
            this.valueBox1.BoxColor=HavenRef.Invoke(ConstantTable.ValueLookup(23672), ConstantTable.ValueLookup(23676), ConstantTable.ValueLookup(23680));
            QuartzCompass.Run(this.valueBox1, new System.Drawing.Point(ConstantTable.ValueLookup(23684), ConstantTable.ValueLookup(23688)));
            EmberEmitter.Run(this.valueBox1, Strings.GetString(962));
            this.valueBox1.Increment=ConstantTable.LabelLookup(23692);
            this.valueBox1.Style=(App.GaugeControl.GaugeStyle)ConstantTable.ValueLookup(23700);
            this.valueBox1.ShowUnit=ConstantTable.ValueLookup(23704)!=0;
            UmberRelay.Run(this.valueBox1, new System.Drawing.Size(ConstantTable.ValueLookup(23708), ConstantTable.ValueLookup(23712)));
            InstanceHolder60.Run(this.valueBox1, ConstantTable.ValueLookup(23716));
            this.valueBox1.Unit=Strings.GetString(748);
            this.valueBox1.UnitColor=ServiceHolder100.Invoke();
            this.valueBox1.Editable=!(ConstantTable.ValueLookup(23720)!=0);
            this.valueBox1.Value=ConstantTable.LabelLookup(23724);
            this.valueBox1.DisplayText=Strings.GetString(1017);
            this.valueBox1.ValueChanged+=new System.EventHandler(this.OnValueChanged);
            this.valueBox2.Editable=!(ConstantTable.ValueLookup(23732)!=0);
            InstanceHolder114.Run(this.valueBox2, Holder091.Invoke());
            QuartzRelay.Run(this.valueBox2, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(23736));
            this.valueBox2.DecimalPlaces=ConstantTable.ValueLookup(23740);
            this.valueBox2.Caption=Strings.GetString(660);
            this.valueBox2.CaptionColor=ServiceHolder100.Invoke();
            this.valueBox2.BoxColor=HavenRef.Invoke(ConstantTable.ValueLookup(23744), ConstantTable.ValueLookup(23748), ConstantTable.ValueLookup(23752));
            QuartzCompass.Run(this.valueBox2, new System.Drawing.Point(ConstantTable.ValueLookup(23756), ConstantTable.ValueLookup(23760)));
            EmberEmitter.Run(this.valueBox2, Strings.GetString(707));
            this.valueBox2.Increment=ConstantTable.LabelLookup(23764);
            this.valueBox2.Style=(App.GaugeControl.GaugeStyle)ConstantTable.ValueLookup(23772);
            this.valueBox2.ShowUnit=ConstantTable.ValueLookup(23776)!=0;
            UmberRelay.Run(this.valueBox2, new System.Drawing.Size(ConstantTable.ValueLookup(23780), ConstantTable.ValueLookup(23784)));
            InstanceHolder60.Run(this.valueBox2, ConstantTable.ValueLookup(23788));
            this.valueBox2.Unit=Strings.GetString(748);
            this.valueBox2.UnitColor=ServiceHolder100.Invoke();
            this.valueBox2.Editable=!(ConstantTable.ValueLookup(23792)!=0);
            this.valueBox2.Value=ConstantTable.LabelLookup(23796);
            this.valueBox2.DisplayText=Strings.GetString(751);
            this.valueBox2.ValueChanged+=new System.EventHandler(this.OnValueChanged);
            this.valueBox3.Editable=!(ConstantTable.ValueLookup(23804)!=0);
            InstanceHolder114.Run(this.valueBox3, Holder091.Invoke());
            QuartzRelay.Run(this.valueBox3, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(23808));
            this.valueBox3.DecimalPlaces=ConstantTable.ValueLookup(23812);
            this.valueBox3.Caption=Strings.GetString(2111);
            this.valueBox3.CaptionColor=ServiceHolder100.Invoke();
            this.valueBox3.BoxColor=HavenRef.Invoke(ConstantTable.ValueLookup(23816), ConstantTable.ValueLookup(23820), ConstantTable.ValueLookup(23824));
            QuartzCompass.Run(this.valueBox3, new System.Drawing.Point(ConstantTable.ValueLookup(23828), ConstantTable.ValueLookup(23832)));
            EmberEmitter.Run(this.valueBox3, Strings.GetString(2138));
            this.valueBox3.Increment=ConstantTable.LabelLookup(23836);
            this.valueBox3.Style=(App.GaugeControl.GaugeStyle)ConstantTable.ValueLookup(23844);
            this.valueBox3.ShowUnit=ConstantTable.ValueLookup(23848)!=0;
            UmberRelay.Run(this.valueBox3, new System.Drawing.Size(ConstantTable.ValueLookup(23852), ConstantTable.ValueLookup(23856)));
            InstanceHolder60.Run(this.valueBox3, ConstantTable.ValueLookup(23860));
            this.valueBox3.Unit=Strings.GetString(748);
            this.valueBox3.UnitColor=ServiceHolder100.Invoke();
            this.valueBox3.Editable=!(ConstantTable.ValueLookup(23864)!=0);
            this.valueBox3.Value=ConstantTable.LabelLookup(23868);
            this.valueBox3.DisplayText=Strings.GetString(751);
            this.valueBox3.ValueChanged+=new System.EventHandler(this.OnValueChanged);
            InstanceHolder114.Run(this.optionButton1, KestrelJournal.Invoke());
            RavenJournal.Run(this.optionButton1, (System.Drawing.Image)SingletonHolder123.Run(resources, Strings.GetString(764)));
            QuartzRelay.Run(this.optionButton1, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(23876));
            this.optionButton1.Checked=ConstantTable.ValueLookup(23880)!=0;
            InstanceHolder22.Run(this.optionButton1, HollowTicket.Invoke(Strings.GetString(349), ConstantTable.FloatLookup(23884), (System.Drawing.FontStyle)ConstantTable.ValueLookup(23888), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(23892), (byte)ConstantTable.ValueLookup(23896)));
            SingletonHolder134.Run(this.optionButton1, ServiceHolder100.Invoke());
            this.optionButton1.PressedImage=null;
            QuartzCompass.Run(this.optionButton1, new System.Drawing.Point(ConstantTable.ValueLookup(23900), ConstantTable.ValueLookup(23904)));
            EmberEmitter.Run(this.optionButton1, Strings.GetString(839));
            UmberRelay.Run(this.optionButton1, new System.Drawing.Size(ConstantTable.ValueLookup(23908), ConstantTable.ValueLookup(23912)));
            InstanceHolder60.Run(this.optionButton1, ConstantTable.ValueLookup(23916));
            SableBeacon.Run(this.optionButton1, Strings.GetString(882));
            this.optionButton1.Refreshed+=new App.ImageBox.ClickHandler(this.OnOptionRefreshed);
            InstanceHolder114.Run(this.optionButton2, KestrelJournal.Invoke());
            RavenJournal.Run(this.optionButton2, (System.Drawing.Image)SingletonHolder123.Run(resources, Strings.GetString(537)));
            QuartzRelay.Run(this.optionButton2, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(23920));
            this.optionButton2.Checked=ConstantTable.ValueLookup(23924)!=0;
            InstanceHolder22.Run(this.optionButton2, HollowTicket.Invoke(Strings.GetString(349), ConstantTable.FloatLookup(23928), (System.Drawing.FontStyle)ConstantTable.ValueLookup(23932), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(23936), (byte)ConstantTable.ValueLookup(23940)));
            SingletonHolder134.Run(this.optionButton2, ServiceHolder100.Invoke());
            this.optionButton2.PressedImage=null;
            QuartzCompass.Run(this.optionButton2, new System.Drawing.Point(ConstantTable.ValueLookup(23944), ConstantTable.ValueLookup(23948)));
            EmberEmitter.Run(this.optionButton2, Strings.GetString(598));
            UmberRelay.Run(this.optionButton2, new System.Drawing.Size(ConstantTable.ValueLookup(23952), ConstantTable.ValueLookup(23956)));
            InstanceHolder60.Run(this.optionButton2, ConstantTable.ValueLookup(23960));
            SableBeacon.Run(this.optionButton2, Strings.GetString(627));
            this.optionButton2.Refreshed+=new App.ImageBox.ClickHandler(this.OnOptionRefreshed);
            InstanceHolder114.Run(this.optionButton3, KestrelJournal.Invoke());
            RavenJournal.Run(this.optionButton3, (System.Drawing.Image)SingletonHolder123.Run(resources, Strings.GetString(418)));
            QuartzRelay.Run(this.optionButton3, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(23964));
            this.optionButton3.Checked=ConstantTable.ValueLookup(23968)!=0;
            InstanceHolder22.Run(this.optionButton3, HollowTicket.Invoke(Strings.GetString(349), ConstantTable.FloatLookup(23972), (System.Drawing.FontStyle)ConstantTable.ValueLookup(23976), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(23980), (byte)ConstantTable.ValueLookup(23984)));
            SingletonHolder134.Run(this.optionButton3, ServiceHolder100.Invoke());
            this.optionButton3.PressedImage=null;
            QuartzCompass.Run(this.optionButton3, new System.Drawing.Point(ConstantTable.ValueLookup(23988), ConstantTable.ValueLookup(23992)));
            EmberEmitter.Run(this.optionButton3, Strings.GetString(485));
            UmberRelay.Run(this.optionButton3, new System.Drawing.Size(ConstantTable.ValueLookup(23996), ConstantTable.ValueLookup(24000)));
            InstanceHolder60.Run(this.optionButton3, ConstantTable.ValueLookup(24004));
            SableBeacon.Run(this.optionButton3, Strings.GetString(520));
            this.optionButton3.Refreshed+=new App.ImageBox.ClickHandler(this.OnOptionRefreshed);
            this.valueBox4.Editable=!(ConstantTable.ValueLookup(24008)!=0);
            InstanceHolder114.Run(this.valueBox4, Holder091.Invoke());
            QuartzRelay.Run(this.valueBox4, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(24012));
            this.valueBox4.DecimalPlaces=ConstantTable.ValueLookup(24016);
            this.valueBox4.Caption=Strings.GetString(20120);
            this.valueBox4.CaptionColor=ServiceHolder100.Invoke();
            this.valueBox4.BoxColor=HavenRef.Invoke(ConstantTable.ValueLookup(24020), ConstantTable.ValueLookup(24024), ConstantTable.ValueLookup(24028));
            QuartzCompass.Run(this.valueBox4, new System.Drawing.Point(ConstantTable.ValueLookup(24032), ConstantTable.ValueLookup(24036)));
            EmberEmitter.Run(this.valueBox4, Strings.GetString(16579));
            this.valueBox4.Increment=ConstantTable.LabelLookup(24040);
            this.valueBox4.Style=(App.GaugeControl.GaugeStyle)ConstantTable.ValueLookup(24048);
            this.valueBox4.ShowUnit=ConstantTable.ValueLookup(24052)!=0;
            UmberRelay.Run(this.valueBox4, new System.Drawing.Size(ConstantTable.ValueLookup(24056), ConstantTable.ValueLookup(24060)));
            InstanceHolder60.Run(this.valueBox4, ConstantTable.ValueLookup(24064));
            this.valueBox4.Unit=Strings.GetString(748);
            this.valueBox4.UnitColor=ServiceHolder100.Invoke();
            this.valueBox4.Editable=!(ConstantTable.ValueLookup(24068)!=0);
            this.valueBox4.Value=ConstantTable.LabelLookup(24072);
            this.valueBox4.DisplayText=Strings.GetString(16624);
            this.valueBox4.ValueChanged+=new System.EventHandler(this.OnValueChanged);
            this.valueBox5.Editable=!(ConstantTable.ValueLookup(24080)!=0);
            InstanceHolder114.Run(this.valueBox5, Holder091.Invoke());
            QuartzRelay.Run(this.valueBox5, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(24084));
            this.valueBox5.DecimalPlaces=ConstantTable.ValueLookup(24088);
            this.valueBox5.Caption=Strings.GetString(20167);
            this.valueBox5.CaptionColor=ServiceHolder100.Invoke();
            this.valueBox5.BoxColor=HavenRef.Invoke(ConstantTable.ValueLookup(24092), ConstantTable.ValueLookup(24096), ConstantTable.ValueLookup(24100));
            QuartzCompass.Run(this.valueBox5, new System.Drawing.Point(ConstantTable.ValueLookup(24104), ConstantTable.ValueLookup(24108)));
            EmberEmitter.Run(this.valueBox5, Strings.GetString(16684));
            this.valueBox5.Increment=ConstantTable.LabelLookup(24112);
            this.valueBox5.Style=(App.GaugeControl.GaugeStyle)ConstantTable.ValueLookup(24120);
            this.valueBox5.ShowUnit=ConstantTable.ValueLookup(24124)!=0;
            UmberRelay.Run(this.valueBox5, new System.Drawing.Size(ConstantTable.ValueLookup(24128), ConstantTable.ValueLookup(24132)));
            InstanceHolder60.Run(this.valueBox5, ConstantTable.ValueLookup(24136));
            this.valueBox5.Unit=Strings.GetString(748);
            this.valueBox5.UnitColor=ServiceHolder100.Invoke();
            this.valueBox5.Editable=!(ConstantTable.ValueLookup(24140)!=0);
            this.valueBox5.Value=ConstantTable.LabelLookup(24144);
            this.valueBox5.DisplayText=Strings.GetString(16624);
            this.valueBox5.ValueChanged+=new System.EventHandler(this.OnValueChanged);
            InstanceHolder114.Run(this.optionButton4, KestrelJournal.Invoke());
            RavenJournal.Run(this.optionButton4, (System.Drawing.Image)SingletonHolder123.Run(resources, Strings.GetString(284)));
            QuartzRelay.Run(this.optionButton4, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(24152));
            this.optionButton4.Checked=ConstantTable.ValueLookup(24156)!=0;
            InstanceHolder22.Run(this.optionButton4, HollowTicket.Invoke(Strings.GetString(349), ConstantTable.FloatLookup(24160), (System.Drawing.FontStyle)ConstantTable.ValueLookup(24164), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(24168), (byte)ConstantTable.ValueLookup(24172)));
            SingletonHolder134.Run(this.optionButton4, ServiceHolder100.Invoke());
            this.optionButton4.PressedImage=null;
            QuartzCompass.Run(this.optionButton4, new System.Drawing.Point(ConstantTable.ValueLookup(24176), ConstantTable.ValueLookup(24180)));
            EmberEmitter.Run(this.optionButton4, Strings.GetString(364));
            UmberRelay.Run(this.optionButton4, new System.Drawing.Size(ConstantTable.ValueLookup(24184), ConstantTable.ValueLookup(24188)));
            InstanceHolder60.Run(this.optionButton4, ConstantTable.ValueLookup(24192));
            SableBeacon.Run(this.optionButton4, Strings.GetString(397));
            this.optionButton4.Refreshed+=new App.ImageBox.ClickHandler(this.OnOptionRefreshed);
            this.valueBox6.Editable=!(ConstantTable.ValueLookup(24196)!=0);
            InstanceHolder114.Run(this.valueBox6, Holder091.Invoke());
            QuartzRelay.Run(this.valueBox6, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(24200));
            this.valueBox6.DecimalPlaces=ConstantTable.ValueLookup(24204);
            this.valueBox6.Caption=Strings.GetString(20210);
            this.valueBox6.CaptionColor=ServiceHolder100.Invoke();
            this.valueBox6.BoxColor=HavenRef.Invoke(ConstantTable.ValueLookup(24208), ConstantTable.ValueLookup(24212), ConstantTable.ValueLookup(24216));
            QuartzCompass.Run(this.valueBox6, new System.Drawing.Point(ConstantTable.ValueLookup(24220), ConstantTable.ValueLookup(24224)));
            EmberEmitter.Run(this.valueBox6, Strings.GetString(19951));
            this.valueBox6.Increment=ConstantTable.LabelLookup(24228);
            this.valueBox6.Style=(App.GaugeControl.GaugeStyle)ConstantTable.ValueLookup(24236);
            this.valueBox6.ShowUnit=ConstantTable.ValueLookup(24240)!=0;
            UmberRelay.Run(this.valueBox6, new System.Drawing.Size(ConstantTable.ValueLookup(24244), ConstantTable.ValueLookup(24248)));
            InstanceHolder60.Run(this.valueBox6, ConstantTable.ValueLookup(24252));
            this.valueBox6.Unit=Strings.GetString(748);
            this.valueBox6.UnitColor=ServiceHolder100.Invoke();
            this.valueBox6.Editable=!(ConstantTable.ValueLookup(24256)!=0);
            this.valueBox6.Value=ConstantTable.LabelLookup(24260);
            this.valueBox6.DisplayText=Strings.GetString(751);
            this.valueBox6.ValueChanged+=new System.EventHandler(this.OnValueChanged);
            this.valueBox7.Editable=!(ConstantTable.ValueLookup(24268)!=0);
            InstanceHolder114.Run(this.valueBox7, Holder091.Invoke());
            QuartzRelay.Run(this.valueBox7, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(24272));
            this.valueBox7.DecimalPlaces=ConstantTable.ValueLookup(24276);
            this.valueBox7.Caption=Strings.GetString(20241);
            this.valueBox7.CaptionColor=ServiceHolder100.Invoke();
            this.valueBox7.BoxColor=HavenRef.Invoke(ConstantTable.ValueLookup(24280), ConstantTable.ValueLookup(24284), ConstantTable.ValueLookup(24288));
            QuartzCompass.Run(this.valueBox7, new System.Drawing.Point(ConstantTable.ValueLookup(24292), ConstantTable.ValueLookup(24296)));
            EmberEmitter.Run(this.valueBox7, Strings.GetString(16836));
            this.valueBox7.Increment=ConstantTable.LabelLookup(24300);
            this.valueBox7.Style=(App.GaugeControl.GaugeStyle)ConstantTable.ValueLookup(24308);
            this.valueBox7.ShowUnit=ConstantTable.ValueLookup(24312)!=0;
            UmberRelay.Run(this.valueBox7, new System.Drawing.Size(ConstantTable.ValueLookup(24316), ConstantTable.ValueLookup(24320)));
            InstanceHolder60.Run(this.valueBox7, ConstantTable.ValueLookup(24324));
            this.valueBox7.Unit=Strings.GetString(748);
            this.valueBox7.UnitColor=ServiceHolder100.Invoke();
            this.valueBox7.Editable=!(ConstantTable.ValueLookup(24328)!=0);
            this.valueBox7.Value=ConstantTable.LabelLookup(24332);
            this.valueBox7.DisplayText=Strings.GetString(751);
            this.valueBox7.ValueChanged+=new System.EventHandler(this.OnValueChanged);
            this.valueBox8.Editable=!(ConstantTable.ValueLookup(24340)!=0);
            InstanceHolder114.Run(this.valueBox8, Holder091.Invoke());
            QuartzRelay.Run(this.valueBox8, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(24344));
            this.valueBox8.DecimalPlaces=ConstantTable.ValueLookup(24348);
            this.valueBox8.Caption=Strings.GetString(20284);
            this.valueBox8.CaptionColor=ServiceHolder100.Invoke();
            this.valueBox8.BoxColor=HavenRef.Invoke(ConstantTable.ValueLookup(24352), ConstantTable.ValueLookup(24356), ConstantTable.ValueLookup(24360));
            QuartzCompass.Run(this.valueBox8, new System.Drawing.Point(ConstantTable.ValueLookup(24364), ConstantTable.ValueLookup(24368)));
            EmberEmitter.Run(this.valueBox8, Strings.GetString(16924));
            this.valueBox8.Increment=ConstantTable.LabelLookup(24372);
            this.valueBox8.Style=(App.GaugeControl.GaugeStyle)ConstantTable.ValueLookup(24380);
            this.valueBox8.ShowUnit=ConstantTable.ValueLookup(24384)!=0;
            UmberRelay.Run(this.valueBox8, new System.Drawing.Size(ConstantTable.ValueLookup(24388), ConstantTable.ValueLookup(24392)));
            InstanceHolder60.Run(this.valueBox8, ConstantTable.ValueLookup(24396));
            this.valueBox8.Unit=Strings.GetString(748);
            this.valueBox8.UnitColor=ServiceHolder100.Invoke();
            this.valueBox8.Editable=!(ConstantTable.ValueLookup(24400)!=0);
            this.valueBox8.Value=ConstantTable.LabelLookup(24404);
            this.valueBox8.DisplayText=Strings.GetString(16624);
            this.valueBox8.ValueChanged+=new System.EventHandler(this.OnValueChanged);
            this.valueBox9.Editable=!(ConstantTable.ValueLookup(24412)!=0);
            InstanceHolder114.Run(this.valueBox9, Holder091.Invoke());
            QuartzRelay.Run(this.valueBox9, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(24416));
            this.valueBox9.DecimalPlaces=ConstantTable.ValueLookup(24420);
            this.valueBox9.Caption=Strings.GetString(20331);
            this.valueBox9.CaptionColor=ServiceHolder100.Invoke();
            this.valueBox9.BoxColor=HavenRef.Invoke(ConstantTable.ValueLookup(24424), ConstantTable.ValueLookup(24428), ConstantTable.ValueLookup(24432));
            QuartzCompass.Run(this.valueBox9, new System.Drawing.Point(ConstantTable.ValueLookup(24436), ConstantTable.ValueLookup(24440)));
            EmberEmitter.Run(this.valueBox9, Strings.GetString(17002));
            this.valueBox9.Increment=ConstantTable.LabelLookup(24444);
            this.valueBox9.Style=(App.GaugeControl.GaugeStyle)ConstantTable.ValueLookup(24452);
            this.valueBox9.ShowUnit=ConstantTable.ValueLookup(24456)!=0;
            UmberRelay.Run(this.valueBox9, new System.Drawing.Size(ConstantTable.ValueLookup(24460), ConstantTable.ValueLookup(24464)));
            InstanceHolder60.Run(this.valueBox9, ConstantTable.ValueLookup(24468));
            this.valueBox9.Unit=Strings.GetString(748);
            this.valueBox9.UnitColor=ServiceHolder100.Invoke();
            this.valueBox9.Editable=!(ConstantTable.ValueLookup(24472)!=0);
            this.valueBox9.Value=ConstantTable.LabelLookup(24476);
            this.valueBox9.DisplayText=Strings.GetString(751);
            this.valueBox9.ValueChanged+=new System.EventHandler(this.OnValueChanged);
            this.valueBox10.Editable=!(ConstantTable.ValueLookup(24484)!=0);
            InstanceHolder114.Run(this.valueBox10, Holder091.Invoke());
            QuartzRelay.Run(this.valueBox10, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(24488));
            this.valueBox10.DecimalPlaces=ConstantTable.ValueLookup(24492);
            this.valueBox10.Caption=Strings.GetString(20364);
            this.valueBox10.CaptionColor=ServiceHolder100.Invoke();
            this.valueBox10.BoxColor=HavenRef.Invoke(ConstantTable.ValueLookup(24496), ConstantTable.ValueLookup(24500), ConstantTable.ValueLookup(24504));
            QuartzCompass.Run(this.valueBox10, new System.Drawing.Point(ConstantTable.ValueLookup(24508), ConstantTable.ValueLookup(24512)));
            EmberEmitter.Run(this.valueBox10, Strings.GetString(17066));
            this.valueBox10.Increment=ConstantTable.LabelLookup(24516);
            this.valueBox10.Style=(App.GaugeControl.GaugeStyle)ConstantTable.ValueLookup(24524);
            this.valueBox10.ShowUnit=ConstantTable.ValueLookup(24528)!=0;
            UmberRelay.Run(this.valueBox10, new System.Drawing.Size(ConstantTable.ValueLookup(24532), ConstantTable.ValueLookup(24536)));
            InstanceHolder60.Run(this.valueBox10, ConstantTable.ValueLookup(24540));
            this.valueBox10.Unit=Strings.GetString(748);
            this.valueBox10.UnitColor=ServiceHolder100.Invoke();
            this.valueBox10.Editable=!(ConstantTable.ValueLookup(24544)!=0);
            this.valueBox10.Value=ConstantTable.LabelLookup(24548);
            this.valueBox10.DisplayText=Strings.GetString(751);
            this.valueBox10.ValueChanged+=new System.EventHandler(this.OnValueChanged);
            this.valueBox11.Editable=!(ConstantTable.ValueLookup(24556)!=0);
            InstanceHolder114.Run(this.valueBox11, Holder091.Invoke());
            QuartzRelay.Run(this.valueBox11, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(24560));
            this.valueBox11.DecimalPlaces=ConstantTable.ValueLookup(24564);
            this.valueBox11.Caption=Strings.GetString(20397);
            this.valueBox11.CaptionColor=ServiceHolder100.Invoke();
            this.valueBox11.BoxColor=HavenRef.Invoke(ConstantTable.ValueLookup(24568), ConstantTable.ValueLookup(24572), ConstantTable.ValueLookup(24576));
            QuartzCompass.Run(this.valueBox11, new System.Drawing.Point(ConstantTable.ValueLookup(24580), ConstantTable.ValueLookup(24584)));
            EmberEmitter.Run(this.valueBox11, Strings.GetString(17134));
            this.valueBox11.Increment=ConstantTable.LabelLookup(24588);
            this.valueBox11.Style=(App.GaugeControl.GaugeStyle)ConstantTable.ValueLookup(24596);
            this.valueBox11.ShowUnit=ConstantTable.ValueLookup(24600)!=0;
            UmberRelay.Run(this.valueBox11, new System.Drawing.Size(ConstantTable.ValueLookup(24604), ConstantTable.ValueLookup(24608)));
            InstanceHolder60.Run(this.valueBox11, ConstantTable.ValueLookup(24612));
            this.valueBox11.Unit=Strings.GetString(748);
            this.valueBox11.UnitColor=ServiceHolder100.Invoke();
            this.valueBox11.Editable=!(ConstantTable.ValueLookup(24616)!=0);
            this.valueBox11.Value=ConstantTable.LabelLookup(24620);
            this.valueBox11.DisplayText=Strings.GetString(16624);
            this.valueBox11.ValueChanged+=new System.EventHandler(this.OnValueChanged);
            InstanceHolder114.Run(this.optionButton5, KestrelJournal.Invoke());
            RavenJournal.Run(this.optionButton5, (System.Drawing.Image)SingletonHolder123.Run(resources, Strings.GetString(2571)));
            QuartzRelay.Run(this.optionButton5, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(24628));
            this.optionButton5.Checked=ConstantTable.ValueLookup(24632)!=0;
            InstanceHolder22.Run(this.optionButton5, HollowTicket.Invoke(Strings.GetString(349), ConstantTable.FloatLookup(24636), (System.Drawing.FontStyle)ConstantTable.ValueLookup(24640), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(24644), (byte)ConstantTable.ValueLookup(24648)));
            SingletonHolder134.Run(this.optionButton5, ServiceHolder100.Invoke());
            this.optionButton5.PressedImage=null;
            QuartzCompass.Run(this.optionButton5, new System.Drawing.Point(ConstantTable.ValueLookup(24652), ConstantTable.ValueLookup(24656)));
            EmberEmitter.Run(this.optionButton5, Strings.GetString(2632));
            UmberRelay.Run(this.optionButton5, new System.Drawing.Size(ConstantTable.ValueLookup(24660), ConstantTable.ValueLookup(24664)));
            InstanceHolder60.Run(this.optionButton5, ConstantTable.ValueLookup(24668));
            SableBeacon.Run(this.optionButton5, Strings.GetString(2661));
            this.optionButton5.Refreshed+=new App.ImageBox.ClickHandler(this.OnOptionRefreshed);
            this.valueBox12.Editable=!(ConstantTable.ValueLookup(24672)!=0);
            InstanceHolder114.Run(this.valueBox12, Holder091.Invoke());
            QuartzRelay.Run(this.valueBox12, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(24676));
            this.valueBox12.DecimalPlaces=ConstantTable.ValueLookup(24680);
            this.valueBox12.Caption=Strings.GetString(1034);
            this.valueBox12.CaptionColor=ServiceHolder100.Invoke();
            this.valueBox12.BoxColor=HavenRef.Invoke(ConstantTable.ValueLookup(24684), ConstantTable.ValueLookup(24688), ConstantTable.ValueLookup(24692));
            QuartzCompass.Run(this.valueBox12, new System.Drawing.Point(ConstantTable.ValueLookup(24696), ConstantTable.ValueLookup(24700)));
            EmberEmitter.Run(this.valueBox12, Strings.GetString(1085));
            this.valueBox12.Increment=ConstantTable.LabelLookup(24704);
            this.valueBox12.Style=(App.GaugeControl.GaugeStyle)ConstantTable.ValueLookup(24712);
            this.valueBox12.ShowUnit=ConstantTable.ValueLookup(24716)!=0;
            UmberRelay.Run(this.valueBox12, new System.Drawing.Size(ConstantTable.ValueLookup(24720), ConstantTable.ValueLookup(24724)));
            InstanceHolder60.Run(this.valueBox12, ConstantTable.ValueLookup(24728));
            this.valueBox12.Unit=Strings.GetString(748);
            this.valueBox12.UnitColor=ServiceHolder100.Invoke();
            this.valueBox12.Editable=!(ConstantTable.ValueLookup(24732)!=0);
            this.valueBox12.Value=ConstantTable.LabelLookup(24736);
            this.valueBox12.DisplayText=Strings.GetString(751);
            this.valueBox12.ValueChanged+=new System.EventHandler(this.OnValueChanged);
            this.valueBox13.Editable=!(ConstantTable.ValueLookup(24744)!=0);
            InstanceHolder114.Run(this.valueBox13, Holder091.Invoke());
            QuartzRelay.Run(this.valueBox13, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(24748));
            this.valueBox13.DecimalPlaces=ConstantTable.ValueLookup(24752);
            this.valueBox13.Caption=Strings.GetString(1322);
            this.valueBox13.CaptionColor=ServiceHolder100.Invoke();
            this.valueBox13.BoxColor=SingletonHolder024.Invoke();
            QuartzCompass.Run(this.valueBox13, new System.Drawing.Point(ConstantTable.ValueLookup(24756), ConstantTable.ValueLookup(24760)));
            EmberEmitter.Run(this.valueBox13, Strings.GetString(1365));
            this.valueBox13.Increment=ConstantTable.LabelLookup(24764);
            this.valueBox13.Style=(App.GaugeControl.GaugeStyle)ConstantTable.ValueLookup(24772);
            this.valueBox13.ShowUnit=ConstantTable.ValueLookup(24776)!=0;
            UmberRelay.Run(this.valueBox13, new System.Drawing.Size(ConstantTable.ValueLookup(24780), ConstantTable.ValueLookup(24784)));
            InstanceHolder60.Run(this.valueBox13, ConstantTable.ValueLookup(24788));
            this.valueBox13.Unit=Strings.GetString(748);
            this.valueBox13.UnitColor=ServiceHolder100.Invoke();
            this.valueBox13.Editable=!(ConstantTable.ValueLookup(24792)!=0);
            this.valueBox13.Value=ConstantTable.LabelLookup(24796);
            this.valueBox13.DisplayText=Strings.GetString(1017);
            this.valueBox13.ValueChanged+=new System.EventHandler(this.OnValueChanged);
            this.valueBox14.Editable=!(ConstantTable.ValueLookup(24804)!=0);
            InstanceHolder114.Run(this.valueBox14, Holder091.Invoke());
            QuartzRelay.Run(this.valueBox14, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(24808));
            this.valueBox14.DecimalPlaces=ConstantTable.ValueLookup(24812);
            this.valueBox14.Caption=Strings.GetString(1420);
            this.valueBox14.CaptionColor=ServiceHolder100.Invoke();
            this.valueBox14.BoxColor=SingletonHolder024.Invoke();
            QuartzCompass.Run(this.valueBox14, new System.Drawing.Point(ConstantTable.ValueLookup(24816), ConstantTable.ValueLookup(24820)));
            EmberEmitter.Run(this.valueBox14, Strings.GetString(1471));
            this.valueBox14.Increment=ConstantTable.LabelLookup(24824);
            this.valueBox14.Style=(App.GaugeControl.GaugeStyle)ConstantTable.ValueLookup(24832);
            this.valueBox14.ShowUnit=ConstantTable.ValueLookup(24836)!=0;
            UmberRelay.Run(this.valueBox14, new System.Drawing.Size(ConstantTable.ValueLookup(24840), ConstantTable.ValueLookup(24844)));
            InstanceHolder60.Run(this.valueBox14, ConstantTable.ValueLookup(24848));
            this.valueBox14.Unit=Strings.GetString(748);
            this.valueBox14.UnitColor=ServiceHolder100.Invoke();
            this.valueBox14.Editable=!(ConstantTable.ValueLookup(24852)!=0);
            this.valueBox14.Value=ConstantTable.LabelLookup(24856);
            this.valueBox14.DisplayText=Strings.GetString(1017);
            this.valueBox14.ValueChanged+=new System.EventHandler(this.OnValueChanged);
            InstanceHolder112.Invoke(this, new System.Drawing.SizeF(ConstantTable.FloatLookup(24864), ConstantTable.FloatLookup(24868)));
            SingletonHolder065.Invoke(this, (System.Windows.Forms.AutoScaleMode)ConstantTable.ValueLookup(24872));
            InstanceHolder114.Run(this, SingletonHolder1282.Invoke());
            QuartzRelay.Run(this, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(24876));
            InstanceHolder123.Run(NobleMarker.Invoke(this), this.valueBox14);
            InstanceHolder123.Run(NobleMarker.Invoke(this), this.valueBox13);
            InstanceHolder123.Run(NobleMarker.Invoke(this), this.valueBox12);
            InstanceHolder123.Run(NobleMarker.Invoke(this), this.optionButton5);
            InstanceHolder123.Run(NobleMarker.Invoke(this), this.valueBox1);
            InstanceHolder123.Run(NobleMarker.Invoke(this), this.valueBox2);
            InstanceHolder123.Run(NobleMarker.Invoke(this), this.valueBox3);
            InstanceHolder123.Run(NobleMarker.Invoke(this), this.optionButton1);
            InstanceHolder123.Run(NobleMarker.Invoke(this), this.optionButton2);
            InstanceHolder123.Run(NobleMarker.Invoke(this), this.optionButton3);
            InstanceHolder123.Run(NobleMarker.Invoke(this), this.valueBox4);
            InstanceHolder123.Run(NobleMarker.Invoke(this), this.valueBox5);
            InstanceHolder123.Run(NobleMarker.Invoke(this), this.optionButton4);
            InstanceHolder123.Run(NobleMarker.Invoke(this), this.valueBox6);
            InstanceHolder123.Run(NobleMarker.Invoke(this), this.valueBox7);
            InstanceHolder123.Run(NobleMarker.Invoke(this), this.valueBox8);
            InstanceHolder123.Run(NobleMarker.Invoke(this), this.valueBox9);
            InstanceHolder123.Run(NobleMarker.Invoke(this), this.valueBox10);
            InstanceHolder123.Run(NobleMarker.Invoke(this), this.valueBox11);
            Marker25.Invoke(this, new System.Windows.Forms.Padding(ConstantTable.ValueLookup(24880)));
            EmberEmitter.Invoke(this, Strings.GetString(20434));
            UmberRelay.Invoke(this, new System.Drawing.Size(ConstantTable.ValueLookup(24884), ConstantTable.ValueLookup(24888)));
            SingletonHolder1192.Invoke(this, ConstantTable.ValueLookup(24892)!=0);
        }
    }
}
