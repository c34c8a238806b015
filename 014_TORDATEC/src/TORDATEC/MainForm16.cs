/*
 * Edits a Sequence through eight gauges and five image toggle boxes. BindModel copies the
 * sequence's options, frame, three binding choices, two values and keyframe count into the
 * controls. The change handlers write control values back to the sequence and set
 * AppSettings2.Modified, but only while the loaded flag is true. BindModel and OnFormLoad set that
 * flag from table lookups. A change to the repeat count swaps the sequence for a clone in the
 * active chart host, and toggle changes show or hide the gauges tied to them.
 */
using System.Windows.Forms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;

namespace App {
    public sealed class MainForm16 : BaseForm2 {
        /// <summary>
        /// The model being edited. BindModel sets it and OnRepeatChanged replaces it with a clone,
        /// so later handler calls write to the new instance.
        /// </summary>
        private Sequence sequence;
        /// <summary>
        /// All three change handlers check this before acting. BindModel sets it before filling the
        /// controls, and OnFormLoad sets it again before calling UpdateState.
        /// </summary>
        private bool loaded;
        private System.ComponentModel.IContainer components;
        private GaugeControl gauge1;
        private GaugeControl gauge2;
        private GaugeControl gauge3;
        private ImageBox button1;
        private ImageBox button2;
        private GaugeControl gauge4;
        private GaugeControl gauge5;
        private GaugeControl gauge6;
        private ImageBox button3;
        private ImageBox button4;
        private ImageBox button5;
        private GaugeControl gauge7;
        private GaugeControl gauge8;
        public MainForm16() {
            InitializeComponent();
            WillowMarker.Invoke(this, ConstantTable.ValueLookup(27140) != 0);
            Holder035.Invoke(this, new System.EventHandler(OnFormLoad));
            gauge6.ValueRange = new Range<double>(ConstantTable.LabelLookup(27144), ConstantTable.LabelLookup(27152));
            // Gauges 4, 7 and 8 take their bounds from the bench settings' lower and upper range
            // tables, each read with a table-chosen key and converted by InstanceHolder142. gauge6
            // uses fixed table values instead.
            gauge4.ValueRange = new Range<double>(InstanceHolder142.Invoke(AppHost.Current.Settings.Bench.Ranges.Lower.GetValue((BindingMode.FontFamilyName)ConstantTable.ValueLookup(27160))), InstanceHolder142.Invoke(AppHost.Current.Settings.Bench.Ranges.Upper.GetValue((BindingMode.FontFamilyName)ConstantTable.ValueLookup(27164))));
            gauge7.ValueRange = new Range<double>(InstanceHolder142.Invoke(AppHost.Current.Settings.Bench.Ranges.Lower.GetValue((BindingMode.FontFamilyName)ConstantTable.ValueLookup(27168))), InstanceHolder142.Invoke(AppHost.Current.Settings.Bench.Ranges.Upper.GetValue((BindingMode.FontFamilyName)ConstantTable.ValueLookup(27172))));
            gauge8.ValueRange = new Range<double>(InstanceHolder142.Invoke(AppHost.Current.Settings.Bench.Ranges.Lower.GetValue((BindingMode.FontFamilyName)ConstantTable.ValueLookup(27176))), InstanceHolder142.Invoke(AppHost.Current.Settings.Bench.Ranges.Upper.GetValue((BindingMode.FontFamilyName)ConstantTable.ValueLookup(27180))));
        }

        /// <summary>
        /// Acts only when EmberCompass.Invoke returns true for the form. It applies NobleVault to
        /// the three toggles that drive gauge visibility, then calls UpdateState, which
        /// dereferences sequence.
        /// </summary>
        private void OnFormLoad(object sender, System.EventArgs e) {
            if (EmberCompass.Invoke(this)) {
                loaded = ConstantTable.ValueLookup(26324) != 0;
                NobleVault.Apply(button4);
                NobleVault.Apply(button3);
                NobleVault.Apply(button5);
                UpdateState();
            }
        }

        /// <summary>
        /// item must be a Sequence: the as cast yields null otherwise, and reading Option4 then
        /// throws NullReferenceException.
        /// </summary>
        public override void BindModel(object item) {
            loaded = ConstantTable.ValueLookup(26328) != 0;
            sequence = item as Sequence;
            button4.Checked = sequence.Option4;
            button1.Checked = sequence.Option1;
            button2.Checked = sequence.Option2;
            button3.Checked = sequence.Option3;
            button5.Checked = sequence.Option5;
            SingletonHolder63.Apply(button2, StoreRefresher.HistoryStore.Enabled);
            // Frame and the first two choices are formatted through ToText with table-chosen
            // arguments, while the third choice uses plain ToString.
            gauge5.DisplayText = sequence.Frame.ToText(ConstantTable.ValueLookup(26332));
            gauge4.DisplayText = sequence.FirstChoice.ToText(ConstantTable.ValueLookup(26336));
            gauge7.DisplayText = sequence.SecondChoice.ToText(ConstantTable.ValueLookup(26340));
            gauge8.DisplayText = sequence.ThirdChoice.ToString();
            gauge2.Value = sequence.PrimaryValue;
            gauge1.Value = sequence.SecondaryValue;
            // gauge3 is the only gauge wired to OnRepeatChanged, so this value drives cloning.
            gauge3.Value = (double)sequence.KeyframeCount;
        }

        /// <summary>
        /// When gauge3 exceeds a table threshold, its value is truncated to an int through decimal
        /// (4.7 becomes 4) and passed to Clone. Modified is set whether or not the threshold was
        /// crossed.
        /// </summary>
        private void OnRepeatChanged(object sender, System.EventArgs e) {
            if (loaded) {
                if (gauge3.Value > ConstantTable.LabelLookup(26344)) {
                    Sequence copy = sequence.Clone((ChildControl)sequence, (int)((decimal)gauge3.Value)) as Sequence;
                    // Removal and insertion use the same gallery Index, so the copy takes the
                    // original's slot before it becomes the edited sequence.
                    bool removed = ((ChartHost)AppSettings2.ActiveHost).RemoveAt(((IGalleryEvents)AppSettings2.ActiveGallery).Index);
                    bool inserted = ((ChartHost)AppSettings2.ActiveHost).InsertAt(((IGalleryEvents)AppSettings2.ActiveGallery).Index, (ChildControl)copy);
                    sequence = copy;
                }
                AppSettings2.Modified = ConstantTable.ValueLookup(26352) != 0;
            }
        }

        /// <summary>
        /// Shared by gauges 1, 2, 4, 5, 6, 7 and 8. Whichever gauge fires, it rebuilds every
        /// gauge-backed field from the current values, replacing the frame and all three choices
        /// with new objects each time.
        /// </summary>
        private void OnGaugeChanged(object sender, System.EventArgs e) {
            if (loaded) {
                sequence.Frame = new FrameSpec(gauge5.Value, (FrameSpec.ImageSourceKind)ConstantTable.ValueLookup(26356));
                sequence.FirstChoice = new BindingMode(gauge4.Value, (BindingMode.FontFamilyName)ConstantTable.ValueLookup(26360));
                sequence.SecondChoice = new BindingMode(gauge7.Value, (BindingMode.FontFamilyName)ConstantTable.ValueLookup(26364));
                sequence.ThirdChoice = new BindingMode(gauge8.Value, (BindingMode.FontFamilyName)ConstantTable.ValueLookup(26368));
                sequence.PrimaryValue = gauge2.Value;
                sequence.SecondaryValue = gauge1.Value;
                AppSettings2.Modified = ConstantTable.ValueLookup(26372) != 0;
            }
        }

        /// <summary>
        /// Copies all five toggles into the sequence, then sets visibility: button4 governs gauge6,
        /// button3 governs gauge5, and button5 governs gauges 4, 7 and 8.
        /// </summary>
        private void UpdateState() {
            sequence.Option1 = button1.Checked;
            sequence.Option4 = button4.Checked;
            sequence.Option2 = button2.Checked;
            sequence.Option3 = button3.Checked;
            sequence.Option5 = button5.Checked;
            ElementStyling.SetVisibility(gauge6, button4.Checked, EmberCompass.Apply(button4));
            ElementStyling.SetVisibility(gauge5, button3.Checked, EmberCompass.Apply(button3));
            ElementStyling.SetVisibility(gauge4, button5.Checked, EmberCompass.Apply(button5));
            ElementStyling.SetVisibility(gauge7, button5.Checked, EmberCompass.Apply(button5));
            ElementStyling.SetVisibility(gauge8, button5.Checked, EmberCompass.Apply(gauge8));
        }

        /// <summary>
        /// Handles the Refreshed event of all five toggles by resyncing options and visibility,
        /// then marking the settings modified.
        /// </summary>
        private void OnButtonRefreshed(System.EventArgs e) {
            if (loaded) {
                UpdateState();
                AppSettings2.Modified = ConstantTable.ValueLookup(26376) != 0;
            }
        }

        /// <summary>
        /// Components are released only when disposing is true, while SingletonHolder128 is called
        /// in both cases.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    InstanceHolder106.Apply(components);
                }
            }
            SingletonHolder128.Invoke(this, disposing);
        }

        /// <summary>
        /// Creates all thirteen controls, configures each one from table lookups, resource strings
        /// and the form's resource manager, and wires their events. The constructor needs this to
        /// run first, because the gauge fields are assigned only here.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(ServiceHolder131.Invoke(typeof(global::App.MainForm16).TypeHandle));
            button1 = new ImageBox();
            gauge3 = new GaugeControl();
            gauge2 = new GaugeControl();
            gauge1 = new GaugeControl();
            button2 = new ImageBox();
            gauge4 = new GaugeControl();
            gauge5 = new GaugeControl();
            gauge6 = new GaugeControl();
            button3 = new ImageBox();
            button4 = new ImageBox();
            button5 = new ImageBox();
            gauge7 = new GaugeControl();
            gauge8 = new GaugeControl();
            SingletonHolder1202.Invoke(this);
            InstanceHolder114.Apply(button1, KestrelJournal.Invoke());
            RavenJournal.Apply(button1, (System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(284)));
            QuartzRelay.Apply(button1, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(26380));
            button1.Checked = ConstantTable.ValueLookup(26384) != 0;
            InstanceHolder22.Apply(button1, HollowTicket.Invoke(Strings.GetString(349), ConstantTable.SingleLookup(26388), (System.Drawing.FontStyle)ConstantTable.ValueLookup(26392), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(26396), (byte)ConstantTable.ValueLookup(26400)));
            SingletonHolder134.Apply(button1, ServiceHolder100.Invoke());
            button1.Image = (System.Drawing.Image)null;
            QuartzCompass.Apply(button1, new System.Drawing.Point(ConstantTable.ValueLookup(26404), ConstantTable.ValueLookup(26408)));
            EmberEmitter.Apply(button1, Strings.GetString(364));
            UmberRelay.Apply(button1, new System.Drawing.Size(ConstantTable.ValueLookup(26412), ConstantTable.ValueLookup(26416)));
            InstanceHolder60.Apply(button1, ConstantTable.ValueLookup(26420));
            SableBeacon.Apply(button1, Strings.GetString(397));
            button1.Refreshed += new ImageBox.ClickHandler(OnButtonRefreshed);
            gauge3.Editable = ConstantTable.ValueLookup(26424) != 0;
            InstanceHolder114.Apply(gauge3, Holder091.Invoke());
            QuartzRelay.Apply(gauge3, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(26428));
            gauge3.DecimalPlaces = ConstantTable.ValueLookup(26432);
            gauge3.Caption = Strings.GetString(20531);
            gauge3.CaptionColor = ServiceHolder100.Invoke();
            gauge3.GaugeColor = SingletonHolder024.Invoke();
            QuartzCompass.Apply(gauge3, new System.Drawing.Point(ConstantTable.ValueLookup(26436), ConstantTable.ValueLookup(26440)));
            EmberEmitter.Apply(gauge3, Strings.GetString(20556));
            gauge3.Increment = ConstantTable.LabelLookup(26444);
            gauge3.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(26452);
            gauge3.ShowUnit = ConstantTable.ValueLookup(26456) != 0;
            UmberRelay.Apply(gauge3, new System.Drawing.Size(ConstantTable.ValueLookup(26460), ConstantTable.ValueLookup(26464)));
            InstanceHolder60.Apply(gauge3, ConstantTable.ValueLookup(26468));
            gauge3.Unit = Strings.GetString(748);
            gauge3.ValueColor = ServiceHolder100.Invoke();
            gauge3.ShowValue = ConstantTable.ValueLookup(26472) != 0;
            gauge3.Value = ConstantTable.LabelLookup(26476);
            gauge3.DisplayText = Strings.GetString(751);
            gauge3.ValueChanged += new System.EventHandler(OnRepeatChanged);
            gauge2.Editable = ConstantTable.ValueLookup(26484) != 0;
            InstanceHolder114.Apply(gauge2, Holder091.Invoke());
            QuartzRelay.Apply(gauge2, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(26488));
            gauge2.DecimalPlaces = ConstantTable.ValueLookup(26492);
            gauge2.Caption = Strings.GetString(20581);
            gauge2.CaptionColor = ServiceHolder100.Invoke();
            gauge2.GaugeColor = SingletonHolder024.Invoke();
            QuartzCompass.Apply(gauge2, new System.Drawing.Point(ConstantTable.ValueLookup(26496), ConstantTable.ValueLookup(26500)));
            EmberEmitter.Apply(gauge2, Strings.GetString(20596));
            gauge2.Increment = ConstantTable.LabelLookup(26504);
            gauge2.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(26512);
            gauge2.ShowUnit = ConstantTable.ValueLookup(26516) != 0;
            UmberRelay.Apply(gauge2, new System.Drawing.Size(ConstantTable.ValueLookup(26520), ConstantTable.ValueLookup(26524)));
            InstanceHolder60.Apply(gauge2, ConstantTable.ValueLookup(26528));
            gauge2.Unit = Strings.GetString(20615);
            gauge2.ValueColor = ServiceHolder100.Invoke();
            gauge2.ShowValue = ConstantTable.ValueLookup(26532) != 0;
            gauge2.Value = ConstantTable.LabelLookup(26536);
            gauge2.DisplayText = Strings.GetString(20618);
            gauge2.ValueChanged += new System.EventHandler(OnGaugeChanged);
            gauge1.Editable = ConstantTable.ValueLookup(26544) != 0;
            InstanceHolder114.Apply(gauge1, Holder091.Invoke());
            QuartzRelay.Apply(gauge1, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(26548));
            gauge1.DecimalPlaces = ConstantTable.ValueLookup(26552);
            gauge1.Caption = Strings.GetString(20631);
            gauge1.CaptionColor = ServiceHolder100.Invoke();
            gauge1.GaugeColor = SingletonHolder024.Invoke();
            QuartzCompass.Apply(gauge1, new System.Drawing.Point(ConstantTable.ValueLookup(26556), ConstantTable.ValueLookup(26560)));
            EmberEmitter.Apply(gauge1, Strings.GetString(20644));
            gauge1.Increment = ConstantTable.LabelLookup(26564);
            gauge1.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(26572);
            gauge1.ShowUnit = ConstantTable.ValueLookup(26576) != 0;
            UmberRelay.Apply(gauge1, new System.Drawing.Size(ConstantTable.ValueLookup(26580), ConstantTable.ValueLookup(26584)));
            InstanceHolder60.Apply(gauge1, ConstantTable.ValueLookup(26588));
            gauge1.Unit = Strings.GetString(748);
            gauge1.ValueColor = ServiceHolder100.Invoke();
            gauge1.ShowValue = ConstantTable.ValueLookup(26592) != 0;
            gauge1.Value = ConstantTable.LabelLookup(26596);
            gauge1.DisplayText = Strings.GetString(20661);
            gauge1.ValueChanged += new System.EventHandler(OnGaugeChanged);
            InstanceHolder114.Apply(button2, KestrelJournal.Invoke());
            RavenJournal.Apply(button2, (System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(418)));
            QuartzRelay.Apply(button2, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(26604));
            button2.Checked = ConstantTable.ValueLookup(26608) != 0;
            InstanceHolder22.Apply(button2, HollowTicket.Invoke(Strings.GetString(349), ConstantTable.SingleLookup(26612), (System.Drawing.FontStyle)ConstantTable.ValueLookup(26616), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(26620), (byte)ConstantTable.ValueLookup(26624)));
            SingletonHolder134.Apply(button2, ServiceHolder100.Invoke());
            button2.Image = (System.Drawing.Image)null;
            QuartzCompass.Apply(button2, new System.Drawing.Point(ConstantTable.ValueLookup(26628), ConstantTable.ValueLookup(26632)));
            EmberEmitter.Apply(button2, Strings.GetString(485));
            UmberRelay.Apply(button2, new System.Drawing.Size(ConstantTable.ValueLookup(26636), ConstantTable.ValueLookup(26640)));
            InstanceHolder60.Apply(button2, ConstantTable.ValueLookup(26644));
            SableBeacon.Apply(button2, Strings.GetString(520));
            button2.Refreshed += new ImageBox.ClickHandler(OnButtonRefreshed);
            gauge4.Editable = ConstantTable.ValueLookup(26648) != 0;
            InstanceHolder114.Apply(gauge4, Holder091.Invoke());
            QuartzRelay.Apply(gauge4, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(26652));
            gauge4.DecimalPlaces = ConstantTable.ValueLookup(26656);
            gauge4.Caption = Strings.GetString(921);
            gauge4.CaptionColor = ServiceHolder100.Invoke();
            gauge4.GaugeColor = HavenRef.Invoke(ConstantTable.ValueLookup(26660), ConstantTable.ValueLookup(26664), ConstantTable.ValueLookup(26668));
            QuartzCompass.Apply(gauge4, new System.Drawing.Point(ConstantTable.ValueLookup(26672), ConstantTable.ValueLookup(26676)));
            EmberEmitter.Apply(gauge4, Strings.GetString(962));
            gauge4.Increment = ConstantTable.LabelLookup(26680);
            gauge4.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(26688);
            gauge4.ShowUnit = ConstantTable.ValueLookup(26692) != 0;
            UmberRelay.Apply(gauge4, new System.Drawing.Size(ConstantTable.ValueLookup(26696), ConstantTable.ValueLookup(26700)));
            InstanceHolder60.Apply(gauge4, ConstantTable.ValueLookup(26704));
            gauge4.Unit = Strings.GetString(748);
            gauge4.ValueColor = ServiceHolder100.Invoke();
            gauge4.ShowValue = ConstantTable.ValueLookup(26708) != 0;
            gauge4.Value = ConstantTable.LabelLookup(26712);
            gauge4.DisplayText = Strings.GetString(1017);
            gauge4.ValueChanged += new System.EventHandler(OnGaugeChanged);
            gauge5.Editable = ConstantTable.ValueLookup(26720) != 0;
            InstanceHolder114.Apply(gauge5, Holder091.Invoke());
            QuartzRelay.Apply(gauge5, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(26724));
            gauge5.DecimalPlaces = ConstantTable.ValueLookup(26728);
            gauge5.Caption = Strings.GetString(660);
            gauge5.CaptionColor = ServiceHolder100.Invoke();
            gauge5.GaugeColor = HavenRef.Invoke(ConstantTable.ValueLookup(26732), ConstantTable.ValueLookup(26736), ConstantTable.ValueLookup(26740));
            QuartzCompass.Apply(gauge5, new System.Drawing.Point(ConstantTable.ValueLookup(26744), ConstantTable.ValueLookup(26748)));
            EmberEmitter.Apply(gauge5, Strings.GetString(707));
            gauge5.Increment = ConstantTable.LabelLookup(26752);
            gauge5.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(26760);
            gauge5.ShowUnit = ConstantTable.ValueLookup(26764) != 0;
            UmberRelay.Apply(gauge5, new System.Drawing.Size(ConstantTable.ValueLookup(26768), ConstantTable.ValueLookup(26772)));
            InstanceHolder60.Apply(gauge5, ConstantTable.ValueLookup(26776));
            gauge5.Unit = Strings.GetString(748);
            gauge5.ValueColor = ServiceHolder100.Invoke();
            gauge5.ShowValue = ConstantTable.ValueLookup(26780) != 0;
            gauge5.Value = ConstantTable.LabelLookup(26784);
            gauge5.DisplayText = Strings.GetString(751);
            gauge5.ValueChanged += new System.EventHandler(OnGaugeChanged);
            gauge6.Editable = ConstantTable.ValueLookup(26792) != 0;
            InstanceHolder114.Apply(gauge6, System.Drawing.Color.Transparent);
            QuartzRelay.Apply(gauge6, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(26796));
            gauge6.DecimalPlaces = ConstantTable.ValueLookup(26800);
            gauge6.Caption = Strings.GetString(2111);
            gauge6.CaptionColor = ServiceHolder100.Invoke();
            gauge6.GaugeColor = HavenRef.Invoke(ConstantTable.ValueLookup(26804), ConstantTable.ValueLookup(26808), ConstantTable.ValueLookup(26812));
            QuartzCompass.Apply(gauge6, new System.Drawing.Point(ConstantTable.ValueLookup(26816), ConstantTable.ValueLookup(26820)));
            EmberEmitter.Apply(gauge6, Strings.GetString(2138));
            gauge6.Increment = ConstantTable.LabelLookup(26824);
            gauge6.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(26832);
            gauge6.ShowUnit = ConstantTable.ValueLookup(26836) != 0;
            UmberRelay.Apply(gauge6, new System.Drawing.Size(ConstantTable.ValueLookup(26840), ConstantTable.ValueLookup(26844)));
            InstanceHolder60.Apply(gauge6, ConstantTable.ValueLookup(26848));
            gauge6.Unit = Strings.GetString(748);
            gauge6.ValueColor = System.Drawing.Color.Blue;
            gauge6.ShowValue = ConstantTable.ValueLookup(26852) != 0;
            gauge6.Value = ConstantTable.LabelLookup(26856);
            gauge6.DisplayText = Strings.GetString(751);
            gauge6.ValueChanged += new System.EventHandler(OnGaugeChanged);
            InstanceHolder114.Apply(button3, KestrelJournal.Invoke());
            RavenJournal.Apply(button3, (System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(537)));
            QuartzRelay.Apply(button3, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(26864));
            button3.Checked = ConstantTable.ValueLookup(26868) != 0;
            InstanceHolder22.Apply(button3, HollowTicket.Invoke(Strings.GetString(349), ConstantTable.SingleLookup(26872), (System.Drawing.FontStyle)ConstantTable.ValueLookup(26876), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(26880), (byte)ConstantTable.ValueLookup(26884)));
            SingletonHolder134.Apply(button3, ServiceHolder100.Invoke());
            button3.Image = (System.Drawing.Image)null;
            QuartzCompass.Apply(button3, new System.Drawing.Point(ConstantTable.ValueLookup(26888), ConstantTable.ValueLookup(26892)));
            EmberEmitter.Apply(button3, Strings.GetString(598));
            UmberRelay.Apply(button3, new System.Drawing.Size(ConstantTable.ValueLookup(26896), ConstantTable.ValueLookup(26900)));
            InstanceHolder60.Apply(button3, ConstantTable.ValueLookup(26904));
            SableBeacon.Apply(button3, Strings.GetString(627));
            button3.Refreshed += new ImageBox.ClickHandler(OnButtonRefreshed);
            InstanceHolder114.Apply(button4, KestrelJournal.Invoke());
            RavenJournal.Apply(button4, (System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(2571)));
            QuartzRelay.Apply(button4, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(26908));
            button4.Checked = ConstantTable.ValueLookup(26912) != 0;
            InstanceHolder22.Apply(button4, HollowTicket.Invoke(Strings.GetString(349), ConstantTable.SingleLookup(26916), (System.Drawing.FontStyle)ConstantTable.ValueLookup(26920), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(26924), (byte)ConstantTable.ValueLookup(26928)));
            SingletonHolder134.Apply(button4, ServiceHolder100.Invoke());
            button4.Image = (System.Drawing.Image)null;
            QuartzCompass.Apply(button4, new System.Drawing.Point(ConstantTable.ValueLookup(26932), ConstantTable.ValueLookup(26936)));
            EmberEmitter.Apply(button4, Strings.GetString(2632));
            UmberRelay.Apply(button4, new System.Drawing.Size(ConstantTable.ValueLookup(26940), ConstantTable.ValueLookup(26944)));
            InstanceHolder60.Apply(button4, ConstantTable.ValueLookup(26948));
            SableBeacon.Apply(button4, Strings.GetString(2661));
            button4.Refreshed += new ImageBox.ClickHandler(OnButtonRefreshed);
            InstanceHolder114.Apply(button5, KestrelJournal.Invoke());
            RavenJournal.Apply(button5, (System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(764)));
            QuartzRelay.Apply(button5, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(26952));
            button5.Checked = ConstantTable.ValueLookup(26956) != 0;
            InstanceHolder22.Apply(button5, HollowTicket.Invoke(Strings.GetString(349), ConstantTable.SingleLookup(26960), (System.Drawing.FontStyle)ConstantTable.ValueLookup(26964), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(26968), (byte)ConstantTable.ValueLookup(26972)));
            SingletonHolder134.Apply(button5, ServiceHolder100.Invoke());
            button5.Image = (System.Drawing.Image)null;
            QuartzCompass.Apply(button5, new System.Drawing.Point(ConstantTable.ValueLookup(26976), ConstantTable.ValueLookup(26980)));
            EmberEmitter.Apply(button5, Strings.GetString(839));
            UmberRelay.Apply(button5, new System.Drawing.Size(ConstantTable.ValueLookup(26984), ConstantTable.ValueLookup(26988)));
            InstanceHolder60.Apply(button5, ConstantTable.ValueLookup(26992));
            SableBeacon.Apply(button5, Strings.GetString(882));
            button5.Refreshed += new ImageBox.ClickHandler(OnButtonRefreshed);
            gauge7.Editable = ConstantTable.ValueLookup(26996) != 0;
            InstanceHolder114.Apply(gauge7, Holder091.Invoke());
            QuartzRelay.Apply(gauge7, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(27000));
            gauge7.DecimalPlaces = ConstantTable.ValueLookup(27004);
            gauge7.Caption = Strings.GetString(1322);
            gauge7.CaptionColor = ServiceHolder100.Invoke();
            gauge7.GaugeColor = SingletonHolder024.Invoke();
            QuartzCompass.Apply(gauge7, new System.Drawing.Point(ConstantTable.ValueLookup(27008), ConstantTable.ValueLookup(27012)));
            EmberEmitter.Apply(gauge7, Strings.GetString(1365));
            gauge7.Increment = ConstantTable.LabelLookup(27016);
            gauge7.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(27024);
            gauge7.ShowUnit = ConstantTable.ValueLookup(27028) != 0;
            UmberRelay.Apply(gauge7, new System.Drawing.Size(ConstantTable.ValueLookup(27032), ConstantTable.ValueLookup(27036)));
            InstanceHolder60.Apply(gauge7, ConstantTable.ValueLookup(27040));
            gauge7.Unit = Strings.GetString(748);
            gauge7.ValueColor = ServiceHolder100.Invoke();
            gauge7.ShowValue = ConstantTable.ValueLookup(27044) != 0;
            gauge7.Value = ConstantTable.LabelLookup(27048);
            gauge7.DisplayText = Strings.GetString(1017);
            gauge7.ValueChanged += new System.EventHandler(OnGaugeChanged);
            gauge8.Editable = ConstantTable.ValueLookup(27056) != 0;
            InstanceHolder114.Apply(gauge8, Holder091.Invoke());
            QuartzRelay.Apply(gauge8, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(27060));
            gauge8.DecimalPlaces = ConstantTable.ValueLookup(27064);
            gauge8.Caption = Strings.GetString(1420);
            gauge8.CaptionColor = ServiceHolder100.Invoke();
            gauge8.GaugeColor = SingletonHolder024.Invoke();
            QuartzCompass.Apply(gauge8, new System.Drawing.Point(ConstantTable.ValueLookup(27068), ConstantTable.ValueLookup(27072)));
            EmberEmitter.Apply(gauge8, Strings.GetString(1471));
            gauge8.Increment = ConstantTable.LabelLookup(27076);
            gauge8.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(27084);
            gauge8.ShowUnit = ConstantTable.ValueLookup(27088) != 0;
            UmberRelay.Apply(gauge8, new System.Drawing.Size(ConstantTable.ValueLookup(27092), ConstantTable.ValueLookup(27096)));
            InstanceHolder60.Apply(gauge8, ConstantTable.ValueLookup(27100));
            gauge8.Unit = Strings.GetString(748);
            gauge8.ValueColor = ServiceHolder100.Invoke();
            gauge8.ShowValue = ConstantTable.ValueLookup(27104) != 0;
            gauge8.Value = ConstantTable.LabelLookup(27108);
            gauge8.DisplayText = Strings.GetString(1017);
            gauge8.ValueChanged += new System.EventHandler(OnGaugeChanged);
            InstanceHolder112.Invoke(this, new System.Drawing.SizeF(ConstantTable.SingleLookup(27116), ConstantTable.SingleLookup(27120)));
            SingletonHolder065.Invoke(this, (System.Windows.Forms.AutoScaleMode)ConstantTable.ValueLookup(27124));
            InstanceHolder114.Apply(this, SingletonHolder1282.Invoke());
            InstanceHolder123.Apply(NobleMarker.Invoke(this), gauge8);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), gauge7);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), button5);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), button3);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), button4);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), gauge4);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), gauge5);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), gauge6);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), button2);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), button1);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), gauge3);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), gauge2);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), gauge1);
            EmberEmitter.Invoke(this, Strings.GetString(20680));
            UmberRelay.Invoke(this, new System.Drawing.Size(ConstantTable.ValueLookup(27128), ConstantTable.ValueLookup(27132)));
            SingletonHolder1192.Invoke(this, ConstantTable.ValueLookup(27136) != 0);
        }
    }
}
