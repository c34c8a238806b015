/*
 * Shows four rows of controls (TP0–TP3), each with an image, a title box, a value box and a judge
 * image, filled from the PrintJob picked on the gallery's current page. The constructor builds the
 * controls, gathers them into parallel arrays and subscribes OnItemChanged to the PageChanged
 * event of AppSettings2.GalleryEvents. OnItemChanged stores the selected item, and RefreshView
 * later copies that item's texts and Handler-based flags into the rows. Both methods take the same
 * lock. Dispose removes the subscription.
 */
namespace App
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public sealed class PhotoGalleryForm : BaseForm2
    {
        // Fields
        private PrintJob currentJob;
        /// <summary>
        /// Lock shared by OnItemChanged and RefreshView, so currentJob cannot be replaced while
        /// UpdateControls is part way through reading it.
        /// </summary>
        private object syncRoot = new object();
        /// <summary>
        /// Entry i of channelImages, titleBoxes, valueBoxes and judgeImages belongs to the same
        /// row. UpdateControls bounds its loop only by channelImages.Length, so the other three
        /// arrays must be at least that long.
        /// </summary>
        private PictureBox[] channelImages;
        private TextBox[] titleBoxes;
        private TextBox[] valueBoxes;
        private PictureBox[] judgeImages;
        private IContainer components;
        private Label label1;
        private TextBox TP0_title;
        private PictureBox TP0_pass;
        private TextBox TP1_title;
        private PictureBox TP1_pass;
        private TextBox TP2_title;
        private PictureBox TP2_pass;
        private TextBox TP3_title;
        private PictureBox TP3_pass;
        private PictureBox TP3_img;
        private PictureBox TP2_img;
        private PictureBox TP1_img;
        private PictureBox TP0_img;
        private TextBox TP3_value;
        private PictureBox TP3_judge;
        private TextBox TP2_value;
        private PictureBox TP2_judge;
        private TextBox TP1_value;
        private PictureBox TP1_judge;
        private TextBox TP0_value;
        private PictureBox TP0_judge;

        public PhotoGalleryForm()
        {
            this.InitializeComponent();
            Localizer.Localize(this);
            WillowMarker.Invoke(this, ConstantTable.ValueLookup(34792) != 0);
            Holder035.Invoke(this, new EventHandler(this.PhotoGalleryForm_Load));
            ((IGalleryEvents) AppSettings2.GalleryEvents).PageChanged += new IGalleryEvents.ItemChangedHandler(this.OnItemChanged);

            // Array sizes and slot indexes come from ConstantTable rather than literals. A slot
            // that no assignment fills stays null.
            this.channelImages = new PictureBox[ConstantTable.ValueLookup(34796)];
            this.channelImages[ConstantTable.ValueLookup(34800)] = this.TP0_img;
            this.channelImages[ConstantTable.ValueLookup(34804)] = this.TP1_img;
            this.channelImages[ConstantTable.ValueLookup(34808)] = this.TP2_img;
            this.channelImages[ConstantTable.ValueLookup(34812)] = this.TP3_img;

            this.titleBoxes = new TextBox[ConstantTable.ValueLookup(34816)];
            this.titleBoxes[ConstantTable.ValueLookup(34820)] = this.TP0_title;
            this.titleBoxes[ConstantTable.ValueLookup(34824)] = this.TP1_title;
            this.titleBoxes[ConstantTable.ValueLookup(34828)] = this.TP2_title;
            this.titleBoxes[ConstantTable.ValueLookup(34832)] = this.TP3_title;

            this.valueBoxes = new TextBox[ConstantTable.ValueLookup(34836)];
            this.valueBoxes[ConstantTable.ValueLookup(34840)] = this.TP0_value;
            this.valueBoxes[ConstantTable.ValueLookup(34844)] = this.TP1_value;
            this.valueBoxes[ConstantTable.ValueLookup(34848)] = this.TP2_value;
            this.valueBoxes[ConstantTable.ValueLookup(34852)] = this.TP3_value;

            this.judgeImages = new PictureBox[ConstantTable.ValueLookup(34856)];
            this.judgeImages[ConstantTable.ValueLookup(34860)] = this.TP0_judge;
            this.judgeImages[ConstantTable.ValueLookup(34864)] = this.TP1_judge;
            this.judgeImages[ConstantTable.ValueLookup(34868)] = this.TP2_judge;
            this.judgeImages[ConstantTable.ValueLookup(34872)] = this.TP3_judge;

            // Gives each channel image a picture from ImageFactory, using the loop index shifted
            // by a looked-up offset. With offset k, slot 2 gets image 2+k.
            for (uint i = (uint) ConstantTable.ValueLookup(34876); i < this.channelImages.Length; i += (uint) ConstantTable.ValueLookup(34884))
            {
                RavenJournal.Apply(this.channelImages[i], ImageFactory.GetImage(i + (uint) ConstantTable.ValueLookup(34880)));
            }
        }

        private void PhotoGalleryForm_Load(object sender, EventArgs e)
        {
            EmberCompass.Invoke(this);
        }

        /// <summary>
        /// Holds syncRoot so that a page change cannot swap currentJob during the update.
        /// </summary>
        public override void RefreshView()
        {
            lock (this.syncRoot)
            {
                this.UpdateControls();
            }
        }

        private void OnItemChanged(object sender, int index)
        {
            lock (this.syncRoot)
            {
                // The `as` cast yields null when the item is not a PrintJob, and UpdateControls
                // then changes nothing.
                this.currentJob = ((ChartHost) AppSettings2.ItemHost).GetItem(index) as PrintJob;
            }
        }

        private void UpdateControls()
        {
            // With no job selected, the controls keep whatever they last showed.
            if (this.currentJob != null)
            {
                for (uint i = (uint) ConstantTable.ValueLookup(33988); i < this.channelImages.Length; i += (uint) ConstantTable.ValueLookup(34000))
                {
                    // ContentPage.ChannelFlags is indexed with the same counter, so it must hold
                    // at least channelImages.Length entries.
                    SingletonHolder63.Apply(this.channelImages[i], ContentPage.ChannelFlags[(int) i]);
                    SableBeacon.Apply(this.titleBoxes[i], ElementStyling.NormalizeSeparators(this.currentJob.LeftText(i).Value));
                    SableBeacon.Apply(this.valueBoxes[i], ElementStyling.NormalizeSeparators(this.currentJob.GetRightText(i).Value));
                    // Handler is compared as unsigned, so a negative value cast to uint becomes
                    // very large and counts as greater. The result is the same for every row
                    // because it does not depend on i.
                    WillowMarker.Apply(this.valueBoxes[i], (uint) this.currentJob.Handler > (uint) ConstantTable.ValueLookup(33992));
                    WillowMarker.Apply(this.judgeImages[i], (uint) this.currentJob.Handler > (uint) ConstantTable.ValueLookup(33996));
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Removing the handler stops the event source from keeping a reference to this form
            // and calling it after disposal.
            if (disposing)
            {
                ((IGalleryEvents) AppSettings2.GalleryEvents).PageChanged -= new IGalleryEvents.ItemChangedHandler(this.OnItemChanged);
            }
            if (disposing && (this.components != null))
            {
                InstanceHolder106.Apply(this.components);
            }
            SingletonHolder128.Invoke(this, disposing);
        }

        /// <summary>
        /// Designer-style construction. Each control's font, position, size and flags come from
        /// ConstantTable lookups, and its name and images come from Strings and the form's
        /// resources. Controls are added to the form before PerformLayout runs.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(ServiceHolder131.Invoke(typeof(PhotoGalleryForm).TypeHandle));
            this.label1 = HollowCursor.Invoke();
            this.TP0_title = new TextBox();
            this.TP0_pass = Marker04.Invoke();
            this.TP1_title = new TextBox();
            this.TP1_pass = Marker04.Invoke();
            this.TP2_title = new TextBox();
            this.TP2_pass = Marker04.Invoke();
            this.TP3_title = new TextBox();
            this.TP3_pass = Marker04.Invoke();
            this.TP3_img = Marker04.Invoke();
            this.TP2_img = Marker04.Invoke();
            this.TP1_img = Marker04.Invoke();
            this.TP0_img = Marker04.Invoke();
            this.TP3_value = new TextBox();
            this.TP3_judge = Marker04.Invoke();
            this.TP2_value = new TextBox();
            this.TP2_judge = Marker04.Invoke();
            this.TP1_value = new TextBox();
            this.TP1_judge = Marker04.Invoke();
            this.TP0_value = new TextBox();
            this.TP0_judge = Marker04.Invoke();
            SingletonHolder1452.Apply(this.TP0_pass);
            SingletonHolder1452.Apply(this.TP1_pass);
            SingletonHolder1452.Apply(this.TP2_pass);
            SingletonHolder1452.Apply(this.TP3_pass);
            SingletonHolder1452.Apply(this.TP3_img);
            SingletonHolder1452.Apply(this.TP2_img);
            SingletonHolder1452.Apply(this.TP1_img);
            SingletonHolder1452.Apply(this.TP0_img);
            SingletonHolder1452.Apply(this.TP3_judge);
            SingletonHolder1452.Apply(this.TP2_judge);
            SingletonHolder1452.Apply(this.TP1_judge);
            SingletonHolder1452.Apply(this.TP0_judge);
            SingletonHolder1202.Invoke(this);

            InstanceHolder22.Apply(this.label1, HollowTicket.Invoke(Strings.GetString(8872), ConstantTable.FloatLookup(34004), (FontStyle) ConstantTable.ValueLookup(34008), (GraphicsUnit) ConstantTable.ValueLookup(34012), (byte) ConstantTable.ValueLookup(34016)));
            SingletonHolder134.Apply(this.label1, ServiceHolder100.Invoke());
            QuartzCompass.Apply(this.label1, new Point(ConstantTable.ValueLookup(34020), ConstantTable.ValueLookup(34024)));
            EmberEmitter.Apply(this.label1, Strings.GetString(22915));
            UmberRelay.Apply(this.label1, new Size(ConstantTable.ValueLookup(34028), ConstantTable.ValueLookup(34032)));
            InstanceHolder60.Apply(this.label1, ConstantTable.ValueLookup(34036));
            SableBeacon.Apply(this.label1, Strings.GetString(22928));
            JuniperRelay.Apply(this.label1, (ContentAlignment) ConstantTable.ValueLookup(34040));

            InstanceHolder114.Apply(this.TP0_title, SingletonHolder1282.Invoke());
            ServiceHolder106.Apply(this.TP0_title, (BorderStyle) ConstantTable.ValueLookup(34044));
            InstanceHolder22.Apply(this.TP0_title, HollowTicket.Invoke(Strings.GetString(8872), ConstantTable.FloatLookup(34048), (FontStyle) ConstantTable.ValueLookup(34052), (GraphicsUnit) ConstantTable.ValueLookup(34056), (byte) ConstantTable.ValueLookup(34060)));
            SingletonHolder134.Apply(this.TP0_title, ServiceHolder100.Invoke());
            QuartzCompass.Apply(this.TP0_title, new Point(ConstantTable.ValueLookup(34064), ConstantTable.ValueLookup(34068)));
            EmberEmitter.Apply(this.TP0_title, Strings.GetString(22953));
            this.TP0_title.ReadOnly = ConstantTable.ValueLookup(34072) != 0;
            UmberRelay.Apply(this.TP0_title, new Size(ConstantTable.ValueLookup(34076), ConstantTable.ValueLookup(34080)));
            InstanceHolder60.Apply(this.TP0_title, ConstantTable.ValueLookup(34084));

            RavenJournal.Apply(this.TP0_pass, (Image) SingletonHolder123.Apply(resources, Strings.GetString(23137)));
            QuartzRelay.Apply(this.TP0_pass, (ImageLayout) ConstantTable.ValueLookup(34088));
            SingletonHolder63.Apply(this.TP0_pass, ConstantTable.ValueLookup(34092) != 0);
            QuartzCompass.Apply(this.TP0_pass, new Point(ConstantTable.ValueLookup(34096), ConstantTable.ValueLookup(34100)));
            EmberEmitter.Apply(this.TP0_pass, Strings.GetString(23192));
            UmberRelay.Apply(this.TP0_pass, new Size(ConstantTable.ValueLookup(34104), ConstantTable.ValueLookup(34108)));
            InstanceHolder83.Apply(this.TP0_pass, ConstantTable.ValueLookup(34112));
            Marker24.Apply(this.TP0_pass, ConstantTable.ValueLookup(34116) != 0);

            InstanceHolder114.Apply(this.TP1_title, SingletonHolder1282.Invoke());
            ServiceHolder106.Apply(this.TP1_title, (BorderStyle) ConstantTable.ValueLookup(34120));
            InstanceHolder22.Apply(this.TP1_title, HollowTicket.Invoke(Strings.GetString(8872), ConstantTable.FloatLookup(34124), (FontStyle) ConstantTable.ValueLookup(34128), (GraphicsUnit) ConstantTable.ValueLookup(34132), (byte) ConstantTable.ValueLookup(34136)));
            SingletonHolder134.Apply(this.TP1_title, ServiceHolder100.Invoke());
            QuartzCompass.Apply(this.TP1_title, new Point(ConstantTable.ValueLookup(34140), ConstantTable.ValueLookup(34144)));
            EmberEmitter.Apply(this.TP1_title, Strings.GetString(22984));
            this.TP1_title.ReadOnly = ConstantTable.ValueLookup(34148) != 0;
            UmberRelay.Apply(this.TP1_title, new Size(ConstantTable.ValueLookup(34152), ConstantTable.ValueLookup(34156)));
            InstanceHolder60.Apply(this.TP1_title, ConstantTable.ValueLookup(34160));

            RavenJournal.Apply(this.TP1_pass, (Image) SingletonHolder123.Apply(resources, Strings.GetString(23215)));
            QuartzRelay.Apply(this.TP1_pass, (ImageLayout) ConstantTable.ValueLookup(34164));
            SingletonHolder63.Apply(this.TP1_pass, ConstantTable.ValueLookup(34168) != 0);
            QuartzCompass.Apply(this.TP1_pass, new Point(ConstantTable.ValueLookup(34172), ConstantTable.ValueLookup(34176)));
            EmberEmitter.Apply(this.TP1_pass, Strings.GetString(23270));
            UmberRelay.Apply(this.TP1_pass, new Size(ConstantTable.ValueLookup(34180), ConstantTable.ValueLookup(34184)));
            InstanceHolder83.Apply(this.TP1_pass, ConstantTable.ValueLookup(34188));
            Marker24.Apply(this.TP1_pass, ConstantTable.ValueLookup(34192) != 0);

            InstanceHolder114.Apply(this.TP2_title, SingletonHolder1282.Invoke());
            ServiceHolder106.Apply(this.TP2_title, (BorderStyle) ConstantTable.ValueLookup(34196));
            InstanceHolder22.Apply(this.TP2_title, HollowTicket.Invoke(Strings.GetString(8872), ConstantTable.FloatLookup(34200), (FontStyle) ConstantTable.ValueLookup(34204), (GraphicsUnit) ConstantTable.ValueLookup(34208), (byte) ConstantTable.ValueLookup(34212)));
            SingletonHolder134.Apply(this.TP2_title, ServiceHolder100.Invoke());
            QuartzCompass.Apply(this.TP2_title, new Point(ConstantTable.ValueLookup(34216), ConstantTable.ValueLookup(34220)));
            EmberEmitter.Apply(this.TP2_title, Strings.GetString(23015));
            this.TP2_title.ReadOnly = ConstantTable.ValueLookup(34224) != 0;
            UmberRelay.Apply(this.TP2_title, new Size(ConstantTable.ValueLookup(34228), ConstantTable.ValueLookup(34232)));
            InstanceHolder60.Apply(this.TP2_title, ConstantTable.ValueLookup(34236));

            RavenJournal.Apply(this.TP2_pass, (Image) SingletonHolder123.Apply(resources, Strings.GetString(11947)));
            QuartzRelay.Apply(this.TP2_pass, (ImageLayout) ConstantTable.ValueLookup(34240));
            SingletonHolder63.Apply(this.TP2_pass, ConstantTable.ValueLookup(34244) != 0);
            QuartzCompass.Apply(this.TP2_pass, new Point(ConstantTable.ValueLookup(34248), ConstantTable.ValueLookup(34252)));
            EmberEmitter.Apply(this.TP2_pass, Strings.GetString(12002));
            UmberRelay.Apply(this.TP2_pass, new Size(ConstantTable.ValueLookup(34256), ConstantTable.ValueLookup(34260)));
            InstanceHolder83.Apply(this.TP2_pass, ConstantTable.ValueLookup(34264));
            Marker24.Apply(this.TP2_pass, ConstantTable.ValueLookup(34268) != 0);

            InstanceHolder114.Apply(this.TP3_title, SingletonHolder1282.Invoke());
            ServiceHolder106.Apply(this.TP3_title, (BorderStyle) ConstantTable.ValueLookup(34272));
            InstanceHolder22.Apply(this.TP3_title, HollowTicket.Invoke(Strings.GetString(8872), ConstantTable.FloatLookup(34276), (FontStyle) ConstantTable.ValueLookup(34280), (GraphicsUnit) ConstantTable.ValueLookup(34284), (byte) ConstantTable.ValueLookup(34288)));
            SingletonHolder134.Apply(this.TP3_title, ServiceHolder100.Invoke());
            QuartzCompass.Apply(this.TP3_title, new Point(ConstantTable.ValueLookup(34292), ConstantTable.ValueLookup(34296)));
            EmberEmitter.Apply(this.TP3_title, Strings.GetString(23046));
            this.TP3_title.ReadOnly = ConstantTable.ValueLookup(34300) != 0;
            UmberRelay.Apply(this.TP3_title, new Size(ConstantTable.ValueLookup(34304), ConstantTable.ValueLookup(34308)));
            InstanceHolder60.Apply(this.TP3_title, ConstantTable.ValueLookup(34312));

            RavenJournal.Apply(this.TP3_pass, (Image) SingletonHolder123.Apply(resources, Strings.GetString(23293)));
            QuartzRelay.Apply(this.TP3_pass, (ImageLayout) ConstantTable.ValueLookup(34316));
            SingletonHolder63.Apply(this.TP3_pass, ConstantTable.ValueLookup(34320) != 0);
            QuartzCompass.Apply(this.TP3_pass, new Point(ConstantTable.ValueLookup(34324), ConstantTable.ValueLookup(34328)));
            EmberEmitter.Apply(this.TP3_pass, Strings.GetString(23348));
            UmberRelay.Apply(this.TP3_pass, new Size(ConstantTable.ValueLookup(34332), ConstantTable.ValueLookup(34336)));
            InstanceHolder83.Apply(this.TP3_pass, ConstantTable.ValueLookup(34340));
            Marker24.Apply(this.TP3_pass, ConstantTable.ValueLookup(34344) != 0);

            QuartzRelay.Apply(this.TP3_img, (ImageLayout) ConstantTable.ValueLookup(34348));
            QuartzCompass.Apply(this.TP3_img, new Point(ConstantTable.ValueLookup(34352), ConstantTable.ValueLookup(34356)));
            EmberEmitter.Apply(this.TP3_img, Strings.GetString(23077));
            UmberRelay.Apply(this.TP3_img, new Size(ConstantTable.ValueLookup(34360), ConstantTable.ValueLookup(34364)));
            InstanceHolder83.Apply(this.TP3_img, ConstantTable.ValueLookup(34368));
            Marker24.Apply(this.TP3_img, ConstantTable.ValueLookup(34372) != 0);

            QuartzRelay.Apply(this.TP2_img, (ImageLayout) ConstantTable.ValueLookup(34376));
            QuartzCompass.Apply(this.TP2_img, new Point(ConstantTable.ValueLookup(34380), ConstantTable.ValueLookup(34384)));
            EmberEmitter.Apply(this.TP2_img, Strings.GetString(23092));
            UmberRelay.Apply(this.TP2_img, new Size(ConstantTable.ValueLookup(34388), ConstantTable.ValueLookup(34392)));
            InstanceHolder83.Apply(this.TP2_img, ConstantTable.ValueLookup(34396));
            Marker24.Apply(this.TP2_img, ConstantTable.ValueLookup(34400) != 0);

            QuartzRelay.Apply(this.TP1_img, (ImageLayout) ConstantTable.ValueLookup(34404));
            QuartzCompass.Apply(this.TP1_img, new Point(ConstantTable.ValueLookup(34408), ConstantTable.ValueLookup(34412)));
            EmberEmitter.Apply(this.TP1_img, Strings.GetString(23107));
            UmberRelay.Apply(this.TP1_img, new Size(ConstantTable.ValueLookup(34416), ConstantTable.ValueLookup(34420)));
            InstanceHolder83.Apply(this.TP1_img, ConstantTable.ValueLookup(34424));
            Marker24.Apply(this.TP1_img, ConstantTable.ValueLookup(34428) != 0);

            QuartzRelay.Apply(this.TP0_img, (ImageLayout) ConstantTable.ValueLookup(34432));
            QuartzCompass.Apply(this.TP0_img, new Point(ConstantTable.ValueLookup(34436), ConstantTable.ValueLookup(34440)));
            EmberEmitter.Apply(this.TP0_img, Strings.GetString(23122));
            UmberRelay.Apply(this.TP0_img, new Size(ConstantTable.ValueLookup(34444), ConstantTable.ValueLookup(34448)));
            InstanceHolder83.Apply(this.TP0_img, ConstantTable.ValueLookup(34452));
            Marker24.Apply(this.TP0_img, ConstantTable.ValueLookup(34456) != 0);

            InstanceHolder114.Apply(this.TP3_value, SingletonHolder1282.Invoke());
            ServiceHolder106.Apply(this.TP3_value, (BorderStyle) ConstantTable.ValueLookup(34460));
            InstanceHolder22.Apply(this.TP3_value, HollowTicket.Invoke(Strings.GetString(8872), ConstantTable.FloatLookup(34464), (FontStyle) ConstantTable.ValueLookup(34468), (GraphicsUnit) ConstantTable.ValueLookup(34472), (byte) ConstantTable.ValueLookup(34476)));
            SingletonHolder134.Apply(this.TP3_value, ServiceHolder100.Invoke());
            QuartzCompass.Apply(this.TP3_value, new Point(ConstantTable.ValueLookup(34480), ConstantTable.ValueLookup(34484)));
            EmberEmitter.Apply(this.TP3_value, Strings.GetString(26481));
            this.TP3_value.ReadOnly = ConstantTable.ValueLookup(34488) != 0;
            UmberRelay.Apply(this.TP3_value, new Size(ConstantTable.ValueLookup(34492), ConstantTable.ValueLookup(34496)));
            InstanceHolder60.Apply(this.TP3_value, ConstantTable.ValueLookup(34500));

            RavenJournal.Apply(this.TP3_judge, (Image) SingletonHolder123.Apply(resources, Strings.GetString(26518)));
            QuartzRelay.Apply(this.TP3_judge, (ImageLayout) ConstantTable.ValueLookup(34504));
            SingletonHolder63.Apply(this.TP3_judge, ConstantTable.ValueLookup(34508) != 0);
            QuartzCompass.Apply(this.TP3_judge, new Point(ConstantTable.ValueLookup(34512), ConstantTable.ValueLookup(34516)));
            EmberEmitter.Apply(this.TP3_judge, Strings.GetString(26581));
            UmberRelay.Apply(this.TP3_judge, new Size(ConstantTable.ValueLookup(34520), ConstantTable.ValueLookup(34524)));
            InstanceHolder83.Apply(this.TP3_judge, ConstantTable.ValueLookup(34528));
            Marker24.Apply(this.TP3_judge, ConstantTable.ValueLookup(34532) != 0);

            InstanceHolder114.Apply(this.TP2_value, SingletonHolder1282.Invoke());
            ServiceHolder106.Apply(this.TP2_value, (BorderStyle) ConstantTable.ValueLookup(34536));
            InstanceHolder22.Apply(this.TP2_value, HollowTicket.Invoke(Strings.GetString(8872), ConstantTable.FloatLookup(34540), (FontStyle) ConstantTable.ValueLookup(34544), (GraphicsUnit) ConstantTable.ValueLookup(34548), (byte) ConstantTable.ValueLookup(34552)));
            SingletonHolder134.Apply(this.TP2_value, ServiceHolder100.Invoke());
            QuartzCompass.Apply(this.TP2_value, new Point(ConstantTable.ValueLookup(34556), ConstantTable.ValueLookup(34560)));
            EmberEmitter.Apply(this.TP2_value, Strings.GetString(26612));
            this.TP2_value.ReadOnly = ConstantTable.ValueLookup(34564) != 0;
            UmberRelay.Apply(this.TP2_value, new Size(ConstantTable.ValueLookup(34568), ConstantTable.ValueLookup(34572)));
            InstanceHolder60.Apply(this.TP2_value, ConstantTable.ValueLookup(34576));

            RavenJournal.Apply(this.TP2_judge, (Image) SingletonHolder123.Apply(resources, Strings.GetString(26649)));
            QuartzRelay.Apply(this.TP2_judge, (ImageLayout) ConstantTable.ValueLookup(34580));
            SingletonHolder63.Apply(this.TP2_judge, ConstantTable.ValueLookup(34584) != 0);
            QuartzCompass.Apply(this.TP2_judge, new Point(ConstantTable.ValueLookup(34588), ConstantTable.ValueLookup(34592)));
            EmberEmitter.Apply(this.TP2_judge, Strings.GetString(26712));
            UmberRelay.Apply(this.TP2_judge, new Size(ConstantTable.ValueLookup(34596), ConstantTable.ValueLookup(34600)));
            InstanceHolder83.Apply(this.TP2_judge, ConstantTable.ValueLookup(34604));
            Marker24.Apply(this.TP2_judge, ConstantTable.ValueLookup(34608) != 0);

            InstanceHolder114.Apply(this.TP1_value, SingletonHolder1282.Invoke());
            ServiceHolder106.Apply(this.TP1_value, (BorderStyle) ConstantTable.ValueLookup(34612));
            InstanceHolder22.Apply(this.TP1_value, HollowTicket.Invoke(Strings.GetString(8872), ConstantTable.FloatLookup(34616), (FontStyle) ConstantTable.ValueLookup(34620), (GraphicsUnit) ConstantTable.ValueLookup(34624), (byte) ConstantTable.ValueLookup(34628)));
            SingletonHolder134.Apply(this.TP1_value, ServiceHolder100.Invoke());
            QuartzCompass.Apply(this.TP1_value, new Point(ConstantTable.ValueLookup(34632), ConstantTable.ValueLookup(34636)));
            EmberEmitter.Apply(this.TP1_value, Strings.GetString(26743));
            this.TP1_value.ReadOnly = ConstantTable.ValueLookup(34640) != 0;
            UmberRelay.Apply(this.TP1_value, new Size(ConstantTable.ValueLookup(34644), ConstantTable.ValueLookup(34648)));
            InstanceHolder60.Apply(this.TP1_value, ConstantTable.ValueLookup(34652));

            RavenJournal.Apply(this.TP1_judge, (Image) SingletonHolder123.Apply(resources, Strings.GetString(26780)));
            QuartzRelay.Apply(this.TP1_judge, (ImageLayout) ConstantTable.ValueLookup(34656));
            SingletonHolder63.Apply(this.TP1_judge, ConstantTable.ValueLookup(34660) != 0);
            QuartzCompass.Apply(this.TP1_judge, new Point(ConstantTable.ValueLookup(34664), ConstantTable.ValueLookup(34668)));
            EmberEmitter.Apply(this.TP1_judge, Strings.GetString(26843));
            UmberRelay.Apply(this.TP1_judge, new Size(ConstantTable.ValueLookup(34672), ConstantTable.ValueLookup(34676)));
            InstanceHolder83.Apply(this.TP1_judge, ConstantTable.ValueLookup(34680));
            Marker24.Apply(this.TP1_judge, ConstantTable.ValueLookup(34684) != 0);

            InstanceHolder114.Apply(this.TP0_value, SingletonHolder1282.Invoke());
            ServiceHolder106.Apply(this.TP0_value, (BorderStyle) ConstantTable.ValueLookup(34688));
            InstanceHolder22.Apply(this.TP0_value, HollowTicket.Invoke(Strings.GetString(8872), ConstantTable.FloatLookup(34692), (FontStyle) ConstantTable.ValueLookup(34696), (GraphicsUnit) ConstantTable.ValueLookup(34700), (byte) ConstantTable.ValueLookup(34704)));
            SingletonHolder134.Apply(this.TP0_value, ServiceHolder100.Invoke());
            QuartzCompass.Apply(this.TP0_value, new Point(ConstantTable.ValueLookup(34708), ConstantTable.ValueLookup(34712)));
            EmberEmitter.Apply(this.TP0_value, Strings.GetString(26874));
            this.TP0_value.ReadOnly = ConstantTable.ValueLookup(34716) != 0;
            UmberRelay.Apply(this.TP0_value, new Size(ConstantTable.ValueLookup(34720), ConstantTable.ValueLookup(34724)));
            InstanceHolder60.Apply(this.TP0_value, ConstantTable.ValueLookup(34728));

            RavenJournal.Apply(this.TP0_judge, (Image) SingletonHolder123.Apply(resources, Strings.GetString(26911)));
            QuartzRelay.Apply(this.TP0_judge, (ImageLayout) ConstantTable.ValueLookup(34732));
            SingletonHolder63.Apply(this.TP0_judge, ConstantTable.ValueLookup(34736) != 0);
            QuartzCompass.Apply(this.TP0_judge, new Point(ConstantTable.ValueLookup(34740), ConstantTable.ValueLookup(34744)));
            EmberEmitter.Apply(this.TP0_judge, Strings.GetString(26974));
            UmberRelay.Apply(this.TP0_judge, new Size(ConstantTable.ValueLookup(34748), ConstantTable.ValueLookup(34752)));
            InstanceHolder83.Apply(this.TP0_judge, ConstantTable.ValueLookup(34756));
            Marker24.Apply(this.TP0_judge, ConstantTable.ValueLookup(34760) != 0);

            SingletonHolder065.Invoke(this, (AutoScaleMode) ConstantTable.ValueLookup(34764));
            InstanceHolder114.Apply(this, SingletonHolder1282.Invoke());
            QuartzRelay.Apply(this, (ImageLayout) ConstantTable.ValueLookup(34768));
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.TP3_value);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.TP3_judge);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.TP2_value);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.TP2_judge);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.TP1_value);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.TP1_judge);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.TP0_value);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.TP0_judge);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.TP3_img);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.TP2_img);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.TP1_img);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.TP0_img);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.TP3_title);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.TP3_pass);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.TP2_title);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.TP2_pass);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.TP1_title);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.TP1_pass);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.TP0_title);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.TP0_pass);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.label1);
            Marker02.Apply(this, ConstantTable.ValueLookup(34772) != 0);
            Marker25.Invoke(this, new Padding(ConstantTable.ValueLookup(34776)));
            EmberEmitter.Invoke(this, Strings.GetString(27005));
            UmberRelay.Invoke(this, new Size(ConstantTable.ValueLookup(34780), ConstantTable.ValueLookup(34784)));
            SingletonHolder1412.Apply(this.TP0_pass);
            SingletonHolder1412.Apply(this.TP1_pass);
            SingletonHolder1412.Apply(this.TP2_pass);
            SingletonHolder1412.Apply(this.TP3_pass);
            SingletonHolder1412.Apply(this.TP3_img);
            SingletonHolder1412.Apply(this.TP2_img);
            SingletonHolder1412.Apply(this.TP1_img);
            SingletonHolder1412.Apply(this.TP0_img);
            SingletonHolder1412.Apply(this.TP3_judge);
            SingletonHolder1412.Apply(this.TP2_judge);
            SingletonHolder1412.Apply(this.TP1_judge);
            SingletonHolder1412.Apply(this.TP0_judge);
            SingletonHolder1192.Invoke(this, ConstantTable.ValueLookup(34788) != 0);
            this.PerformLayout();
        }
    }
}
