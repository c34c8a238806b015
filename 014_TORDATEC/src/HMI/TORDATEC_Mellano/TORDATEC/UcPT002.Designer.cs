namespace App
{
	public sealed class DashboardForm2 : BaseForm2
    {
        private SessionState3 sessionState;
        private bool isReady;

        public DashboardForm2()
        {
            InitializeComponent();
            WillowMarker.Invoke(this, ConstantTable.ValueLookup(3136) != 0);
            Holder035.Invoke(this, new System.EventHandler(DashboardForm2_Load));
            auxiliaryGauge.ValueRange = new Range<double>(ConstantTable.LabelLookup(3140), ConstantTable.LabelLookup(3148));
            firstModeGauge.ValueRange = new Range<double>(InstanceHolder142.Invoke(AppHost.Current.Settings.Limits.ModeRange.Min.GetValue((BindingMode.FontFamilyName)ConstantTable.ValueLookup(3156))), InstanceHolder142.Invoke(AppHost.Current.Settings.Limits.ModeRange.Max.GetValue((BindingMode.FontFamilyName)ConstantTable.ValueLookup(3160))));
            secondModeGauge.ValueRange = new Range<double>(InstanceHolder142.Invoke(AppHost.Current.Settings.Limits.ModeRange.Min.GetValue((BindingMode.FontFamilyName)ConstantTable.ValueLookup(3164))), InstanceHolder142.Invoke(AppHost.Current.Settings.Limits.ModeRange.Max.GetValue((BindingMode.FontFamilyName)ConstantTable.ValueLookup(3168))));
            thirdModeGauge.ValueRange = new Range<double>(InstanceHolder142.Invoke(AppHost.Current.Settings.Limits.ModeRange.Min.GetValue((BindingMode.FontFamilyName)ConstantTable.ValueLookup(3172))), InstanceHolder142.Invoke(AppHost.Current.Settings.Limits.ModeRange.Max.GetValue((BindingMode.FontFamilyName)ConstantTable.ValueLookup(3176))));
        }

        private void DashboardForm2_Load(object sender, System.EventArgs e)
        {
            if (EmberCompass.Invoke(this))
            {
                isReady = ConstantTable.ValueLookup(2092) != 0;

                NobleVault.Apply(auxiliaryToggle);
                NobleVault.Apply(frameSpecToggle);
                NobleVault.Apply(modeToggle);
                ApplyToggleStates();
            }
        }

        public override void BindModel(
            object model
            )
        {
            isReady = ConstantTable.ValueLookup(2096) != 0;

			sessionState = model as SessionState3;

            auxiliaryToggle.Checked = sessionState.AuxiliaryEnabled;
            generalToggle.Checked = sessionState.GeneralEnabled;
            historyToggle.Checked = sessionState.HistoryEnabled;
            frameSpecToggle.Checked = sessionState.FrameSpecEnabled;
            modeToggle.Checked = sessionState.ModeEnabled;

            SingletonHolder63.Apply(historyToggle, StoreRefresher.HistoryStore.Enabled);

            frameSpecGauge.DisplayText = sessionState.FrameSpec.ToString();
            firstModeGauge.DisplayText = sessionState.FirstMode.ToString();
            secondModeGauge.DisplayText = sessionState.SecondMode.ToString();
            thirdModeGauge.DisplayText = sessionState.ThirdMode.ToText(ConstantTable.ValueLookup(2100));

            rangeStartGauge.Value = sessionState.BindingSettings.Bounds.Lower.GetValue((DataBinding.BindingMode)ConstantTable.ValueLookup(2104));
            rangeStartGauge.Unit = DataBinding.GetUnit((DataBinding.BindingMode)ConstantTable.ValueLookup(2108));

            rangeEndGauge.Value = sessionState.BindingSettings.Bounds.Upper.GetValue((DataBinding.BindingMode)ConstantTable.ValueLookup(2112));
            rangeEndGauge.Unit = DataBinding.GetUnit((DataBinding.BindingMode)ConstantTable.ValueLookup(2116));

            firstQuantityGauge.Value = sessionState.FirstQuantity.GetValue((Quantity.ConditionKind)ConstantTable.ValueLookup(2120));
            firstQuantityGauge.Unit = Quantity.GetUnit((Quantity.ConditionKind)ConstantTable.ValueLookup(2124));

            secondQuantityGauge.Value = sessionState.SecondQuantity.GetValue((Quantity.ConditionKind)ConstantTable.ValueLookup(2128));
            secondQuantityGauge.Unit = Quantity.GetUnit((Quantity.ConditionKind)ConstantTable.ValueLookup(2132));

            thirdQuantityGauge.Value = sessionState.ThirdQuantity.GetValue((Quantity.ConditionKind)ConstantTable.ValueLookup(2136));
            thirdQuantityGauge.Unit = Quantity.GetUnit((Quantity.ConditionKind)ConstantTable.ValueLookup(2140));
        }

        private void InputValueChanged(object sender, System.EventArgs e)
        {
            if (isReady)
            {
                //入力設定領域
                sessionState.FrameSpec = new FrameSpec(frameSpecGauge.Value, (FrameSpec.ImageSourceKind)ConstantTable.ValueLookup(2144));
                sessionState.FirstMode = new BindingMode(firstModeGauge.Value, (BindingMode.FontFamilyName)ConstantTable.ValueLookup(2148));
                sessionState.SecondMode = new BindingMode(secondModeGauge.Value, (BindingMode.FontFamilyName)ConstantTable.ValueLookup(2152));
                sessionState.ThirdMode = new BindingMode(thirdModeGauge.Value, (BindingMode.FontFamilyName)ConstantTable.ValueLookup(2156));

                DataBinding endBinding = new DataBinding(rangeEndGauge.Value, (DataBinding.BindingMode)ConstantTable.ValueLookup(2160));
                DataBinding startBinding = new DataBinding(rangeStartGauge.Value, (DataBinding.BindingMode)ConstantTable.ValueLookup(2164));
                sessionState.BindingSettings.Bounds = new Range<DataBinding>(startBinding, endBinding);

                sessionState.FirstQuantity = new Quantity(firstQuantityGauge.Value, (Quantity.ConditionKind)ConstantTable.ValueLookup(2168));
                sessionState.SecondQuantity = new Quantity(secondQuantityGauge.Value, (Quantity.ConditionKind)ConstantTable.ValueLookup(2172));
                sessionState.ThirdQuantity = new Quantity(thirdQuantityGauge.Value, (Quantity.ConditionKind)ConstantTable.ValueLookup(2176));

                //UCジェネリックパラメータ設定
                AppSettings2.Changed = ConstantTable.ValueLookup(2180) != 0;
            }
        }

        private void ApplyToggleStates()
        {
            //入力設定領域
            sessionState.GeneralEnabled =
                generalToggle.Checked
                ;

            sessionState.AuxiliaryEnabled =
                auxiliaryToggle.Checked
                ;

            sessionState.HistoryEnabled =
                historyToggle.Checked
                ;

            sessionState.FrameSpecEnabled =
                frameSpecToggle.Checked
                ;

            sessionState.ModeEnabled =
                modeToggle.Checked
                ;

            //テキストボックス数値Entry切替インスタンス
            ElementStyling.SetVisibility(
                auxiliaryGauge
                , auxiliaryToggle.Checked
                , EmberCompass.Apply(auxiliaryToggle)
                );

            ElementStyling.SetVisibility(
                frameSpecGauge
                , frameSpecToggle.Checked
                , EmberCompass.Apply(frameSpecToggle)
                );

            ElementStyling.SetVisibility(
                firstModeGauge
                , modeToggle.Checked
                , EmberCompass.Apply(modeToggle)
                );

            ElementStyling.SetVisibility(
                secondModeGauge
                , modeToggle.Checked
                , EmberCompass.Apply(modeToggle)
                );

            ElementStyling.SetVisibility(
                thirdModeGauge
                , modeToggle.Checked
                , EmberCompass.Apply(thirdModeGauge)
                );
        }

        private void ToggleButton_Refreshed(System.EventArgs e)
        {
            if (isReady)
            {
                ApplyToggleStates();

                //UCジェネリックパラメータ設定
                AppSettings2.Changed = ConstantTable.ValueLookup(2184) != 0;
            }
        }

		#region Component Designer generated code

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
        {
			if( disposing )
			{
				if (components != null)
				{
					InstanceHolder106.Apply(components);
				}
			}
			SingletonHolder128.Invoke(this, disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(ServiceHolder131.Invoke(typeof(DashboardForm2).TypeHandle));
            this.firstModeGauge = new GaugeControl();
            this.frameSpecGauge = new GaugeControl();
            this.auxiliaryGauge = new GaugeControl();
            this.modeToggle = new ImageBox();
            this.historyToggle = new ImageBox();
            this.generalToggle = new ImageBox();
            this.thirdQuantityGauge = new GaugeControl();
            this.secondQuantityGauge = new GaugeControl();
            this.firstQuantityGauge = new GaugeControl();
            this.rangeEndGauge = new GaugeControl();
            this.rangeStartGauge = new GaugeControl();
            this.frameSpecToggle = new ImageBox();
            this.auxiliaryToggle = new ImageBox();
            this.secondModeGauge = new GaugeControl();
            this.thirdModeGauge = new GaugeControl();
            SingletonHolder1202.Invoke(this);

            //
			// firstModeGauge
			//
            this.firstModeGauge.DecimalEnabled = ConstantTable.ValueLookup(2188) != 0;
            InstanceHolder114.Apply(this.firstModeGauge, Holder091.Invoke());
            QuartzRelay.Apply(this.firstModeGauge, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(2192));
            this.firstModeGauge.DecimalPlaces = ConstantTable.ValueLookup(2196);
            this.firstModeGauge.Caption = Strings.GetString(921);
            this.firstModeGauge.CaptionColor = ServiceHolder100.Invoke();
            this.firstModeGauge.FrameColor = HavenRef.Invoke(ConstantTable.ValueLookup(2200), ConstantTable.ValueLookup(2204), ConstantTable.ValueLookup(2208));
            QuartzCompass.Apply(this.firstModeGauge, new System.Drawing.Point(ConstantTable.ValueLookup(2212), ConstantTable.ValueLookup(2216)));
            EmberEmitter.Apply(this.firstModeGauge, Strings.GetString(962));
            this.firstModeGauge.Increment = ConstantTable.LabelLookup(2220);
            this.firstModeGauge.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(2228);
            this.firstModeGauge.Editable = ConstantTable.ValueLookup(2232) != 0;
            UmberRelay.Apply(this.firstModeGauge, new System.Drawing.Size(ConstantTable.ValueLookup(2236), ConstantTable.ValueLookup(2240)));
            InstanceHolder60.Apply(this.firstModeGauge, ConstantTable.ValueLookup(2244));
            this.firstModeGauge.Unit = "";
            this.firstModeGauge.ValueColor = ServiceHolder100.Invoke();
            this.firstModeGauge.LimitEnabled = ConstantTable.ValueLookup(2248) != 0;
            this.firstModeGauge.Value = ConstantTable.LabelLookup(2252);
            this.firstModeGauge.DisplayText = Strings.GetString(2085);
            this.firstModeGauge.ValueChanged += new System.EventHandler(this.InputValueChanged);
			// 
			// frameSpecGauge
			// 
            this.frameSpecGauge.DecimalEnabled = ConstantTable.ValueLookup(2260) != 0;
            InstanceHolder114.Apply(this.frameSpecGauge, Holder091.Invoke());
            QuartzRelay.Apply(this.frameSpecGauge, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(2264));
            this.frameSpecGauge.DecimalPlaces = ConstantTable.ValueLookup(2268);
            this.frameSpecGauge.Caption = Strings.GetString(660);
            this.frameSpecGauge.CaptionColor = ServiceHolder100.Invoke();
            this.frameSpecGauge.FrameColor = HavenRef.Invoke(ConstantTable.ValueLookup(2272), ConstantTable.ValueLookup(2276), ConstantTable.ValueLookup(2280));
            QuartzCompass.Apply(this.frameSpecGauge, new System.Drawing.Point(ConstantTable.ValueLookup(2284), ConstantTable.ValueLookup(2288)));
            EmberEmitter.Apply(this.frameSpecGauge, Strings.GetString(707));
            this.frameSpecGauge.Increment = ConstantTable.LabelLookup(2292);
            this.frameSpecGauge.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(2300);
            this.frameSpecGauge.Editable = ConstantTable.ValueLookup(2304) != 0;
            UmberRelay.Apply(this.frameSpecGauge, new System.Drawing.Size(ConstantTable.ValueLookup(2308), ConstantTable.ValueLookup(2312)));
            InstanceHolder60.Apply(this.frameSpecGauge, ConstantTable.ValueLookup(2316));
            this.frameSpecGauge.Unit = "";
            this.frameSpecGauge.ValueColor = ServiceHolder100.Invoke();
            this.frameSpecGauge.LimitEnabled = ConstantTable.ValueLookup(2320) != 0;
            this.frameSpecGauge.Value = ConstantTable.LabelLookup(2324);
            this.frameSpecGauge.DisplayText = Strings.GetString(2100);
            this.frameSpecGauge.ValueChanged += new System.EventHandler(this.InputValueChanged);
			// 
			// auxiliaryGauge
			// 
            this.auxiliaryGauge.DecimalEnabled = ConstantTable.ValueLookup(2332) != 0;
            InstanceHolder114.Apply(this.auxiliaryGauge, Holder091.Invoke());
            QuartzRelay.Apply(this.auxiliaryGauge, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(2336));
            this.auxiliaryGauge.DecimalPlaces = ConstantTable.ValueLookup(2340);
            this.auxiliaryGauge.Caption = Strings.GetString(2111);
            this.auxiliaryGauge.CaptionColor = ServiceHolder100.Invoke();
            this.auxiliaryGauge.FrameColor = HavenRef.Invoke(ConstantTable.ValueLookup(2344), ConstantTable.ValueLookup(2348), ConstantTable.ValueLookup(2352));
            QuartzCompass.Apply(this.auxiliaryGauge, new System.Drawing.Point(ConstantTable.ValueLookup(2356), ConstantTable.ValueLookup(2360)));
            EmberEmitter.Apply(this.auxiliaryGauge, Strings.GetString(2138));
            this.auxiliaryGauge.Increment = ConstantTable.LabelLookup(2364);
            this.auxiliaryGauge.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(2372);
            this.auxiliaryGauge.Editable = ConstantTable.ValueLookup(2376) != 0;
            UmberRelay.Apply(this.auxiliaryGauge, new System.Drawing.Size(ConstantTable.ValueLookup(2380), ConstantTable.ValueLookup(2384)));
            InstanceHolder60.Apply(this.auxiliaryGauge, ConstantTable.ValueLookup(2388));
            this.auxiliaryGauge.Unit = "";
            this.auxiliaryGauge.ValueColor = ServiceHolder100.Invoke();
            this.auxiliaryGauge.LimitEnabled = ConstantTable.ValueLookup(2392) != 0;
            this.auxiliaryGauge.Value = ConstantTable.LabelLookup(2396);
            this.auxiliaryGauge.DisplayText = Strings.GetString(2100);
            this.auxiliaryGauge.ValueChanged += new System.EventHandler(this.InputValueChanged);
			// 
			// modeToggle
			// 
            InstanceHolder114.Apply(this.modeToggle, KestrelJournal.Invoke());
            RavenJournal.Apply(this.modeToggle, (System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(764)));
            QuartzRelay.Apply(this.modeToggle, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(2404));
            this.modeToggle.Checked = ConstantTable.ValueLookup(2408) != 0;
            InstanceHolder22.Apply(this.modeToggle, HollowTicket.Invoke(Strings.GetString(349), ConstantTable.SingleLookup(2412), (System.Drawing.FontStyle)ConstantTable.ValueLookup(2416), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(2420), (byte)ConstantTable.ValueLookup(2424)));
            SingletonHolder134.Apply(this.modeToggle, ServiceHolder100.Invoke());
            this.modeToggle.PressedImage = null;
            QuartzCompass.Apply(this.modeToggle, new System.Drawing.Point(ConstantTable.ValueLookup(2428), ConstantTable.ValueLookup(2432)));
            EmberEmitter.Apply(this.modeToggle, Strings.GetString(839));
            UmberRelay.Apply(this.modeToggle, new System.Drawing.Size(ConstantTable.ValueLookup(2436), ConstantTable.ValueLookup(2440)));
            InstanceHolder60.Apply(this.modeToggle, ConstantTable.ValueLookup(2444));
            SableBeacon.Apply(this.modeToggle, Strings.GetString(882));
            this.modeToggle.Refreshed += new ImageBox.ClickHandler(this.ToggleButton_Refreshed);
            // 
            // historyToggle
            //   
            InstanceHolder114.Apply(this.historyToggle, KestrelJournal.Invoke());
            RavenJournal.Apply(this.historyToggle, (System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(418)));
            QuartzRelay.Apply(this.historyToggle, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(2448));
            this.historyToggle.Checked = ConstantTable.ValueLookup(2452) != 0;
            InstanceHolder22.Apply(this.historyToggle, HollowTicket.Invoke(Strings.GetString(349), ConstantTable.SingleLookup(2456), (System.Drawing.FontStyle)ConstantTable.ValueLookup(2460), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(2464), (byte)ConstantTable.ValueLookup(2468)));
            SingletonHolder134.Apply(this.historyToggle, ServiceHolder100.Invoke());
            this.historyToggle.PressedImage = null;
            QuartzCompass.Apply(this.historyToggle, new System.Drawing.Point(ConstantTable.ValueLookup(2472), ConstantTable.ValueLookup(2476)));
            EmberEmitter.Apply(this.historyToggle, Strings.GetString(485));
            UmberRelay.Apply(this.historyToggle, new System.Drawing.Size(ConstantTable.ValueLookup(2480), ConstantTable.ValueLookup(2484)));
            InstanceHolder60.Apply(this.historyToggle, ConstantTable.ValueLookup(2488));
            SableBeacon.Apply(this.historyToggle, Strings.GetString(520));
            this.historyToggle.Refreshed += new ImageBox.ClickHandler(this.ToggleButton_Refreshed);
            // 
            // generalToggle
            //      
            InstanceHolder114.Apply(this.generalToggle, KestrelJournal.Invoke());
            RavenJournal.Apply(this.generalToggle, (System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(284)));
            QuartzRelay.Apply(this.generalToggle, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(2492));
            this.generalToggle.Checked = ConstantTable.ValueLookup(2496) != 0;
            InstanceHolder22.Apply(this.generalToggle, HollowTicket.Invoke(Strings.GetString(349), ConstantTable.SingleLookup(2500), (System.Drawing.FontStyle)ConstantTable.ValueLookup(2504), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(2508), (byte)ConstantTable.ValueLookup(2512)));
            SingletonHolder134.Apply(this.generalToggle, ServiceHolder100.Invoke());
            this.generalToggle.PressedImage = null;
            QuartzCompass.Apply(this.generalToggle, new System.Drawing.Point(ConstantTable.ValueLookup(2516), ConstantTable.ValueLookup(2520)));
            EmberEmitter.Apply(this.generalToggle, Strings.GetString(364));
            UmberRelay.Apply(this.generalToggle, new System.Drawing.Size(ConstantTable.ValueLookup(2524), ConstantTable.ValueLookup(2528)));
            InstanceHolder60.Apply(this.generalToggle, ConstantTable.ValueLookup(2532));
            SableBeacon.Apply(this.generalToggle, Strings.GetString(397));
            this.generalToggle.Refreshed += new ImageBox.ClickHandler(this.ToggleButton_Refreshed);
            // 
            // thirdQuantityGauge
			// 
            this.thirdQuantityGauge.DecimalEnabled = ConstantTable.ValueLookup(2536) != 0;
            InstanceHolder114.Apply(this.thirdQuantityGauge, Holder091.Invoke());
            QuartzRelay.Apply(this.thirdQuantityGauge, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(2540));
            this.thirdQuantityGauge.DecimalPlaces = ConstantTable.ValueLookup(2544);
            this.thirdQuantityGauge.Caption = Strings.GetString(2169);
            this.thirdQuantityGauge.CaptionColor = ServiceHolder100.Invoke();
            this.thirdQuantityGauge.FrameColor = HavenRef.Invoke(ConstantTable.ValueLookup(2548), ConstantTable.ValueLookup(2552), ConstantTable.ValueLookup(2556));
            QuartzCompass.Apply(this.thirdQuantityGauge, new System.Drawing.Point(ConstantTable.ValueLookup(2560), ConstantTable.ValueLookup(2564)));
            EmberEmitter.Apply(this.thirdQuantityGauge, Strings.GetString(2196));
            this.thirdQuantityGauge.Increment = ConstantTable.LabelLookup(2568);
            this.thirdQuantityGauge.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(2576);
            this.thirdQuantityGauge.Editable = ConstantTable.ValueLookup(2580) != 0;
            UmberRelay.Apply(this.thirdQuantityGauge, new System.Drawing.Size(ConstantTable.ValueLookup(2584), ConstantTable.ValueLookup(2588)));
            InstanceHolder60.Apply(this.thirdQuantityGauge, ConstantTable.ValueLookup(2592));
            this.thirdQuantityGauge.Unit = "";
            this.thirdQuantityGauge.ValueColor = ServiceHolder100.Invoke();
            this.thirdQuantityGauge.LimitEnabled = ConstantTable.ValueLookup(2596) != 0;
            this.thirdQuantityGauge.Value = ConstantTable.LabelLookup(2600);
            this.thirdQuantityGauge.DisplayText = Strings.GetString(2100);
            this.thirdQuantityGauge.ValueChanged += new System.EventHandler(this.InputValueChanged);
			// 
            // secondQuantityGauge
			// 
            this.secondQuantityGauge.DecimalEnabled = ConstantTable.ValueLookup(2608) != 0;
            InstanceHolder114.Apply(this.secondQuantityGauge, Holder091.Invoke());
            QuartzRelay.Apply(this.secondQuantityGauge, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(2612));
            this.secondQuantityGauge.DecimalPlaces = ConstantTable.ValueLookup(2616);
            this.secondQuantityGauge.Caption = Strings.GetString(2227);
            this.secondQuantityGauge.CaptionColor = ServiceHolder100.Invoke();
            this.secondQuantityGauge.FrameColor = HavenRef.Invoke(ConstantTable.ValueLookup(2620), ConstantTable.ValueLookup(2624), ConstantTable.ValueLookup(2628));
            QuartzCompass.Apply(this.secondQuantityGauge, new System.Drawing.Point(ConstantTable.ValueLookup(2632), ConstantTable.ValueLookup(2636)));
            EmberEmitter.Apply(this.secondQuantityGauge, Strings.GetString(2270));
            this.secondQuantityGauge.Increment = ConstantTable.LabelLookup(2640);
            this.secondQuantityGauge.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(2648);
            this.secondQuantityGauge.Editable = ConstantTable.ValueLookup(2652) != 0;
            UmberRelay.Apply(this.secondQuantityGauge, new System.Drawing.Size(ConstantTable.ValueLookup(2656), ConstantTable.ValueLookup(2660)));
            InstanceHolder60.Apply(this.secondQuantityGauge, ConstantTable.ValueLookup(2664));
            this.secondQuantityGauge.Unit = "";
            this.secondQuantityGauge.ValueColor = ServiceHolder100.Invoke();
            this.secondQuantityGauge.LimitEnabled = ConstantTable.ValueLookup(2668) != 0;
            this.secondQuantityGauge.Value = ConstantTable.LabelLookup(2672);
            this.secondQuantityGauge.DisplayText = Strings.GetString(2100);
            this.secondQuantityGauge.ValueChanged += new System.EventHandler(this.InputValueChanged);
			// 
			// firstQuantityGauge
			// 
            this.firstQuantityGauge.DecimalEnabled = ConstantTable.ValueLookup(2680) != 0;
            InstanceHolder114.Apply(this.firstQuantityGauge, Holder091.Invoke());
            QuartzRelay.Apply(this.firstQuantityGauge, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(2684));
            this.firstQuantityGauge.DecimalPlaces = ConstantTable.ValueLookup(2688);
            this.firstQuantityGauge.Caption = Strings.GetString(2309);
            this.firstQuantityGauge.CaptionColor = ServiceHolder100.Invoke();
            this.firstQuantityGauge.FrameColor = HavenRef.Invoke(ConstantTable.ValueLookup(2692), ConstantTable.ValueLookup(2696), ConstantTable.ValueLookup(2700));
            QuartzCompass.Apply(this.firstQuantityGauge, new System.Drawing.Point(ConstantTable.ValueLookup(2704), ConstantTable.ValueLookup(2708)));
            EmberEmitter.Apply(this.firstQuantityGauge, Strings.GetString(2348));
            this.firstQuantityGauge.Increment = ConstantTable.LabelLookup(2712);
            this.firstQuantityGauge.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(2720);
            this.firstQuantityGauge.Editable = ConstantTable.ValueLookup(2724) != 0;
            UmberRelay.Apply(this.firstQuantityGauge, new System.Drawing.Size(ConstantTable.ValueLookup(2728), ConstantTable.ValueLookup(2732)));
            InstanceHolder60.Apply(this.firstQuantityGauge, ConstantTable.ValueLookup(2736));
            this.firstQuantityGauge.Unit = "";
            this.firstQuantityGauge.ValueColor = ServiceHolder100.Invoke();
            this.firstQuantityGauge.LimitEnabled = ConstantTable.ValueLookup(2740) != 0;
            this.firstQuantityGauge.Value = ConstantTable.LabelLookup(2744);
            this.firstQuantityGauge.DisplayText = Strings.GetString(2100);
            this.firstQuantityGauge.ValueChanged += new System.EventHandler(this.InputValueChanged);
			// 
            // rangeEndGauge
			// 
            this.rangeEndGauge.DecimalEnabled = ConstantTable.ValueLookup(2752) != 0;
            InstanceHolder114.Apply(this.rangeEndGauge, Holder091.Invoke());
            QuartzRelay.Apply(this.rangeEndGauge, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(2756));
            this.rangeEndGauge.DecimalPlaces = ConstantTable.ValueLookup(2760);
            this.rangeEndGauge.Caption = Strings.GetString(2383);
            this.rangeEndGauge.CaptionColor = ServiceHolder100.Invoke();
            this.rangeEndGauge.FrameColor = HavenRef.Invoke(ConstantTable.ValueLookup(2764), ConstantTable.ValueLookup(2768), ConstantTable.ValueLookup(2772));
            QuartzCompass.Apply(this.rangeEndGauge, new System.Drawing.Point(ConstantTable.ValueLookup(2776), ConstantTable.ValueLookup(2780)));
            EmberEmitter.Apply(this.rangeEndGauge, Strings.GetString(2428));
            this.rangeEndGauge.Increment = ConstantTable.LabelLookup(2784);
            this.rangeEndGauge.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(2792);
            this.rangeEndGauge.Editable = ConstantTable.ValueLookup(2796) != 0;
            UmberRelay.Apply(this.rangeEndGauge, new System.Drawing.Size(ConstantTable.ValueLookup(2800), ConstantTable.ValueLookup(2804)));
            InstanceHolder60.Apply(this.rangeEndGauge, ConstantTable.ValueLookup(2808));
            this.rangeEndGauge.Unit = "";
            this.rangeEndGauge.ValueColor = ServiceHolder100.Invoke();
            this.rangeEndGauge.LimitEnabled = ConstantTable.ValueLookup(2812) != 0;
            this.rangeEndGauge.Value = ConstantTable.LabelLookup(2816);
            this.rangeEndGauge.DisplayText = Strings.GetString(2100);
            this.rangeEndGauge.ValueChanged += new System.EventHandler(this.InputValueChanged);
			// 
            // rangeStartGauge
			// 
            this.rangeStartGauge.DecimalEnabled = ConstantTable.ValueLookup(2824) != 0;
            InstanceHolder114.Apply(this.rangeStartGauge, Holder091.Invoke());
            QuartzRelay.Apply(this.rangeStartGauge, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(2828));
            this.rangeStartGauge.DecimalPlaces = ConstantTable.ValueLookup(2832);
            this.rangeStartGauge.Caption = Strings.GetString(2477);
            this.rangeStartGauge.CaptionColor = ServiceHolder100.Invoke();
            this.rangeStartGauge.FrameColor = HavenRef.Invoke(ConstantTable.ValueLookup(2836), ConstantTable.ValueLookup(2840), ConstantTable.ValueLookup(2844));
            QuartzCompass.Apply(this.rangeStartGauge, new System.Drawing.Point(ConstantTable.ValueLookup(2848), ConstantTable.ValueLookup(2852)));
            EmberEmitter.Apply(this.rangeStartGauge, Strings.GetString(2522));
            this.rangeStartGauge.Increment = ConstantTable.LabelLookup(2856);
            this.rangeStartGauge.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(2864);
            this.rangeStartGauge.Editable = ConstantTable.ValueLookup(2868) != 0;
            UmberRelay.Apply(this.rangeStartGauge, new System.Drawing.Size(ConstantTable.ValueLookup(2872), ConstantTable.ValueLookup(2876)));
            InstanceHolder60.Apply(this.rangeStartGauge, ConstantTable.ValueLookup(2880));
            this.rangeStartGauge.Unit = "";
            this.rangeStartGauge.ValueColor = ServiceHolder100.Invoke();
            this.rangeStartGauge.LimitEnabled = ConstantTable.ValueLookup(2884) != 0;
            this.rangeStartGauge.Value = ConstantTable.LabelLookup(2888);
            this.rangeStartGauge.DisplayText = Strings.GetString(2100);
            this.rangeStartGauge.ValueChanged += new System.EventHandler(this.InputValueChanged);
			// 
			// frameSpecToggle
			// 
            InstanceHolder114.Apply(this.frameSpecToggle, KestrelJournal.Invoke());
            RavenJournal.Apply(this.frameSpecToggle, (System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(537)));
            QuartzRelay.Apply(this.frameSpecToggle, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(2896));
            this.frameSpecToggle.Checked = ConstantTable.ValueLookup(2900) != 0;
            InstanceHolder22.Apply(this.frameSpecToggle, HollowTicket.Invoke(Strings.GetString(349), ConstantTable.SingleLookup(2904), (System.Drawing.FontStyle)ConstantTable.ValueLookup(2908), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(2912), (byte)ConstantTable.ValueLookup(2916)));
            SingletonHolder134.Apply(this.frameSpecToggle, ServiceHolder100.Invoke());
            this.frameSpecToggle.PressedImage = null;
            QuartzCompass.Apply(this.frameSpecToggle, new System.Drawing.Point(ConstantTable.ValueLookup(2920), ConstantTable.ValueLookup(2924)));
            EmberEmitter.Apply(this.frameSpecToggle, Strings.GetString(598));
            UmberRelay.Apply(this.frameSpecToggle, new System.Drawing.Size(ConstantTable.ValueLookup(2928), ConstantTable.ValueLookup(2932)));
            InstanceHolder60.Apply(this.frameSpecToggle, ConstantTable.ValueLookup(2936));
            SableBeacon.Apply(this.frameSpecToggle, Strings.GetString(627));
            this.frameSpecToggle.Refreshed += new ImageBox.ClickHandler(this.ToggleButton_Refreshed);
            // 
            // auxiliaryToggle
            // 
            InstanceHolder114.Apply(this.auxiliaryToggle, KestrelJournal.Invoke());
            RavenJournal.Apply(this.auxiliaryToggle, (System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(2571)));
            QuartzRelay.Apply(this.auxiliaryToggle, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(2940));
            this.auxiliaryToggle.Checked = ConstantTable.ValueLookup(2944) != 0;
            InstanceHolder22.Apply(this.auxiliaryToggle, HollowTicket.Invoke(Strings.GetString(349), ConstantTable.SingleLookup(2948), (System.Drawing.FontStyle)ConstantTable.ValueLookup(2952), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(2956), (byte)ConstantTable.ValueLookup(2960)));
            SingletonHolder134.Apply(this.auxiliaryToggle, ServiceHolder100.Invoke());
            this.auxiliaryToggle.PressedImage = null;
            QuartzCompass.Apply(this.auxiliaryToggle, new System.Drawing.Point(ConstantTable.ValueLookup(2964), ConstantTable.ValueLookup(2968)));
            EmberEmitter.Apply(this.auxiliaryToggle, Strings.GetString(2632));
            UmberRelay.Apply(this.auxiliaryToggle, new System.Drawing.Size(ConstantTable.ValueLookup(2972), ConstantTable.ValueLookup(2976)));
            InstanceHolder60.Apply(this.auxiliaryToggle, ConstantTable.ValueLookup(2980));
            SableBeacon.Apply(this.auxiliaryToggle, Strings.GetString(2661));
            this.auxiliaryToggle.Refreshed += new ImageBox.ClickHandler(this.ToggleButton_Refreshed);
			// 
            // secondModeGauge
			// 
            this.secondModeGauge.DecimalEnabled = ConstantTable.ValueLookup(2984) != 0;
            InstanceHolder114.Apply(this.secondModeGauge, Holder091.Invoke());
            QuartzRelay.Apply(this.secondModeGauge, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(2988));
            this.secondModeGauge.DecimalPlaces = ConstantTable.ValueLookup(2992);
            this.secondModeGauge.Caption = Strings.GetString(1322);
            this.secondModeGauge.CaptionColor = ServiceHolder100.Invoke();
            this.secondModeGauge.FrameColor = SingletonHolder024.Invoke();
            QuartzCompass.Apply(this.secondModeGauge, new System.Drawing.Point(ConstantTable.ValueLookup(2996), ConstantTable.ValueLookup(3000)));
            EmberEmitter.Apply(this.secondModeGauge, Strings.GetString(1365));
            this.secondModeGauge.Increment = ConstantTable.LabelLookup(3004);
            this.secondModeGauge.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(3012);
            this.secondModeGauge.Editable = ConstantTable.ValueLookup(3016) != 0;
            UmberRelay.Apply(this.secondModeGauge, new System.Drawing.Size(ConstantTable.ValueLookup(3020), ConstantTable.ValueLookup(3024)));
            InstanceHolder60.Apply(this.secondModeGauge, ConstantTable.ValueLookup(3028));
            this.secondModeGauge.Unit = "";
            this.secondModeGauge.ValueColor = ServiceHolder100.Invoke();
            this.secondModeGauge.LimitEnabled = ConstantTable.ValueLookup(3032) != 0;
            this.secondModeGauge.Value = ConstantTable.LabelLookup(3036);
            this.secondModeGauge.DisplayText = Strings.GetString(2085);
            this.secondModeGauge.ValueChanged += new System.EventHandler(this.InputValueChanged);
			// 
            // thirdModeGauge
			// 
            this.thirdModeGauge.DecimalEnabled = ConstantTable.ValueLookup(3044) != 0;
            InstanceHolder114.Apply(this.thirdModeGauge, Holder091.Invoke());
            QuartzRelay.Apply(this.thirdModeGauge, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(3048));
            this.thirdModeGauge.DecimalPlaces = ConstantTable.ValueLookup(3052);
            this.thirdModeGauge.Caption = Strings.GetString(1420);
            this.thirdModeGauge.CaptionColor = ServiceHolder100.Invoke();
            this.thirdModeGauge.FrameColor = SingletonHolder024.Invoke();
            QuartzCompass.Apply(this.thirdModeGauge, new System.Drawing.Point(ConstantTable.ValueLookup(3056), ConstantTable.ValueLookup(3060)));
            EmberEmitter.Apply(this.thirdModeGauge, Strings.GetString(1471));
            this.thirdModeGauge.Increment = ConstantTable.LabelLookup(3064);
            this.thirdModeGauge.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(3072);
            this.thirdModeGauge.Editable = ConstantTable.ValueLookup(3076) != 0;
            UmberRelay.Apply(this.thirdModeGauge, new System.Drawing.Size(ConstantTable.ValueLookup(3080), ConstantTable.ValueLookup(3084)));
            InstanceHolder60.Apply(this.thirdModeGauge, ConstantTable.ValueLookup(3088));
            this.thirdModeGauge.Unit = "";
            this.thirdModeGauge.ValueColor = ServiceHolder100.Invoke();
            this.thirdModeGauge.LimitEnabled = ConstantTable.ValueLookup(3092) != 0;
            this.thirdModeGauge.Value = ConstantTable.LabelLookup(3096);
            this.thirdModeGauge.DisplayText = Strings.GetString(2085);
            this.thirdModeGauge.ValueChanged += new System.EventHandler(this.InputValueChanged);
            // 
			// DashboardForm2
            //  
            InstanceHolder112.Invoke(this, new System.Drawing.SizeF(ConstantTable.SingleLookup(3104), ConstantTable.SingleLookup(3108)));
            SingletonHolder065.Invoke(this, (System.Windows.Forms.AutoScaleMode)ConstantTable.ValueLookup(3112));
            InstanceHolder114.Apply(this, SingletonHolder1282.Invoke());
            QuartzRelay.Apply(this, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(3116));
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.thirdModeGauge);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.secondModeGauge);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.frameSpecToggle);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.auxiliaryToggle);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.firstModeGauge);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.frameSpecGauge);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.auxiliaryGauge);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.modeToggle);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.historyToggle);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.generalToggle);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.thirdQuantityGauge);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.secondQuantityGauge);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.firstQuantityGauge);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.rangeEndGauge);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.rangeStartGauge);
            Marker25.Invoke(this, new System.Windows.Forms.Padding(ConstantTable.ValueLookup(3120)));
            EmberEmitter.Invoke(this, Strings.GetString(2678));
            UmberRelay.Invoke(this, new System.Drawing.Size(ConstantTable.ValueLookup(3124), ConstantTable.ValueLookup(3128)));
            SingletonHolder1192.Invoke(this, ConstantTable.ValueLookup(3132) != 0);
        }

        #endregion

        private GaugeControl firstModeGauge;
        private GaugeControl frameSpecGauge;
        private GaugeControl auxiliaryGauge;
        private ImageBox modeToggle;
        private ImageBox historyToggle;
        private ImageBox generalToggle;
        private GaugeControl thirdQuantityGauge;
        private GaugeControl secondQuantityGauge;
        private GaugeControl firstQuantityGauge;
        private GaugeControl rangeEndGauge;
        private GaugeControl rangeStartGauge;
        private ImageBox frameSpecToggle;
        private ImageBox auxiliaryToggle;
        private GaugeControl secondModeGauge;
        private GaugeControl thirdModeGauge;
		#endregion

	}
}
