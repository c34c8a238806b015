/*
 * Edits a PageCache4 settings object through seven gauges, five toggle image buttons and two list
 * selectors. BindModel takes the object, fills the selector item lists and copies the object's
 * values into the controls. InitializeComponent routes every gauge and selector change to
 * Control_ValueChanged, which writes every control value back into the object. It routes every
 * button Refreshed event to Button_Refreshed, which first copies button states and sets control
 * visibility through UpdateFromButtons. The updateEnabled flag gates both write-back paths, and
 * settings is used without null checks, so BindModel must have supplied it before the load handler
 * or any enabled handler runs.
 */
namespace App
{
    public sealed class MainForm8 : BaseForm2
    {
        /// <summary>
        /// The model being edited, assigned only by BindModel; every handler reads and writes it
        /// directly.
        /// </summary>
        PageCache4 settings ;
        /// <summary>
        /// Gate for writing control values back into settings; assigned only in BindModel and
        /// MainForm8_Load.
        /// </summary>
        bool updateEnabled ;
        private System.ComponentModel.IContainer components ;
        private GaugeControl valueGauge ;
        private ImageBox optionButton1 ;
        private ImageBox valueButton ;
        private ImageBox optionButton2 ;
        private ImageBox secondFrameButton ;
        private GaugeControl firstFrameGauge ;
        private ImageBox bindingButton ;
        private GaugeControl firstBindingGauge ;
        private GaugeControl secondFrameGauge ;
        private ListSelector firstMarginSelector ;
        private ListSelector secondMarginSelector ;
        private GaugeControl axisGauge ;
        private GaugeControl secondBindingGauge ;
        private GaugeControl thirdBindingGauge ;
        public MainForm8 ( ) {
            InitializeComponent ( ) ;
            WillowMarker . Invoke ( this , ConstantTable . ValueLookup ( 22836 ) != 0 ) ;
            Holder035 . Invoke ( this , new global::System.EventHandler ( MainForm8_Load ) ) ;
            // valueGauge's bounds come straight from the constant table, while the three binding
            // gauges below take theirs from machine configuration.
            valueGauge . ValueRange = new Range<double> ( ConstantTable . LabelLookup ( 22840 ) , ConstantTable . LabelLookup ( 22848 ) ) ;
            // Each binding gauge's range is the machine's lower and upper limit for one
            // font-family kind, each converted through InstanceHolder142, so changing those
            // configured limits changes these ranges without touching this form.
            firstBindingGauge . ValueRange = new Range<double> ( InstanceHolder142 . Invoke ( AppHost . Current . Configuration . Machine . Limits . Lower . Get ( (BindingMode.FontFamilyName)ConstantTable . ValueLookup ( 22856 ) ) ) , InstanceHolder142 . Invoke ( AppHost . Current . Configuration . Machine . Limits . Upper . Get ( (BindingMode.FontFamilyName)ConstantTable . ValueLookup ( 22860 ) ) ) ) ;
            secondBindingGauge . ValueRange = new Range<double> ( InstanceHolder142 . Invoke ( AppHost . Current . Configuration . Machine . Limits . Lower . Get ( (BindingMode.FontFamilyName)ConstantTable . ValueLookup ( 22864 ) ) ) , InstanceHolder142 . Invoke ( AppHost . Current . Configuration . Machine . Limits . Upper . Get ( (BindingMode.FontFamilyName)ConstantTable . ValueLookup ( 22868 ) ) ) ) ;
            thirdBindingGauge . ValueRange = new Range<double> ( InstanceHolder142 . Invoke ( AppHost . Current . Configuration . Machine . Limits . Lower . Get ( (BindingMode.FontFamilyName)ConstantTable . ValueLookup ( 22872 ) ) ) , InstanceHolder142 . Invoke ( AppHost . Current . Configuration . Machine . Limits . Upper . Get ( (BindingMode.FontFamilyName)ConstantTable . ValueLookup ( 22876 ) ) ) ) ;
        }
        void MainForm8_Load ( object sender , global::System.EventArgs e ) {
            // Only when EmberCompass.Invoke(this) is true does loading reset the flag and push
            // button states into settings; otherwise updateEnabled keeps whatever BindModel left.
            if ( EmberCompass . Invoke ( this ) ) {
                updateEnabled = ConstantTable . ValueLookup ( 21792 ) != 0 ;
                UpdateFromButtons ( ) ;
            }
        }
        public override void BindModel ( object c ) {
            // Set before any control is touched, because the gauge and selector assignments below
            // can raise events that reach Control_ValueChanged, which acts only while this flag is
            // set.
            updateEnabled = ConstantTable . ValueLookup ( 21796 ) != 0 ;
            // c must be a PageCache4; any other object leaves settings null and the first settings
            // access below throws.
            settings = c as PageCache4 ;
            string markerName ;
            // Every item in both lists is built from a string resource combined with the name of
            // this one fixed marker kind.
            App.Margin.MarkerKind markerKind = (App.Margin.MarkerKind)ConstantTable . ValueLookup ( 21800 ) ;
            markerName = markerKind . ToString ( ) ;
            string [ ] firstItems = new string [ ConstantTable . ValueLookup ( 21804 ) ];
            firstItems [ ConstantTable . ValueLookup ( 21808 ) ] = Holder080 . Invoke ( Strings . GetString ( 244 ), markerName ) ;
            firstItems [ ConstantTable . ValueLookup ( 21812 ) ] = Holder080 . Invoke ( Strings . GetString ( 255 ), markerName ) ;
            firstItems [ ConstantTable . ValueLookup ( 21816 ) ] = Holder080 . Invoke ( Strings . GetString ( 266 ), markerName ) ;
            firstItems [ ConstantTable . ValueLookup ( 21820 ) ] = Holder080 . Invoke ( Strings . GetString ( 275 ), markerName ) ;
            firstMarginSelector . Items = firstItems ;
            // The second list reuses the last three resource strings of the first list and omits
            // its first one.
            string [ ] secondItems = new string [ ConstantTable . ValueLookup ( 21824 ) ];
            secondItems [ ConstantTable . ValueLookup ( 21828 ) ] = Holder080 . Invoke ( Strings . GetString ( 255 ), markerName ) ;
            secondItems [ ConstantTable . ValueLookup ( 21832 ) ] = Holder080 . Invoke ( Strings . GetString ( 266 ), markerName ) ;
            secondItems [ ConstantTable . ValueLookup ( 21836 ) ] = Holder080 . Invoke ( Strings . GetString ( 275 ), markerName ) ;
            secondMarginSelector . Items = secondItems ;
            valueButton . Checked = settings . ValueEnabled ;
            optionButton1 . Checked = settings . Option1Enabled ;
            optionButton2 . Checked = settings . Option2Enabled ;
            secondFrameButton . Checked = settings . SecondFrameEnabled ;
            bindingButton . Checked = settings . BindingEnabled ;
            SingletonHolder63 . Call ( optionButton2 , StoreRefresher . HistoryStore . Enabled ) ;
            // The model holds an integer Value, while the gauge works in doubles;
            // Control_ValueChanged converts back.
            valueGauge . Value = (double)settings . Value ;
            firstFrameGauge . DisplayText = settings . FirstFrame . ToText ( ConstantTable . ValueLookup ( 21840 ) ) ;
            secondFrameGauge . DisplayText = settings . SecondFrame . ToText ( ConstantTable . ValueLookup ( 21844 ) ) ;
            firstBindingGauge . DisplayText = settings . FirstBinding . ToText ( ConstantTable . ValueLookup ( 21848 ) ) ;
            secondBindingGauge . DisplayText = settings . SecondBinding . ToText ( ConstantTable . ValueLookup ( 21852 ) ) ;
            thirdBindingGauge . DisplayText = settings . ThirdBinding . ToText ( ConstantTable . ValueLookup ( 21856 ) ) ;
            axisGauge . DisplayText = settings . Axis . ToString ( ConstantTable . ValueLookup ( 21860 ) ) ;
            // Each item is split on a separator character and one piece kept as its key; the
            // model's SecondMargin text is split the same way, and where XenonRelay accepts the
            // pair that index is selected. The loop never stops early, so the last accepted item
            // wins, and with no match SelectedIndex keeps its previous value.
            for ( int i = ConstantTable . ValueLookup ( 21864 ) ; i < secondMarginSelector . Items . Length ; i += ConstantTable . ValueLookup ( 21900 ) ) {
                char [ ] itemSeparator = new char [ ConstantTable . ValueLookup ( 21868 ) ];
                itemSeparator [ ConstantTable . ValueLookup ( 21872 ) ] = (char)ConstantTable . ValueLookup ( 21876 ) ;
                string itemKey = SingletonHolder027 . Call ( secondMarginSelector . Items [ i ] , itemSeparator ) [ ConstantTable . ValueLookup ( 21880 ) ] ;
                string marginText = settings . SecondMargin . ToString ( ) ;
                char [ ] marginSeparator = new char [ ConstantTable . ValueLookup ( 21884 ) ];
                marginSeparator [ ConstantTable . ValueLookup ( 21888 ) ] = (char)ConstantTable . ValueLookup ( 21892 ) ;
                if ( XenonRelay . Invoke ( itemKey , SingletonHolder027 . Call ( marginText , marginSeparator ) [ ConstantTable . ValueLookup ( 21896 ) ] ) ) {
                    secondMarginSelector . SelectedIndex = i ;
                }
            }
            // Same matching as above, applied to the first selector and FirstMargin.
            for ( int k = ConstantTable . ValueLookup ( 21904 ) ; k < firstMarginSelector . Items . Length ; k += ConstantTable . ValueLookup ( 21940 ) ) {
                char [ ] itemSeparator = new char [ ConstantTable . ValueLookup ( 21908 ) ];
                itemSeparator [ ConstantTable . ValueLookup ( 21912 ) ] = (char)ConstantTable . ValueLookup ( 21916 ) ;
                string itemKey = SingletonHolder027 . Call ( firstMarginSelector . Items [ k ] , itemSeparator ) [ ConstantTable . ValueLookup ( 21920 ) ] ;
                string marginText = settings . FirstMargin . ToString ( ) ;
                char [ ] marginSeparator = new char [ ConstantTable . ValueLookup ( 21924 ) ];
                marginSeparator [ ConstantTable . ValueLookup ( 21928 ) ] = (char)ConstantTable . ValueLookup ( 21932 ) ;
                if ( XenonRelay . Invoke ( itemKey , SingletonHolder027 . Call ( marginText , marginSeparator ) [ ConstantTable . ValueLookup ( 21936 ) ] ) ) {
                    firstMarginSelector . SelectedIndex = k ;
                }
            }
            secondMarginSelector . Style = (ListSelector.SelectorStyle)ConstantTable . ValueLookup ( 21944 ) ;
            firstFrameGauge . Style = (GaugeControl.GaugeStyle)ConstantTable . ValueLookup ( 21948 ) ;
        }
        /// <summary>
        /// Rebuilds every settings field from every control, whichever one raised the event, so one
        /// change rewrites the whole model.
        /// </summary>
        void Control_ValueChanged ( object sender , global::System.EventArgs e ) {
            if ( updateEnabled ) {
                // Convert.ToInt32 rounds to the nearest integer, with ties going to the even one:
                // 2.6 gives 3, 2.5 gives 2, 3.5 gives 4.
                settings . Value = System.Convert.ToInt32(valueGauge . Value) ;
                settings . FirstFrame = new FrameSpec ( firstFrameGauge . Value , (FrameSpec.ImageSourceKind)ConstantTable . ValueLookup ( 21952 ) ) ;
                settings . SecondFrame = new FrameSpec ( secondFrameGauge . Value , (FrameSpec.ImageSourceKind)ConstantTable . ValueLookup ( 21956 ) ) ;
                settings . FirstBinding = new BindingMode ( firstBindingGauge . Value , (BindingMode.FontFamilyName)ConstantTable . ValueLookup ( 21960 ) ) ;
                settings . SecondBinding = new BindingMode ( secondBindingGauge . Value , (BindingMode.FontFamilyName)ConstantTable . ValueLookup ( 21964 ) ) ;
                settings . ThirdBinding = new BindingMode ( thirdBindingGauge . Value , (BindingMode.FontFamilyName)ConstantTable . ValueLookup ( 21968 ) ) ;
                settings . Renderer = new AxisKind ( axisGauge . Value , (AxisKind.BoundKind)ConstantTable . ValueLookup ( 21972 ) ) ;
                // Reverses BindModel's item format: the item is split on a separator, one piece is
                // parsed by SingletonHolder40 and paired with a fixed marker kind. SelectedIndex
                // must be a valid index into Items or this lookup throws.
                string secondItem = secondMarginSelector . Items [ secondMarginSelector . SelectedIndex ] ;
                char [ ] secondSeparator = new char [ ConstantTable . ValueLookup ( 21976 ) ];
                secondSeparator [ ConstantTable . ValueLookup ( 21980 ) ] = (char)ConstantTable . ValueLookup ( 21984 ) ;
                settings . SecondMargin = new App.Margin ( SingletonHolder40 . Invoke ( SingletonHolder027 . Call ( secondItem , secondSeparator ) [ ConstantTable . ValueLookup ( 21988 ) ] ) , (App.Margin.MarkerKind)ConstantTable . ValueLookup ( 21992 ) ) ;
                string firstItem = firstMarginSelector . Items [ firstMarginSelector . SelectedIndex ] ;
                char [ ] firstSeparator = new char [ ConstantTable . ValueLookup ( 21996 ) ];
                firstSeparator [ ConstantTable . ValueLookup ( 22000 ) ] = (char)ConstantTable . ValueLookup ( 22004 ) ;
                settings . FirstMargin = new App.Margin ( SingletonHolder40 . Invoke ( SingletonHolder027 . Call ( firstItem , firstSeparator ) [ ConstantTable . ValueLookup ( 22008 ) ] ) , (App.Margin.MarkerKind)ConstantTable . ValueLookup ( 22012 ) ) ;
                // Flags the application settings as changed after every enabled write-back.
                AppSettings2 . Modified = ConstantTable . ValueLookup ( 22016 ) != 0 ;
            }
        }
        /// <summary>
        /// Copies all five button states into settings, then shows or hides controls to match them.
        /// firstMarginSelector follows secondFrameButton, while the two option buttons only set
        /// their flags. firstFrameGauge, secondMarginSelector and axisGauge are never hidden here.
        /// </summary>
        void UpdateFromButtons ( ) {
            settings . Option1Enabled = optionButton1 . Checked ;
            settings . ValueEnabled = valueButton . Checked ;
            settings . Option2Enabled = optionButton2 . Checked ;
            settings . SecondFrameEnabled = secondFrameButton . Checked ;
            settings . BindingEnabled = bindingButton . Checked ;
            ElementStyling . SetVisibility ( valueGauge , valueButton . Checked , EmberCompass . Call ( valueButton ) ) ;
            ElementStyling . SetVisibility ( secondFrameGauge , secondFrameButton . Checked , EmberCompass . Call ( secondFrameButton ) ) ;
            ElementStyling . SetVisibility ( firstBindingGauge , bindingButton . Checked , EmberCompass . Call ( bindingButton ) ) ;
            ElementStyling . SetVisibility ( secondBindingGauge , bindingButton . Checked , EmberCompass . Call ( bindingButton ) ) ;
            ElementStyling . SetVisibility ( firstMarginSelector , secondFrameButton . Checked , EmberCompass . Call ( secondFrameButton ) ) ;
            ElementStyling . SetVisibility ( thirdBindingGauge , bindingButton . Checked , EmberCompass . Call ( thirdBindingGauge ) ) ;
        }
        /// <summary>
        /// Button flags and visibility are updated before the full write-back, so the model's
        /// enabled flags and its values change together in one pass.
        /// </summary>
        void Button_Refreshed ( global::System.EventArgs e ) {
            if ( updateEnabled ) {
                UpdateFromButtons ( ) ;
                // Control_ValueChanged ignores its sender and arguments, so any values are enough
                // here.
                Control_ValueChanged ( InstanceHolder105 . Invoke ( ) , InstanceHolder54 . Invoke ( ) ) ;
                AppSettings2 . Modified = ConstantTable . ValueLookup ( 22020 ) != 0 ;
            }
        }
        void MainForm8_Changed ( object sender , global::System.EventArgs e ) {
        }
        /// <summary>
        /// Disposes the designer components container only on an explicit dispose, then always
        /// passes the call on to SingletonHolder128.
        /// </summary>
        protected override void Dispose ( bool disposing ) {
            if ( disposing ) {
                if ( components != null ) {
                    InstanceHolder106 . Call ( components ) ;
                }
            }
            SingletonHolder128 . Invoke ( this , disposing ) ;
        }
        /// <summary>
        /// Creates every control and sets its layout and appearance. Each of the seven gauges gets
        /// ValueChanged and each selector gets SelectedIndexChanged wired to Control_ValueChanged,
        /// and each button gets Refreshed wired to Button_Refreshed. Each margin selector starts
        /// with a one-item list from a string resource, which BindModel replaces. Last, all
        /// fourteen controls are added to the form.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(ServiceHolder131.Invoke(typeof(MainForm8).TypeHandle));
            this.valueGauge = new GaugeControl();
            this.optionButton1 = new ImageBox();
            this.valueButton = new ImageBox();
            this.optionButton2 = new ImageBox();
            this.secondFrameButton = new ImageBox();
            this.firstFrameGauge = new GaugeControl();
            this.bindingButton = new ImageBox();
            this.firstBindingGauge = new GaugeControl();
            this.secondFrameGauge = new GaugeControl();
            this.firstMarginSelector = new ListSelector();
            this.secondMarginSelector = new ListSelector();
            this.axisGauge = new GaugeControl();
            this.secondBindingGauge = new GaugeControl();
            this.thirdBindingGauge = new GaugeControl();
            SingletonHolder1202.Invoke(this);
            // 
            // valueGauge
            // 
            this.valueGauge.ShowScale = (ConstantTable.ValueLookup(22024) != 0);
            InstanceHolder114.Call(this.valueGauge, System.Drawing.Color.Transparent);
            QuartzRelay.Call(this.valueGauge, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(22028));
            this.valueGauge.DecimalPlaces = ConstantTable.ValueLookup(22032);
            this.valueGauge.Caption = Strings.GetString(2111);
            this.valueGauge.CaptionPadding = ServiceHolder100.Invoke();
            this.valueGauge.CaptionColor = HavenRef.Invoke(ConstantTable.ValueLookup(22036), ConstantTable.ValueLookup(22040), ConstantTable.ValueLookup(22044));
            QuartzCompass.Call(this.valueGauge, new System.Drawing.Point(ConstantTable.ValueLookup(22048), ConstantTable.ValueLookup(22052)));
            EmberEmitter.Call(this.valueGauge, Strings.GetString(2138));
            this.valueGauge.Increment = ConstantTable.LabelLookup(22056);
            this.valueGauge.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(22064);
            this.valueGauge.ShowButtons = ConstantTable.ValueLookup(22068) != 0;
            UmberRelay.Call(this.valueGauge, new System.Drawing.Size(ConstantTable.ValueLookup(22072), ConstantTable.ValueLookup(22076)));
            InstanceHolder60.Call(this.valueGauge, ConstantTable.ValueLookup(22080));
            this.valueGauge.Format = Strings.GetString(748);
            this.valueGauge.ValuePadding = System.Drawing.Color.Blue;
            this.valueGauge.Editable = ConstantTable.ValueLookup(22084) != 0;
            this.valueGauge.Value = ConstantTable.LabelLookup(22088);
            this.valueGauge.DisplayText = Strings.GetString(751);
            this.valueGauge.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            // 
            // optionButton1
            // 
            InstanceHolder114.Call(this.optionButton1, KestrelJournal.Invoke());
            RavenJournal.Call(this.optionButton1, (System.Drawing.Image)SingletonHolder123.Call(resources, Strings.GetString(284)));
            QuartzRelay.Call(this.optionButton1, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(22096));
            this.optionButton1.Checked = (ConstantTable.ValueLookup(22100) != 0);
            InstanceHolder22.Call(this.optionButton1, HollowTicket.Invoke(Strings.GetString(349), ConstantTable.FloatLookup(22104), (System.Drawing.FontStyle)ConstantTable.ValueLookup(22108), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(22112), ((byte)(ConstantTable.ValueLookup(22116)))));
            SingletonHolder134.Call(this.optionButton1, ServiceHolder100.Invoke());
            this.optionButton1.PressedImage = null;
            QuartzCompass.Call(this.optionButton1, new System.Drawing.Point(ConstantTable.ValueLookup(22120), ConstantTable.ValueLookup(22124)));
            EmberEmitter.Call(this.optionButton1, Strings.GetString(364));
            UmberRelay.Call(this.optionButton1, new System.Drawing.Size(ConstantTable.ValueLookup(22128), ConstantTable.ValueLookup(22132)));
            InstanceHolder60.Call(this.optionButton1, ConstantTable.ValueLookup(22136));
            SableBeacon.Call(this.optionButton1, Strings.GetString(397));
            this.optionButton1.Refreshed += new ImageBox.ClickHandler(this.Button_Refreshed);
            // 
            // valueButton
            // 
            InstanceHolder114.Call(this.valueButton, KestrelJournal.Invoke());
            RavenJournal.Call(this.valueButton, (System.Drawing.Image)SingletonHolder123.Call(resources, Strings.GetString(2571)));
            QuartzRelay.Call(this.valueButton, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(22140));
            this.valueButton.Checked = (ConstantTable.ValueLookup(22144) != 0);
            InstanceHolder22.Call(this.valueButton, HollowTicket.Invoke(Strings.GetString(349), ConstantTable.FloatLookup(22148), (System.Drawing.FontStyle)ConstantTable.ValueLookup(22152), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(22156), ((byte)(ConstantTable.ValueLookup(22160)))));
            SingletonHolder134.Call(this.valueButton, ServiceHolder100.Invoke());
            this.valueButton.PressedImage = null;
            QuartzCompass.Call(this.valueButton, new System.Drawing.Point(ConstantTable.ValueLookup(22164), ConstantTable.ValueLookup(22168)));
            EmberEmitter.Call(this.valueButton, Strings.GetString(2632));
            UmberRelay.Call(this.valueButton, new System.Drawing.Size(ConstantTable.ValueLookup(22172), ConstantTable.ValueLookup(22176)));
            InstanceHolder60.Call(this.valueButton, ConstantTable.ValueLookup(22180));
            SableBeacon.Call(this.valueButton, Strings.GetString(2661));
            this.valueButton.Refreshed += new ImageBox.ClickHandler(this.Button_Refreshed);
            // 
            // optionButton2
            // 
            InstanceHolder114.Call(this.optionButton2, KestrelJournal.Invoke());
            RavenJournal.Call(this.optionButton2, (System.Drawing.Image)SingletonHolder123.Call(resources, Strings.GetString(418)));
            QuartzRelay.Call(this.optionButton2, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(22184));
            this.optionButton2.Checked = (ConstantTable.ValueLookup(22188) != 0);
            InstanceHolder22.Call(this.optionButton2, HollowTicket.Invoke(Strings.GetString(349), ConstantTable.FloatLookup(22192), (System.Drawing.FontStyle)ConstantTable.ValueLookup(22196), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(22200), ((byte)(ConstantTable.ValueLookup(22204)))));
            SingletonHolder134.Call(this.optionButton2, ServiceHolder100.Invoke());
            this.optionButton2.PressedImage = null;
            QuartzCompass.Call(this.optionButton2, new System.Drawing.Point(ConstantTable.ValueLookup(22208), ConstantTable.ValueLookup(22212)));
            EmberEmitter.Call(this.optionButton2, Strings.GetString(485));
            UmberRelay.Call(this.optionButton2, new System.Drawing.Size(ConstantTable.ValueLookup(22216), ConstantTable.ValueLookup(22220)));
            InstanceHolder60.Call(this.optionButton2, ConstantTable.ValueLookup(22224));
            SableBeacon.Call(this.optionButton2, Strings.GetString(520));
            this.optionButton2.Refreshed += new ImageBox.ClickHandler(this.Button_Refreshed);
            // 
            // secondFrameButton
            // 
            InstanceHolder114.Call(this.secondFrameButton, KestrelJournal.Invoke());
            RavenJournal.Call(this.secondFrameButton, (System.Drawing.Image)SingletonHolder123.Call(resources, Strings.GetString(537)));
            QuartzRelay.Call(this.secondFrameButton, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(22228));
            this.secondFrameButton.Checked = (ConstantTable.ValueLookup(22232) != 0);
            InstanceHolder22.Call(this.secondFrameButton, HollowTicket.Invoke(Strings.GetString(349), ConstantTable.FloatLookup(22236), (System.Drawing.FontStyle)ConstantTable.ValueLookup(22240), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(22244), ((byte)(ConstantTable.ValueLookup(22248)))));
            SingletonHolder134.Call(this.secondFrameButton, ServiceHolder100.Invoke());
            this.secondFrameButton.PressedImage = null;
            QuartzCompass.Call(this.secondFrameButton, new System.Drawing.Point(ConstantTable.ValueLookup(22252), ConstantTable.ValueLookup(22256)));
            EmberEmitter.Call(this.secondFrameButton, Strings.GetString(598));
            UmberRelay.Call(this.secondFrameButton, new System.Drawing.Size(ConstantTable.ValueLookup(22260), ConstantTable.ValueLookup(22264)));
            InstanceHolder60.Call(this.secondFrameButton, ConstantTable.ValueLookup(22268));
            SableBeacon.Call(this.secondFrameButton, Strings.GetString(627));
            this.secondFrameButton.Refreshed += new ImageBox.ClickHandler(this.Button_Refreshed);
            // 
            // firstFrameGauge
            // 
            this.firstFrameGauge.ShowScale = (ConstantTable.ValueLookup(22272) != 0);
            InstanceHolder114.Call(this.firstFrameGauge, Holder091.Invoke());
            QuartzRelay.Call(this.firstFrameGauge, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(22276));
            this.firstFrameGauge.DecimalPlaces = ConstantTable.ValueLookup(22280);
            this.firstFrameGauge.Caption = Strings.GetString(660);
            this.firstFrameGauge.CaptionPadding = ServiceHolder100.Invoke();
            this.firstFrameGauge.CaptionColor = HavenRef.Invoke(ConstantTable.ValueLookup(22284), ConstantTable.ValueLookup(22288), ConstantTable.ValueLookup(22292));
            QuartzCompass.Call(this.firstFrameGauge, new System.Drawing.Point(ConstantTable.ValueLookup(22296), ConstantTable.ValueLookup(22300)));
            EmberEmitter.Call(this.firstFrameGauge, Strings.GetString(707));
            this.firstFrameGauge.Increment = ConstantTable.LabelLookup(22304);
            this.firstFrameGauge.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(22312);
            this.firstFrameGauge.ShowButtons = ConstantTable.ValueLookup(22316) != 0;
            UmberRelay.Call(this.firstFrameGauge, new System.Drawing.Size(ConstantTable.ValueLookup(22320), ConstantTable.ValueLookup(22324)));
            InstanceHolder60.Call(this.firstFrameGauge, ConstantTable.ValueLookup(22328));
            this.firstFrameGauge.Format = Strings.GetString(748);
            this.firstFrameGauge.ValuePadding = ServiceHolder100.Invoke();
            this.firstFrameGauge.Editable = ConstantTable.ValueLookup(22332) != 0;
            this.firstFrameGauge.Value = ConstantTable.LabelLookup(22336);
            this.firstFrameGauge.DisplayText = Strings.GetString(751);
            this.firstFrameGauge.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            // 
            // bindingButton
            // 
            InstanceHolder114.Call(this.bindingButton, KestrelJournal.Invoke());
            RavenJournal.Call(this.bindingButton, (System.Drawing.Image)SingletonHolder123.Call(resources, Strings.GetString(764)));
            QuartzRelay.Call(this.bindingButton, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(22344));
            this.bindingButton.Checked = (ConstantTable.ValueLookup(22348) != 0);
            InstanceHolder22.Call(this.bindingButton, HollowTicket.Invoke(Strings.GetString(349), ConstantTable.FloatLookup(22352), (System.Drawing.FontStyle)ConstantTable.ValueLookup(22356), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(22360), ((byte)(ConstantTable.ValueLookup(22364)))));
            SingletonHolder134.Call(this.bindingButton, ServiceHolder100.Invoke());
            this.bindingButton.PressedImage = null;
            QuartzCompass.Call(this.bindingButton, new System.Drawing.Point(ConstantTable.ValueLookup(22368), ConstantTable.ValueLookup(22372)));
            EmberEmitter.Call(this.bindingButton, Strings.GetString(839));
            UmberRelay.Call(this.bindingButton, new System.Drawing.Size(ConstantTable.ValueLookup(22376), ConstantTable.ValueLookup(22380)));
            InstanceHolder60.Call(this.bindingButton, ConstantTable.ValueLookup(22384));
            SableBeacon.Call(this.bindingButton, Strings.GetString(882));
            this.bindingButton.Refreshed += new ImageBox.ClickHandler(this.Button_Refreshed);
            // 
            // firstBindingGauge
            // 
            this.firstBindingGauge.ShowScale = (ConstantTable.ValueLookup(22388) != 0);
            InstanceHolder114.Call(this.firstBindingGauge, Holder091.Invoke());
            QuartzRelay.Call(this.firstBindingGauge, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(22392));
            this.firstBindingGauge.DecimalPlaces = ConstantTable.ValueLookup(22396);
            this.firstBindingGauge.Caption = Strings.GetString(921);
            this.firstBindingGauge.CaptionPadding = ServiceHolder100.Invoke();
            this.firstBindingGauge.CaptionColor = HavenRef.Invoke(ConstantTable.ValueLookup(22400), ConstantTable.ValueLookup(22404), ConstantTable.ValueLookup(22408));
            QuartzCompass.Call(this.firstBindingGauge, new System.Drawing.Point(ConstantTable.ValueLookup(22412), ConstantTable.ValueLookup(22416)));
            EmberEmitter.Call(this.firstBindingGauge, Strings.GetString(962));
            this.firstBindingGauge.Increment = ConstantTable.LabelLookup(22420);
            this.firstBindingGauge.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(22428);
            this.firstBindingGauge.ShowButtons = ConstantTable.ValueLookup(22432) != 0;
            UmberRelay.Call(this.firstBindingGauge, new System.Drawing.Size(ConstantTable.ValueLookup(22436), ConstantTable.ValueLookup(22440)));
            InstanceHolder60.Call(this.firstBindingGauge, ConstantTable.ValueLookup(22444));
            this.firstBindingGauge.Format = Strings.GetString(748);
            this.firstBindingGauge.ValuePadding = ServiceHolder100.Invoke();
            this.firstBindingGauge.Editable = ConstantTable.ValueLookup(22448) != 0;
            this.firstBindingGauge.Value = ConstantTable.LabelLookup(22452);
            this.firstBindingGauge.DisplayText = Strings.GetString(1017);
            this.firstBindingGauge.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            // 
            // secondFrameGauge
            // 
            this.secondFrameGauge.ShowScale = (ConstantTable.ValueLookup(22460) != 0);
            InstanceHolder114.Call(this.secondFrameGauge, Holder091.Invoke());
            QuartzRelay.Call(this.secondFrameGauge, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(22464));
            this.secondFrameGauge.DecimalPlaces = ConstantTable.ValueLookup(22468);
            this.secondFrameGauge.Caption = Strings.GetString(1034);
            this.secondFrameGauge.CaptionPadding = ServiceHolder100.Invoke();
            this.secondFrameGauge.CaptionColor = HavenRef.Invoke(ConstantTable.ValueLookup(22472), ConstantTable.ValueLookup(22476), ConstantTable.ValueLookup(22480));
            QuartzCompass.Call(this.secondFrameGauge, new System.Drawing.Point(ConstantTable.ValueLookup(22484), ConstantTable.ValueLookup(22488)));
            EmberEmitter.Call(this.secondFrameGauge, Strings.GetString(1085));
            this.secondFrameGauge.Increment = ConstantTable.LabelLookup(22492);
            this.secondFrameGauge.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(22500);
            this.secondFrameGauge.ShowButtons = ConstantTable.ValueLookup(22504) != 0;
            UmberRelay.Call(this.secondFrameGauge, new System.Drawing.Size(ConstantTable.ValueLookup(22508), ConstantTable.ValueLookup(22512)));
            InstanceHolder60.Call(this.secondFrameGauge, ConstantTable.ValueLookup(22516));
            this.secondFrameGauge.Format = Strings.GetString(748);
            this.secondFrameGauge.ValuePadding = ServiceHolder100.Invoke();
            this.secondFrameGauge.Editable = ConstantTable.ValueLookup(22520) != 0;
            this.secondFrameGauge.Value = ConstantTable.LabelLookup(22524);
            this.secondFrameGauge.DisplayText = Strings.GetString(751);
            this.secondFrameGauge.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            // 
            // firstMarginSelector
            // 
            InstanceHolder114.Call(this.firstMarginSelector, Holder091.Invoke());
            QuartzRelay.Call(this.firstMarginSelector, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(22532));
            this.firstMarginSelector.Caption = Strings.GetString(1130);
            this.firstMarginSelector.CaptionPadding = ServiceHolder100.Invoke();
            this.firstMarginSelector.CaptionColor = SingletonHolder024.Invoke();
            QuartzCompass.Call(this.firstMarginSelector, new System.Drawing.Point(ConstantTable.ValueLookup(22536), ConstantTable.ValueLookup(22540)));
            EmberEmitter.Call(this.firstMarginSelector, Strings.GetString(1151));
            this.firstMarginSelector.Style = (ListSelector.SelectorStyle)ConstantTable.ValueLookup(22544);
            this.firstMarginSelector.Wrap = ConstantTable.ValueLookup(22548) != 0;
            this.firstMarginSelector.SelectedIndex = ConstantTable.ValueLookup(22552);
            UmberRelay.Call(this.firstMarginSelector, new System.Drawing.Size(ConstantTable.ValueLookup(22556), ConstantTable.ValueLookup(22560)));
            InstanceHolder60.Call(this.firstMarginSelector, ConstantTable.ValueLookup(22564));
            this.firstMarginSelector.Prompt = "";
            this.firstMarginSelector.ValuePadding = ServiceHolder100.Invoke();
            string[] firstSelectorItems = new string[ConstantTable.ValueLookup(22568)];
            firstSelectorItems[ConstantTable.ValueLookup(22572)] = Strings.GetString(1176);
            this.firstMarginSelector.Items = firstSelectorItems;
            this.firstMarginSelector.SelectedIndexChanged += new System.EventHandler(this.Control_ValueChanged);
            // 
            // secondMarginSelector
            // 
            InstanceHolder114.Call(this.secondMarginSelector, Holder091.Invoke());
            QuartzRelay.Call(this.secondMarginSelector, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(22576));
            this.secondMarginSelector.Caption = Strings.GetString(1179);
            this.secondMarginSelector.CaptionPadding = ServiceHolder100.Invoke();
            this.secondMarginSelector.CaptionColor = SingletonHolder024.Invoke();
            QuartzCompass.Call(this.secondMarginSelector, new System.Drawing.Point(ConstantTable.ValueLookup(22580), ConstantTable.ValueLookup(22584)));
            EmberEmitter.Call(this.secondMarginSelector, Strings.GetString(1200));
            this.secondMarginSelector.Style = (ListSelector.SelectorStyle)ConstantTable.ValueLookup(22588);
            this.secondMarginSelector.Wrap = ConstantTable.ValueLookup(22592) != 0;
            this.secondMarginSelector.SelectedIndex = ConstantTable.ValueLookup(22596);
            UmberRelay.Call(this.secondMarginSelector, new System.Drawing.Size(ConstantTable.ValueLookup(22600), ConstantTable.ValueLookup(22604)));
            InstanceHolder60.Call(this.secondMarginSelector, ConstantTable.ValueLookup(22608));
            this.secondMarginSelector.Prompt = "";
            this.secondMarginSelector.ValuePadding = ServiceHolder100.Invoke();
            string[] secondSelectorItems = new string[ConstantTable.ValueLookup(22612)];
            secondSelectorItems[ConstantTable.ValueLookup(22616)] = Strings.GetString(1176);
            this.secondMarginSelector.Items = secondSelectorItems;
            this.secondMarginSelector.SelectedIndexChanged += new System.EventHandler(this.Control_ValueChanged);
            // 
            // axisGauge
            // 
            this.axisGauge.ShowScale = (ConstantTable.ValueLookup(22620) != 0);
            InstanceHolder114.Call(this.axisGauge, Holder091.Invoke());
            QuartzRelay.Call(this.axisGauge, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(22624));
            this.axisGauge.DecimalPlaces = ConstantTable.ValueLookup(22628);
            this.axisGauge.Caption = Strings.GetString(1225);
            this.axisGauge.CaptionPadding = ServiceHolder100.Invoke();
            this.axisGauge.CaptionColor = HavenRef.Invoke(ConstantTable.ValueLookup(22632), ConstantTable.ValueLookup(22636), ConstantTable.ValueLookup(22640));
            QuartzCompass.Call(this.axisGauge, new System.Drawing.Point(ConstantTable.ValueLookup(22644), ConstantTable.ValueLookup(22648)));
            EmberEmitter.Call(this.axisGauge, Strings.GetString(1270));
            this.axisGauge.Increment = ConstantTable.LabelLookup(22652);
            this.axisGauge.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(22660);
            this.axisGauge.ShowButtons = ConstantTable.ValueLookup(22664) != 0;
            UmberRelay.Call(this.axisGauge, new System.Drawing.Size(ConstantTable.ValueLookup(22668), ConstantTable.ValueLookup(22672)));
            InstanceHolder60.Call(this.axisGauge, ConstantTable.ValueLookup(22676));
            this.axisGauge.Format = Strings.GetString(748);
            this.axisGauge.ValuePadding = ServiceHolder100.Invoke();
            this.axisGauge.Editable = ConstantTable.ValueLookup(22680) != 0;
            this.axisGauge.Value = ConstantTable.LabelLookup(22684);
            this.axisGauge.DisplayText = Strings.GetString(1309);
            this.axisGauge.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            // 
            // secondBindingGauge
            // 
            this.secondBindingGauge.ShowScale = (ConstantTable.ValueLookup(22692) != 0);
            InstanceHolder114.Call(this.secondBindingGauge, Holder091.Invoke());
            QuartzRelay.Call(this.secondBindingGauge, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(22696));
            this.secondBindingGauge.DecimalPlaces = ConstantTable.ValueLookup(22700);
            this.secondBindingGauge.Caption = Strings.GetString(1322);
            this.secondBindingGauge.CaptionPadding = ServiceHolder100.Invoke();
            this.secondBindingGauge.CaptionColor = SingletonHolder024.Invoke();
            QuartzCompass.Call(this.secondBindingGauge, new System.Drawing.Point(ConstantTable.ValueLookup(22704), ConstantTable.ValueLookup(22708)));
            EmberEmitter.Call(this.secondBindingGauge, Strings.GetString(1365));
            this.secondBindingGauge.Increment = ConstantTable.LabelLookup(22712);
            this.secondBindingGauge.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(22720);
            this.secondBindingGauge.ShowButtons = ConstantTable.ValueLookup(22724) != 0;
            UmberRelay.Call(this.secondBindingGauge, new System.Drawing.Size(ConstantTable.ValueLookup(22728), ConstantTable.ValueLookup(22732)));
            InstanceHolder60.Call(this.secondBindingGauge, ConstantTable.ValueLookup(22736));
            this.secondBindingGauge.Format = Strings.GetString(748);
            this.secondBindingGauge.ValuePadding = ServiceHolder100.Invoke();
            this.secondBindingGauge.Editable = ConstantTable.ValueLookup(22740) != 0;
            this.secondBindingGauge.Value = ConstantTable.LabelLookup(22744);
            this.secondBindingGauge.DisplayText = Strings.GetString(1017);
            this.secondBindingGauge.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            // 
            // thirdBindingGauge
            // 
            this.thirdBindingGauge.ShowScale = (ConstantTable.ValueLookup(22752) != 0);
            InstanceHolder114.Call(this.thirdBindingGauge, Holder091.Invoke());
            QuartzRelay.Call(this.thirdBindingGauge, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(22756));
            this.thirdBindingGauge.DecimalPlaces = ConstantTable.ValueLookup(22760);
            this.thirdBindingGauge.Caption = Strings.GetString(1420);
            this.thirdBindingGauge.CaptionPadding = ServiceHolder100.Invoke();
            this.thirdBindingGauge.CaptionColor = SingletonHolder024.Invoke();
            QuartzCompass.Call(this.thirdBindingGauge, new System.Drawing.Point(ConstantTable.ValueLookup(22764), ConstantTable.ValueLookup(22768)));
            EmberEmitter.Call(this.thirdBindingGauge, Strings.GetString(1471));
            this.thirdBindingGauge.Increment = ConstantTable.LabelLookup(22772);
            this.thirdBindingGauge.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(22780);
            this.thirdBindingGauge.ShowButtons = ConstantTable.ValueLookup(22784) != 0;
            UmberRelay.Call(this.thirdBindingGauge, new System.Drawing.Size(ConstantTable.ValueLookup(22788), ConstantTable.ValueLookup(22792)));
            InstanceHolder60.Call(this.thirdBindingGauge, ConstantTable.ValueLookup(22796));
            this.thirdBindingGauge.Format = Strings.GetString(748);
            this.thirdBindingGauge.ValuePadding = ServiceHolder100.Invoke();
            this.thirdBindingGauge.Editable = ConstantTable.ValueLookup(22800) != 0;
            this.thirdBindingGauge.Value = ConstantTable.LabelLookup(22804);
            this.thirdBindingGauge.DisplayText = Strings.GetString(1017);
            this.thirdBindingGauge.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            // 
            // MainForm8
            // 
            InstanceHolder112.Invoke(this, new System.Drawing.SizeF(ConstantTable.FloatLookup(22812), ConstantTable.FloatLookup(22816)));
            SingletonHolder065.Invoke(this, (System.Windows.Forms.AutoScaleMode)ConstantTable.ValueLookup(22820));
            InstanceHolder114.Call(this, SingletonHolder1282.Invoke());
            InstanceHolder123.Call(NobleMarker.Invoke(this), this.thirdBindingGauge);
            InstanceHolder123.Call(NobleMarker.Invoke(this), this.secondBindingGauge);
            InstanceHolder123.Call(NobleMarker.Invoke(this), this.axisGauge);
            InstanceHolder123.Call(NobleMarker.Invoke(this), this.firstMarginSelector);
            InstanceHolder123.Call(NobleMarker.Invoke(this), this.secondMarginSelector);
            InstanceHolder123.Call(NobleMarker.Invoke(this), this.secondFrameGauge);
            InstanceHolder123.Call(NobleMarker.Invoke(this), this.firstBindingGauge);
            InstanceHolder123.Call(NobleMarker.Invoke(this), this.bindingButton);
            InstanceHolder123.Call(NobleMarker.Invoke(this), this.firstFrameGauge);
            InstanceHolder123.Call(NobleMarker.Invoke(this), this.secondFrameButton);
            InstanceHolder123.Call(NobleMarker.Invoke(this), this.optionButton2);
            InstanceHolder123.Call(NobleMarker.Invoke(this), this.valueButton);
            InstanceHolder123.Call(NobleMarker.Invoke(this), this.optionButton1);
            InstanceHolder123.Call(NobleMarker.Invoke(this), this.valueGauge);
            EmberEmitter.Invoke(this, Strings.GetString(20064));
            UmberRelay.Invoke(this, new System.Drawing.Size(ConstantTable.ValueLookup(22824), ConstantTable.ValueLookup(22828)));
            this.Load += new System.EventHandler(this.MainForm8_Changed);
            SingletonHolder1192.Invoke(this, ConstantTable.ValueLookup(22832) != 0);
        }
    }
}
