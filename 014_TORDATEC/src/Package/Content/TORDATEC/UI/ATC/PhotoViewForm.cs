// ReSharper disable All
namespace App
{
    /// <summary>
    /// A form that edits an OptionsPanel through five toggle image boxes and five gauge boxes.
    /// BindModel copies the panel's flags and limit texts onto the controls. Box_ValueChanged
    /// writes the frame value and the three limits back. Button_Refreshed goes through
    /// StoreButtonStates, which pushes every check state to the panel and shows or hides the paired
    /// gauges. Both handlers act only while ready is set, and each write-back marks the application
    /// settings as modified. Because Load also calls StoreButtonStates, BindModel must have
    /// supplied options before then, or the first setter call throws a NullReferenceException.
    /// </summary>
    public sealed class PhotoViewForm : BaseForm2
    {
        /// <summary>
        /// The model bound by BindModel, which every write-back uses. It stays null until BindModel
        /// receives an OptionsPanel.
        /// </summary>
        private OptionsPanel options;
        /// <summary>
        /// Gates both change handlers. BindModel and Load assign it from table lookups.
        /// </summary>
        private bool ready;
        private System.ComponentModel.IContainer components;
        private ImageBox overlayButton;
        private ImageBox historyButton;
        private ImageBox limitsButton;
        /// <summary>
        /// Its value range comes from the configured minimum and maximum, converted to a unit that
        /// is picked by a table constant.
        /// </summary>
        private GaugeControl limitBox1;
        private GaugeControl frameBox;
        private GaugeControl scaleBox;
        private ImageBox frameButton;
        private ImageBox scaleButton;
        private GaugeControl limitBox2;
        private GaugeControl limitBox3;
        /// <summary>
        /// Builds the controls first, so that the gauge fields exist before their ranges are set.
        /// </summary>
        public PhotoViewForm()
        {
            InitializeComponent();
            WillowMarker.Invoke(this, ConstantTable.ValueLookup(27808) != 0);
            // Attaches PhotoViewForm_Load, so the initial button state is pushed only when the
            // form loads.
            Holder035.Invoke(this, new System.EventHandler(PhotoViewForm_Load));
            scaleBox.ValueRange = new Range<double>(ConstantTable.LabelLookup(27812), ConstantTable.LabelLookup(27820));
            // limitBox1, limitBox2 and limitBox3 each read the same settings Ranges Min and Max.
            // Each one converts them with its own unit constant, so the three boxes can show one
            // range in different units.
            limitBox1.ValueRange = new Range<double>(InstanceHolder142.Invoke(AppHost.GetInstance().GetSettings().Setup.Ranges.Min.ConvertTo((BindingMode.FontFamilyName)ConstantTable.ValueLookup(27828))), InstanceHolder142.Invoke(AppHost.GetInstance().GetSettings().Setup.Ranges.Max.ConvertTo((BindingMode.FontFamilyName)ConstantTable.ValueLookup(27832))));
            limitBox2.ValueRange = new Range<double>(InstanceHolder142.Invoke(AppHost.GetInstance().GetSettings().Setup.Ranges.Min.ConvertTo((BindingMode.FontFamilyName)ConstantTable.ValueLookup(27836))), InstanceHolder142.Invoke(AppHost.GetInstance().GetSettings().Setup.Ranges.Max.ConvertTo((BindingMode.FontFamilyName)ConstantTable.ValueLookup(27840))));
            limitBox3.ValueRange = new Range<double>(InstanceHolder142.Invoke(AppHost.GetInstance().GetSettings().Setup.Ranges.Min.ConvertTo((BindingMode.FontFamilyName)ConstantTable.ValueLookup(27844))), InstanceHolder142.Invoke(AppHost.GetInstance().GetSettings().Setup.Ranges.Max.ConvertTo((BindingMode.FontFamilyName)ConstantTable.ValueLookup(27848))));
        }
        private void PhotoViewForm_Load(object c, System.EventArgs d)
        {
            // The buttons are adjusted and their state stored only when this check on the form
            // passes.
            if (EmberCompass.Invoke(this))
            {
                NobleVault.Apply(scaleButton);
                NobleVault.Apply(historyButton);
                NobleVault.Apply(frameButton);
                ready = ConstantTable.ValueLookup(27184) != 0;
                StoreButtonStates();
            }
        }
        public override void BindModel(object c)
        {
            ready = ConstantTable.ValueLookup(27188) != 0;
            // If the argument is not an OptionsPanel, the cast yields null and the next line
            // throws.
            options = c as OptionsPanel;
            overlayButton.Checked = options.GetShowOverlay();
            frameButton.Checked = options.GetShowFrame();
            limitsButton.Checked = options.GetShowLimits();
            historyButton.Checked = options.GetShowHistory();
            SingletonHolder63.Apply(historyButton, StoreRefresher.HistoryStore.Enabled);
            limitBox1.DisplayText = options.GetLimit1().ToText(ConstantTable.ValueLookup(27192));
            limitBox2.DisplayText = options.GetLimit2().ToText(ConstantTable.ValueLookup(27196));
            limitBox3.DisplayText = options.GetLimit3().ToText(ConstantTable.ValueLookup(27200));
        }
        /// <summary>
        /// Shared by all gauges: any single change rebuilds the frame and all three limits from the
        /// current values of every box.
        /// </summary>
        private void Box_ValueChanged(object c, System.EventArgs d)
        {
            if (ready)
            {
                options.SetFrame(new FrameSpec(frameBox.Value, (FrameSpec.ImageSourceKind)ConstantTable.ValueLookup(27204)));
                options.SetLimit1(new BindingMode(limitBox1.Value, (BindingMode.FontFamilyName)ConstantTable.ValueLookup(27208)));
                options.SetLimit2(new BindingMode(limitBox2.Value, (BindingMode.FontFamilyName)ConstantTable.ValueLookup(27212)));
                options.SetLimit3(new BindingMode(limitBox3.Value, (BindingMode.FontFamilyName)ConstantTable.ValueLookup(27216)));
                AppSettings2.SetModified(ConstantTable.ValueLookup(27220) != 0);
            }
        }
        /// <summary>
        /// Writes all five flags before updating visibility. scaleButton drives scaleBox,
        /// frameButton drives frameBox, and limitsButton drives the three limit boxes.
        /// </summary>
        private void StoreButtonStates()
        {
            options.SetShowOverlay(overlayButton.Checked);
            options.SetShowScale(scaleButton.Checked);
            options.SetShowHistory(historyButton.Checked);
            options.SetShowFrame(frameButton.Checked);
            options.SetShowLimits(limitsButton.Checked);
            ElementStyling.SetVisibility(scaleBox, scaleButton.Checked, EmberCompass.Apply(scaleButton));
            ElementStyling.SetVisibility(frameBox, frameButton.Checked, EmberCompass.Apply(frameButton));
            ElementStyling.SetVisibility(limitBox1, limitsButton.Checked, EmberCompass.Apply(limitsButton));
            ElementStyling.SetVisibility(limitBox2, limitsButton.Checked, EmberCompass.Apply(limitsButton));
            ElementStyling.SetVisibility(limitBox3, limitsButton.Checked, EmberCompass.Apply(limitBox3));
        }
        /// <summary>
        /// Raised by each of the five toggle buttons, so one click re-stores the whole set of
        /// states.
        /// </summary>
        private void Button_Refreshed(System.EventArgs c)
        {
            if (ready)
            {
                StoreButtonStates();
                AppSettings2.SetModified(ConstantTable.ValueLookup(27224) != 0);
            }
        }
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose, not during finalization.
            if (disposing && components != null)
            {
                InstanceHolder106.Apply(components);
            }
            SingletonHolder128.Invoke(this, disposing);
        }
        /// <summary>
        /// Creates the ten controls, then configures each one from table constants and resource
        /// strings. It wires the gauges to Box_ValueChanged and the buttons to Button_Refreshed.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager c = new System.ComponentModel.ComponentResourceManager(ServiceHolder131.Invoke(typeof(PhotoViewForm).TypeHandle));
            limitBox1 = new GaugeControl();
            frameBox = new GaugeControl();
            scaleBox = new GaugeControl();
            limitsButton = new ImageBox();
            historyButton = new ImageBox();
            overlayButton = new ImageBox();
            frameButton = new ImageBox();
            scaleButton = new ImageBox();
            limitBox2 = new GaugeControl();
            limitBox3 = new GaugeControl();
            SingletonHolder1202.Invoke(this);
            limitBox1.Rounded = ConstantTable.ValueLookup(27228) != 0;
            InstanceHolder114.Apply(limitBox1, Holder091.Invoke());
            QuartzRelay.Apply(limitBox1, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(27232));
            limitBox1.DecimalPlaces = ConstantTable.ValueLookup(27236);
            limitBox1.Caption = Strings.GetString(921);
            limitBox1.CaptionColor = ServiceHolder100.Invoke();
            limitBox1.BorderColor = HavenRef.Invoke(ConstantTable.ValueLookup(27240), ConstantTable.ValueLookup(27244), ConstantTable.ValueLookup(27248));
            QuartzCompass.Apply(limitBox1, new System.Drawing.Point(ConstantTable.ValueLookup(27252), ConstantTable.ValueLookup(27256)));
            EmberEmitter.Apply(limitBox1, Strings.GetString(962));
            limitBox1.Increment = ConstantTable.LabelLookup(27260);
            limitBox1.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(27268);
            limitBox1.Editable = ConstantTable.ValueLookup(27272) != 0;
            UmberRelay.Apply(limitBox1, new System.Drawing.Size(ConstantTable.ValueLookup(27276), ConstantTable.ValueLookup(27280)));
            InstanceHolder60.Apply(limitBox1, ConstantTable.ValueLookup(27284));
            limitBox1.Format = Strings.GetString(748);
            limitBox1.TextColor = ServiceHolder100.Invoke();
            limitBox1.ShowButtons = ConstantTable.ValueLookup(27288) != 0;
            limitBox1.Value = ConstantTable.LabelLookup(27292);
            limitBox1.DisplayText = Strings.GetString(1017);
            limitBox1.ValueChanged += new System.EventHandler(Box_ValueChanged);
            frameBox.Rounded = ConstantTable.ValueLookup(27300) != 0;
            InstanceHolder114.Apply(frameBox, Holder091.Invoke());
            QuartzRelay.Apply(frameBox, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(27304));
            frameBox.DecimalPlaces = ConstantTable.ValueLookup(27308);
            frameBox.Caption = Strings.GetString(660);
            frameBox.CaptionColor = ServiceHolder100.Invoke();
            frameBox.BorderColor = HavenRef.Invoke(ConstantTable.ValueLookup(27312), ConstantTable.ValueLookup(27316), ConstantTable.ValueLookup(27320));
            QuartzCompass.Apply(frameBox, new System.Drawing.Point(ConstantTable.ValueLookup(27324), ConstantTable.ValueLookup(27328)));
            EmberEmitter.Apply(frameBox, Strings.GetString(707));
            frameBox.Increment = ConstantTable.LabelLookup(27332);
            frameBox.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(27340);
            frameBox.Editable = ConstantTable.ValueLookup(27344) != 0;
            UmberRelay.Apply(frameBox, new System.Drawing.Size(ConstantTable.ValueLookup(27348), ConstantTable.ValueLookup(27352)));
            InstanceHolder60.Apply(frameBox, ConstantTable.ValueLookup(27356));
            frameBox.Format = Strings.GetString(748);
            frameBox.TextColor = ServiceHolder100.Invoke();
            frameBox.ShowButtons = ConstantTable.ValueLookup(27360) != 0;
            frameBox.Value = ConstantTable.LabelLookup(27364);
            frameBox.DisplayText = Strings.GetString(751);
            frameBox.ValueChanged += new System.EventHandler(Box_ValueChanged);
            scaleBox.Rounded = ConstantTable.ValueLookup(27372) != 0;
            InstanceHolder114.Apply(scaleBox, Holder091.Invoke());
            QuartzRelay.Apply(scaleBox, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(27376));
            scaleBox.DecimalPlaces = ConstantTable.ValueLookup(27380);
            scaleBox.Caption = Strings.GetString(2111);
            scaleBox.CaptionColor = ServiceHolder100.Invoke();
            scaleBox.BorderColor = HavenRef.Invoke(ConstantTable.ValueLookup(27384), ConstantTable.ValueLookup(27388), ConstantTable.ValueLookup(27392));
            QuartzCompass.Apply(scaleBox, new System.Drawing.Point(ConstantTable.ValueLookup(27396), ConstantTable.ValueLookup(27400)));
            EmberEmitter.Apply(scaleBox, Strings.GetString(2138));
            scaleBox.Increment = ConstantTable.LabelLookup(27404);
            scaleBox.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(27412);
            scaleBox.Editable = ConstantTable.ValueLookup(27416) != 0;
            UmberRelay.Apply(scaleBox, new System.Drawing.Size(ConstantTable.ValueLookup(27420), ConstantTable.ValueLookup(27424)));
            InstanceHolder60.Apply(scaleBox, ConstantTable.ValueLookup(27428));
            scaleBox.Format = Strings.GetString(748);
            scaleBox.TextColor = ServiceHolder100.Invoke();
            scaleBox.ShowButtons = ConstantTable.ValueLookup(27432) != 0;
            scaleBox.Value = ConstantTable.LabelLookup(27436);
            scaleBox.DisplayText = Strings.GetString(751);
            scaleBox.ValueChanged += new System.EventHandler(Box_ValueChanged);
            InstanceHolder114.Apply(limitsButton, KestrelJournal.Invoke());
            RavenJournal.Apply(limitsButton, (System.Drawing.Image)SingletonHolder123.Apply(c, Strings.GetString(764)));
            QuartzRelay.Apply(limitsButton, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(27444));
            limitsButton.Checked = ConstantTable.ValueLookup(27448) != 0;
            InstanceHolder22.Apply(limitsButton, HollowTicket.Invoke(Strings.GetString(349), ConstantTable.FloatLookup(27452), (System.Drawing.FontStyle)ConstantTable.ValueLookup(27456), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(27460), (byte)ConstantTable.ValueLookup(27464)));
            SingletonHolder134.Apply(limitsButton, ServiceHolder100.Invoke());
            limitsButton.PressedImage = null;
            QuartzCompass.Apply(limitsButton, new System.Drawing.Point(ConstantTable.ValueLookup(27468), ConstantTable.ValueLookup(27472)));
            EmberEmitter.Apply(limitsButton, Strings.GetString(839));
            UmberRelay.Apply(limitsButton, new System.Drawing.Size(ConstantTable.ValueLookup(27476), ConstantTable.ValueLookup(27480)));
            InstanceHolder60.Apply(limitsButton, ConstantTable.ValueLookup(27484));
            SableBeacon.Apply(limitsButton, Strings.GetString(882));
            limitsButton.Refreshed += new ImageBox.ClickHandler(Button_Refreshed);
            InstanceHolder114.Apply(historyButton, KestrelJournal.Invoke());
            RavenJournal.Apply(historyButton, (System.Drawing.Image)SingletonHolder123.Apply(c, Strings.GetString(418)));
            QuartzRelay.Apply(historyButton, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(27488));
            historyButton.Checked = ConstantTable.ValueLookup(27492) != 0;
            InstanceHolder22.Apply(historyButton, HollowTicket.Invoke(Strings.GetString(349), ConstantTable.FloatLookup(27496), (System.Drawing.FontStyle)ConstantTable.ValueLookup(27500), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(27504), (byte)ConstantTable.ValueLookup(27508)));
            SingletonHolder134.Apply(historyButton, ServiceHolder100.Invoke());
            historyButton.PressedImage = null;
            QuartzCompass.Apply(historyButton, new System.Drawing.Point(ConstantTable.ValueLookup(27512), ConstantTable.ValueLookup(27516)));
            EmberEmitter.Apply(historyButton, Strings.GetString(485));
            UmberRelay.Apply(historyButton, new System.Drawing.Size(ConstantTable.ValueLookup(27520), ConstantTable.ValueLookup(27524)));
            InstanceHolder60.Apply(historyButton, ConstantTable.ValueLookup(27528));
            SableBeacon.Apply(historyButton, Strings.GetString(520));
            historyButton.Refreshed += new ImageBox.ClickHandler(Button_Refreshed);
            InstanceHolder114.Apply(overlayButton, KestrelJournal.Invoke());
            RavenJournal.Apply(overlayButton, (System.Drawing.Image)SingletonHolder123.Apply(c, Strings.GetString(284)));
            QuartzRelay.Apply(overlayButton, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(27532));
            overlayButton.Checked = ConstantTable.ValueLookup(27536) != 0;
            InstanceHolder22.Apply(overlayButton, HollowTicket.Invoke(Strings.GetString(349), ConstantTable.FloatLookup(27540), (System.Drawing.FontStyle)ConstantTable.ValueLookup(27544), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(27548), (byte)ConstantTable.ValueLookup(27552)));
            SingletonHolder134.Apply(overlayButton, ServiceHolder100.Invoke());
            overlayButton.PressedImage = null;
            QuartzCompass.Apply(overlayButton, new System.Drawing.Point(ConstantTable.ValueLookup(27556), ConstantTable.ValueLookup(27560)));
            EmberEmitter.Apply(overlayButton, Strings.GetString(364));
            UmberRelay.Apply(overlayButton, new System.Drawing.Size(ConstantTable.ValueLookup(27564), ConstantTable.ValueLookup(27568)));
            InstanceHolder60.Apply(overlayButton, ConstantTable.ValueLookup(27572));
            SableBeacon.Apply(overlayButton, Strings.GetString(397));
            overlayButton.Refreshed += new ImageBox.ClickHandler(Button_Refreshed);
            InstanceHolder114.Apply(frameButton, KestrelJournal.Invoke());
            RavenJournal.Apply(frameButton, (System.Drawing.Image)SingletonHolder123.Apply(c, Strings.GetString(537)));
            QuartzRelay.Apply(frameButton, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(27576));
            frameButton.Checked = ConstantTable.ValueLookup(27580) != 0;
            InstanceHolder22.Apply(frameButton, HollowTicket.Invoke(Strings.GetString(349), ConstantTable.FloatLookup(27584), (System.Drawing.FontStyle)ConstantTable.ValueLookup(27588), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(27592), (byte)ConstantTable.ValueLookup(27596)));
            SingletonHolder134.Apply(frameButton, ServiceHolder100.Invoke());
            frameButton.PressedImage = null;
            QuartzCompass.Apply(frameButton, new System.Drawing.Point(ConstantTable.ValueLookup(27600), ConstantTable.ValueLookup(27604)));
            EmberEmitter.Apply(frameButton, Strings.GetString(598));
            UmberRelay.Apply(frameButton, new System.Drawing.Size(ConstantTable.ValueLookup(27608), ConstantTable.ValueLookup(27612)));
            InstanceHolder60.Apply(frameButton, ConstantTable.ValueLookup(27616));
            SableBeacon.Apply(frameButton, Strings.GetString(627));
            frameButton.Refreshed += new ImageBox.ClickHandler(Button_Refreshed);
            InstanceHolder114.Apply(scaleButton, KestrelJournal.Invoke());
            RavenJournal.Apply(scaleButton, (System.Drawing.Image)SingletonHolder123.Apply(c, Strings.GetString(2571)));
            QuartzRelay.Apply(scaleButton, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(27620));
            scaleButton.Checked = ConstantTable.ValueLookup(27624) != 0;
            InstanceHolder22.Apply(scaleButton, HollowTicket.Invoke(Strings.GetString(349), ConstantTable.FloatLookup(27628), (System.Drawing.FontStyle)ConstantTable.ValueLookup(27632), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(27636), (byte)ConstantTable.ValueLookup(27640)));
            SingletonHolder134.Apply(scaleButton, ServiceHolder100.Invoke());
            scaleButton.PressedImage = null;
            QuartzCompass.Apply(scaleButton, new System.Drawing.Point(ConstantTable.ValueLookup(27644), ConstantTable.ValueLookup(27648)));
            EmberEmitter.Apply(scaleButton, Strings.GetString(2632));
            UmberRelay.Apply(scaleButton, new System.Drawing.Size(ConstantTable.ValueLookup(27652), ConstantTable.ValueLookup(27656)));
            InstanceHolder60.Apply(scaleButton, ConstantTable.ValueLookup(27660));
            SableBeacon.Apply(scaleButton, Strings.GetString(2661));
            scaleButton.Refreshed += new ImageBox.ClickHandler(Button_Refreshed);
            limitBox2.Rounded = ConstantTable.ValueLookup(27664) != 0;
            InstanceHolder114.Apply(limitBox2, Holder091.Invoke());
            QuartzRelay.Apply(limitBox2, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(27668));
            limitBox2.DecimalPlaces = ConstantTable.ValueLookup(27672);
            limitBox2.Caption = Strings.GetString(1322);
            limitBox2.CaptionColor = ServiceHolder100.Invoke();
            limitBox2.BorderColor = SingletonHolder024.Invoke();
            QuartzCompass.Apply(limitBox2, new System.Drawing.Point(ConstantTable.ValueLookup(27676), ConstantTable.ValueLookup(27680)));
            EmberEmitter.Apply(limitBox2, Strings.GetString(1365));
            limitBox2.Increment = ConstantTable.LabelLookup(27684);
            limitBox2.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(27692);
            limitBox2.Editable = ConstantTable.ValueLookup(27696) != 0;
            UmberRelay.Apply(limitBox2, new System.Drawing.Size(ConstantTable.ValueLookup(27700), ConstantTable.ValueLookup(27704)));
            InstanceHolder60.Apply(limitBox2, ConstantTable.ValueLookup(27708));
            limitBox2.Format = Strings.GetString(748);
            limitBox2.TextColor = ServiceHolder100.Invoke();
            limitBox2.ShowButtons = ConstantTable.ValueLookup(27712) != 0;
            limitBox2.Value = ConstantTable.LabelLookup(27716);
            limitBox2.DisplayText = Strings.GetString(1017);
            limitBox2.ValueChanged += new System.EventHandler(Box_ValueChanged);
            limitBox3.Rounded = ConstantTable.ValueLookup(27724) != 0;
            InstanceHolder114.Apply(limitBox3, Holder091.Invoke());
            QuartzRelay.Apply(limitBox3, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(27728));
            limitBox3.DecimalPlaces = ConstantTable.ValueLookup(27732);
            limitBox3.Caption = Strings.GetString(1420);
            limitBox3.CaptionColor = ServiceHolder100.Invoke();
            limitBox3.BorderColor = SingletonHolder024.Invoke();
            QuartzCompass.Apply(limitBox3, new System.Drawing.Point(ConstantTable.ValueLookup(27736), ConstantTable.ValueLookup(27740)));
            EmberEmitter.Apply(limitBox3, Strings.GetString(1471));
            limitBox3.Increment = ConstantTable.LabelLookup(27744);
            limitBox3.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(27752);
            limitBox3.Editable = ConstantTable.ValueLookup(27756) != 0;
            UmberRelay.Apply(limitBox3, new System.Drawing.Size(ConstantTable.ValueLookup(27760), ConstantTable.ValueLookup(27764)));
            InstanceHolder60.Apply(limitBox3, ConstantTable.ValueLookup(27768));
            limitBox3.Format = Strings.GetString(748);
            limitBox3.TextColor = ServiceHolder100.Invoke();
            limitBox3.ShowButtons = ConstantTable.ValueLookup(27772) != 0;
            limitBox3.Value = ConstantTable.LabelLookup(27776);
            limitBox3.DisplayText = Strings.GetString(1017);
            limitBox3.ValueChanged += new System.EventHandler(Box_ValueChanged);
            InstanceHolder112.Invoke(this, new System.Drawing.SizeF(ConstantTable.FloatLookup(27784), ConstantTable.FloatLookup(27788)));
            SingletonHolder065.Invoke(this, (System.Windows.Forms.AutoScaleMode)ConstantTable.ValueLookup(27792));
            InstanceHolder114.Apply(this, SingletonHolder1282.Invoke());
            InstanceHolder123.Apply(NobleMarker.Invoke(this), limitBox3);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), limitBox2);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), frameButton);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), scaleButton);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), limitBox1);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), frameBox);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), scaleBox);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), limitsButton);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), historyButton);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), overlayButton);
            EmberEmitter.Invoke(this, Strings.GetString(20703));
            UmberRelay.Invoke(this, new System.Drawing.Size(ConstantTable.ValueLookup(27796), ConstantTable.ValueLookup(27800)));
            SingletonHolder1192.Invoke(this, ConstantTable.ValueLookup(27804) != 0);
        }
    }
}
