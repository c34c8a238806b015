/*
 * Hosts a set of child forms in Panel2 and switches between them from a page strip, one strip item
 * per form, with pages shown by name through an AuditLog built over Panel2. Each time visibility
 * changes, AlbumForm_Load either rebuilds the ChartLayout toolbar and restores the last selected
 * page, or sets the feedback and monitor controller flags. UpdateStatus pulls values from global
 * singletons into the two animated buttons, the two image buttons and each strip item's state.
 * Confirmation actions wrap a callback in ActionEventArgs, and the work runs only when the dialog
 * result matches a table value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    /// <summary>
    /// The constructor must finish before Deactivate or RefreshState are called, because both use
    /// pageSwitcher, which InitializePages creates.
    /// </summary>
    public sealed class AlbumForm : BaseForm
    {
        /// <summary>
        /// Built over Panel2 in InitializePages; it shows pages by the names stored in pageNames.
        /// </summary>
        private AuditLog pageSwitcher;
        /// <summary>
        /// Static, so the last selected strip index is shared by every instance and is restored the
        /// next time any instance becomes visible.
        /// </summary>
        private static int selectedTabIndex;
        /// <summary>
        /// Indexed by strip position; each slot holds the Name of the child at the same position in
        /// Panel2's collection.
        /// </summary>
        private string[] pageNames;
        /// <summary>
        /// Owned by the form and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblCurSw;
        private System.Windows.Forms.Label lblCurSwJP;
        private System.Windows.Forms.Label lblAlarmCode;
        private System.Windows.Forms.TextBox txtTest;
        private System.Windows.Forms.PictureBox pictureBox1;
        private AnimatedButton lblTest2Title;
        private AnimatedButton lblTestTitle;
        private ButtonStyle2 Btn2;
        private ButtonStyle2 Btn1;
        /// <summary>
        /// Container for the page forms added in InitializePages.
        /// </summary>
        private System.Windows.Forms.Panel Panel2;
        private PageStripControl pageStrip;
        private System.Windows.Forms.Panel Panel1;

        /// <summary>
        /// InitializeComponent has to run first, because InitializePages uses pageStrip, Panel2 and
        /// the buttons it creates.
        /// </summary>
        public AlbumForm()
        {
            InitializeComponent();
            FormName = Strings.GetString(47974);
            Title = Localizer.Translate(Strings.GetString(58713));
            SingletonHolder63.Call(this, ConstantTable.ValueLookup(64800) != 0);
            // VisibleChanged fires on both show and hide, so AlbumForm_Load runs on every
            // visibility change, not only the first load.
            this.VisibleChanged += new System.EventHandler(AlbumForm_Load);
            InitializePages();
        }

        /// <summary>
        /// Adds the strip items and page forms, records the page names, starts the switcher and
        /// sets the starting look of the buttons.
        /// </summary>
        private void InitializePages()
        {
            pageStrip.ItemFont = new System.Drawing.Font(Strings.GetString(8872), ConstantTable.SingleLookup(63860), (FontStyle)ConstantTable.ValueLookup(63864));
            pageStrip.AutoSizeItems = ConstantTable.ValueLookup(63868) != 0;
            // Clearing first means strip item i pairs with the i-th form added below; keep each
            // AddItem next to its form when reordering, or pageNames will point to the wrong page.
            pageStrip.ClearItems();
            pageStrip.AddItem(Localizer.Translate(Strings.GetString(58302)));
            InstanceHolder123.Invoke(NobleMarker.Invoke(Panel2), new MainForm17());
            pageStrip.AddItem(Localizer.Translate(Strings.GetString(58337)));
            InstanceHolder123.Invoke(NobleMarker.Invoke(Panel2), new MainForm11());
            pageStrip.AddItem(Localizer.Translate(Strings.GetString(58354)));
            InstanceHolder123.Invoke(NobleMarker.Invoke(Panel2), new ResultsForm());
            pageStrip.AddItem(Localizer.Translate(Strings.GetString(58373)));
            InstanceHolder123.Invoke(NobleMarker.Invoke(Panel2), new ListViewForm());
            pageStrip.AddItem(Localizer.Translate(Strings.GetString(58380)));
            InstanceHolder123.Invoke(NobleMarker.Invoke(Panel2), new ListViewsForm());
            pageStrip.AddItem(Localizer.Translate(Strings.GetString(58395)));
            InstanceHolder123.Invoke(NobleMarker.Invoke(Panel2), new ThreePaneListForm());
            pageStrip.AddItem(Localizer.Translate(Strings.GetString(58412)));
            InstanceHolder123.Invoke(NobleMarker.Invoke(Panel2), new PageListForm());
            pageStrip.AddItem(Localizer.Translate(Strings.GetString(58445)));
            InstanceHolder123.Invoke(NobleMarker.Invoke(Panel2), new ListViewForm2());
            pageStrip.AddItem(Localizer.Translate(Strings.GetString(58468)));
            InstanceHolder123.Invoke(NobleMarker.Invoke(Panel2), new MainForm());
            OnPageSelected(InstanceHolder105.Call(), InstanceHolder54.Call());

            // Sized from Panel2's collection after all nine forms are added, so it has one slot
            // per page.
            pageNames = new string[NobleMarker.Invoke(Panel2).Count];
            int index = ConstantTable.ValueLookup(63872);
            // The start index and the step both come from the table, so which slots get filled
            // depends on those values.
            while (index < NobleMarker.Invoke(Panel2).Count)
            {
                pageNames[index] = NobleMarker.Invoke(Panel2)[index].Name;
                index += ConstantTable.ValueLookup(63876);
            }
            // Initialize is called before Start; the switcher is only created once Panel2 holds
            // every page.
            pageSwitcher = new AuditLog(Panel2);
            pageSwitcher.Initialize();
            pageSwitcher.Start();

            lblTestTitle.Frames = ProgressImagesA.Images;
            lblTestTitle.AutoAnimate = ConstantTable.ValueLookup(63880) != 0;
            lblTestTitle.Loop = ConstantTable.ValueLookup(63884) != 0;
            lblTest2Title.Frames = ProgressImagesB.Images;
            lblTest2Title.AutoAnimate = ConstantTable.ValueLookup(63888) != 0;
            lblTest2Title.Loop = ConstantTable.ValueLookup(63892) != 0;
            // This caption is a starting value; UpdateStatus later overwrites it with the
            // definition value.
            lblTestTitle.Caption = AxisKind.GetUnit((AxisKind.BoundKind)ConstantTable.ValueLookup(63896));
            lblTestTitle.FrameInterval = ConstantTable.ValueLookup(63900);
            lblTest2Title.Caption = BindingMode.GetUnit((BindingMode.FontFamilyName)ConstantTable.ValueLookup(63904));
            lblTest2Title.FrameInterval = ConstantTable.ValueLookup(63908);

            ((ImageButtonBase)Btn1).Image = ButtonIcons.First;
            ((ImageButtonBase)Btn2).Image = ButtonIcons.Second;
            // Starting positions only; UpdateStatus recomputes both from feature flags.
            Btn1.ImagePosition = (ImagePosition)ConstantTable.ValueLookup(63912);
            Btn2.ImagePosition = (ImagePosition)ConstantTable.ValueLookup(63916);
            Btn2.ShowText = ConstantTable.ValueLookup(63920) != 0;
        }

        /// <summary>
        /// When SingletonHolder048 returns true for this form, it rebuilds the toolbar, reselects
        /// the saved page and refreshes the status; otherwise only the two controller flags are
        /// set.
        /// </summary>
        private void AlbumForm_Load(object c, System.EventArgs d)
        {
            if (SingletonHolder048.Call(this))
            {
                // Clearing before adding stops repeated visibility changes from adding the eleven
                // buttons again.
                ChartLayout.ClearButtons();
                ChartLayout.AddButton(ConstantTable.ValueLookup(63924), ToolbarButtonPrev.Image, (ChartLayout.State)ConstantTable.ValueLookup(63928), new StatusHandler(ResetIfModeChanged));
                ChartLayout.AddButton(ConstantTable.ValueLookup(63932), MenuIcon2.Image, (ChartLayout.State)ConstantTable.ValueLookup(63936), new StatusHandler(ToggleRun));
                ChartLayout.AddButton(ConstantTable.ValueLookup(63940), MenuIcon3.Image, (ChartLayout.State)ConstantTable.ValueLookup(63944), new StatusHandler(RunCommand1));
                ChartLayout.AddButton(ConstantTable.ValueLookup(63948), MenuIcon4.Image, (ChartLayout.State)ConstantTable.ValueLookup(63952), new StatusHandler(RunCommand2));
                ChartLayout.AddButton(ConstantTable.ValueLookup(63956), MenuIcon5.Image, (ChartLayout.State)ConstantTable.ValueLookup(63960), new StatusHandler(RunCommand3));
                ChartLayout.AddButton(ConstantTable.ValueLookup(63964), MenuIcon6.Image, (ChartLayout.State)ConstantTable.ValueLookup(63968), new StatusHandler(CleanupForms));
                ChartLayout.AddButton(ConstantTable.ValueLookup(63972), MenuIcon7.Image, (ChartLayout.State)ConstantTable.ValueLookup(63976), new StatusHandler(ConfirmValidate));
                ChartLayout.AddButton(ConstantTable.ValueLookup(63980), MenuIcon8.Image, (ChartLayout.State)ConstantTable.ValueLookup(63984), new StatusHandler(ConfirmReset));
                ChartLayout.AddButton(ConstantTable.ValueLookup(63988), MenuIcon9.Image, (ChartLayout.State)ConstantTable.ValueLookup(63992), new StatusHandler(LoadPages));
                ChartLayout.AddButton(ConstantTable.ValueLookup(63996), ImageResources.Image, (ChartLayout.State)ConstantTable.ValueLookup(64000), new StatusHandler(SavePages));
                ChartLayout.AddButton(ConstantTable.ValueLookup(64004), MenuIcon11.Image, (ChartLayout.State)ConstantTable.ValueLookup(64008), new StatusHandler(ResetPages));
                // OnPageSelected is also called directly, so the saved page is shown whether or
                // not setting the index raised SelectedIndexChanged.
                pageStrip.SelectedIndex = selectedTabIndex;
                OnPageSelected(InstanceHolder105.Call(), InstanceHolder54.Call());
                UpdateStatus();
                return;
            }
            FeedbackController.Instance.IsFeedbackActive = ConstantTable.ValueLookup(64012) != 0;
            MonitorController.Instance.IsActive = ConstantTable.ValueLookup(64016) != 0;
        }

        /// <summary>
        /// When running, it opens a form and ignores the result; otherwise it calls AppFlags.Stop.
        /// </summary>
        private void ToggleRun()
        {
            if (AppSettings2.IsRunning)
            {
                bool d = AppFlags.ShowForm(Strings.GetString(57130));
                return;
            }
            AppFlags.Stop();
        }

        /// <summary>
        /// RunCommand1, 2 and 3 differ only in the string passed to ShowForm, and each ignores the
        /// returned bool.
        /// </summary>
        private void RunCommand1()
        {
            bool d = AppFlags.ShowForm(Strings.GetString(48139));
        }

        private void RunCommand2()
        {
            bool d = AppFlags.ShowForm(Strings.GetString(58493));
        }

        /// <summary>
        /// Called from a toolbar button; it forwards to FormCleanup.Run.
        /// </summary>
        private void CleanupForms()
        {
            FormCleanup.Run();
        }

        private void RunCommand3()
        {
            bool d = AppFlags.ShowForm(Strings.GetString(56325));
        }

        /// <summary>
        /// The casts to object make this a reference comparison, so a mode object that is a
        /// different instance from DefaultMode triggers ResetMode even if it compares equal by
        /// value.
        /// </summary>
        private void ResetIfModeChanged()
        {
            if ((object)AppFlags.GetMode() != (object)AppFlags.DefaultMode)
                AppFlags.ResetMode();
        }

        /// <summary>
        /// The same ActionEventArgs instance, carrying OnValidateConfirmed as its callback, goes to
        /// both services in this order.
        /// </summary>
        private void ConfirmValidate()
        {
            ActionEventArgs d = new ActionEventArgs(Localizer.Translate(Strings.GetString(58522)), (string)null, new ActionEventArgs.ActionRequest(OnValidateConfirmed), (ActionEventArgs.ActionKind)ConstantTable.ValueLookup(64020), (ActionEventArgs.ActionStatus)ConstantTable.ValueLookup(64024));
            ServiceHolder110.Invoke(d);
            ServiceHolder004.Invoke(d);
        }

        /// <summary>
        /// Validation runs only when the dialog result, as an int, equals the table value; its
        /// result is discarded and any exception is swallowed, so a failure leaves no trace here.
        /// </summary>
        private void OnValidateConfirmed(ActionEventArgs c, System.Windows.Forms.DialogResult d)
        {
            if ((int)d == ConstantTable.ValueLookup(64028))
            {
                try
                {
                    bool e = FeatureState.Instance.Validate();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Same pattern as ConfirmValidate, with OnResetConfirmed as the callback.
        /// </summary>
        private void ConfirmReset()
        {
            ActionEventArgs d = new ActionEventArgs(Localizer.Translate(Strings.GetString(58553)), (string)null, new ActionEventArgs.ActionRequest(OnResetConfirmed), (ActionEventArgs.ActionKind)ConstantTable.ValueLookup(64032), (ActionEventArgs.ActionStatus)ConstantTable.ValueLookup(64036));
            ServiceHolder110.Invoke(d);
            ServiceHolder004.Invoke(d);
        }

        /// <summary>
        /// The reset runs only for the matching dialog result; exceptions from PageCache.Reset are
        /// swallowed.
        /// </summary>
        private void OnResetConfirmed(ActionEventArgs c, System.Windows.Forms.DialogResult d)
        {
            if ((int)d == ConstantTable.ValueLookup(64040))
            {
                try
                {
                    PageCache.Instance.Reset();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// LoadPages, SavePages and ResetPages forward straight to the PageCache singleton and are
        /// only reached from toolbar buttons.
        /// </summary>
        private void LoadPages()
        {
            PageCache.Instance.LoadPages();
        }

        private void SavePages()
        {
            PageCache.Instance.Save();
        }

        private void ResetPages()
        {
            PageCache.Instance.ResetPages();
        }

        /// <summary>
        /// Forwards to the switcher, which InitializePages created.
        /// </summary>
        public override void Deactivate()
        {
            pageSwitcher.Deactivate();
        }

        /// <summary>
        /// The switcher's pages are refreshed before the status controls are updated.
        /// </summary>
        public override void RefreshState()
        {
            pageSwitcher.RefreshPages();
            UpdateStatus();
        }

        /// <summary>
        /// Recomputes the text, progress, images and strip item states from current global state;
        /// it is called on show and on RefreshState.
        /// </summary>
        private void UpdateStatus()
        {
            lblTest2Title.Description = AppController.Instance.TestInfo.GetText(ConstantTable.ValueLookup(64044));
            double c = AppController.Instance.Definition.GetValue((AxisKind.BoundKind)ConstantTable.ValueLookup(64048));
            // Values not above the threshold are replaced by a fallback; because any comparison
            // with NaN is false, a NaN value also gets the fallback.
            lblTestTitle.Progress = c > ConstantTable.LabelLookup(64052) ? c : ConstantTable.LabelLookup(64060);
            lblTestTitle.Caption = AppController.Instance.Definition.Value.ToString();
            Btn1.ImagePosition = (ImagePosition)(FeatureGate.Instance.IsPrimarySide ? ConstantTable.ValueLookup(64072) : ConstantTable.ValueLookup(64068));
            // A disabled secondary feature gets a fixed position; otherwise the position depends
            // on IsIndia.
            if (!FeatureGate.Instance.IsSecondaryEnabled)
            {
                Btn2.ImagePosition = (ImagePosition)ConstantTable.ValueLookup(64076);
            }
            else
            {
                Btn2.ImagePosition = (ImagePosition)(FeatureState.Instance.IsIndia ? ConstantTable.ValueLookup(64084) : ConstantTable.ValueLookup(64080));
            }

            // There are nine SetItemState calls, one for each item added in InitializePages; the
            // start and each step come from the table, so changing those values moves the states
            // onto other items.
            int index = ConstantTable.ValueLookup(64088);
            pageStrip.SetItemState(index, (Alignment)ConstantTable.ValueLookup(64096));
            index += ConstantTable.ValueLookup(64092);
            pageStrip.SetItemState(index, (Alignment)ConstantTable.ValueLookup(64104));
            index += ConstantTable.ValueLookup(64100);
            pageStrip.SetItemState(index, (Alignment)ConstantTable.ValueLookup(64112));
            index += ConstantTable.ValueLookup(64108);
            // True only when IsXray is set and the extension is not licensed.
            bool extensionBlocked = FeatureState.Instance.IsXray && !FeatureGate.Instance.IsExtensionLicensed;
            pageStrip.SetItemState(index, (Alignment)(extensionBlocked ? ConstantTable.ValueLookup(64124) : ConstantTable.ValueLookup(64120)));
            index += ConstantTable.ValueLookup(64116);
            pageStrip.SetItemState(index, (Alignment)(!FeatureState.Instance.IsEmerald ? ConstantTable.ValueLookup(64136) : ConstantTable.ValueLookup(64132)));
            index += ConstantTable.ValueLookup(64128);
            pageStrip.SetItemState(index, (Alignment)(!FeatureFlags2.Instance.FixedFlag ? ConstantTable.ValueLookup(64148) : ConstantTable.ValueLookup(64144)));
            index += ConstantTable.ValueLookup(64140);
            pageStrip.SetItemState(index, (Alignment)(!FeatureState.Instance.IsMint ? ConstantTable.ValueLookup(64160) : ConstantTable.ValueLookup(64156)));
            index += ConstantTable.ValueLookup(64152);
            pageStrip.SetItemState(index, (Alignment)(Session.Instance.IsLoggedIn ? ConstantTable.ValueLookup(64172) : ConstantTable.ValueLookup(64168)));
            index += ConstantTable.ValueLookup(64164);
            pageStrip.SetItemState(index, (Alignment)(PageCache.Instance.HasPages ? ConstantTable.ValueLookup(64184) : ConstantTable.ValueLookup(64180)));
        }

        /// <summary>
        /// Indexes below the table threshold are ignored, leaving selectedTabIndex and the shown
        /// page unchanged.
        /// </summary>
        private void OnPageSelected(object c, System.EventArgs d)
        {
            int nTestNo = pageStrip.SelectedIndex;
            if (nTestNo >= ConstantTable.ValueLookup(64188))
            {
                selectedTabIndex = nTestNo;
                // Relies on nTestNo being below pageNames.Length, which holds while strip items
                // and Panel2 pages stay paired.
                pageSwitcher.ShowPage(pageNames[nTestNo]);
            }
        }

        /// <summary>
        /// Sends strip clicks down the same path as a selection change, so a click shows the
        /// selected page again.
        /// </summary>
        private void OnPageStripMouseClick(object c, System.Windows.Forms.MouseEventArgs d)
        {
            OnPageSelected(c, InstanceHolder54.Call());
        }

        /// <summary>
        /// Disposes the components container only when disposing is true, then lets the base class
        /// finish.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the child controls, and wires the strip's SelectedIndexChanged and
        /// ItemClicked handlers before the constructor calls InitializePages.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(ServiceHolder131.Call(typeof(AlbumForm).TypeHandle));
            lblCurSw = HollowCursor.Call();
            lblCurSwJP = HollowCursor.Call();
            lblAlarmCode = HollowCursor.Call();
            txtTest = new TextBox();
            Panel2 = new Panel();
            pageStrip = new PageStripControl(components);
            lblTestTitle = new AnimatedButton();
            lblTest2Title = new AnimatedButton();
            Btn1 = new ButtonStyle2();
            Btn2 = new ButtonStyle2();
            pictureBox1 = Marker04.Call();
            Panel1 = new Panel();
            SingletonHolder1452.Invoke(pictureBox1);
            SingletonHolder1202.Call(this);
            // 
            // lblCurSw
            // 
            lblCurSw.AutoSize = ConstantTable.ValueLookup(64192) != 0;
            InstanceHolder22.Invoke(lblCurSw, HollowTicket.Call(Strings.GetString(18779), ConstantTable.SingleLookup(64196), (System.Drawing.FontStyle)ConstantTable.ValueLookup(64200), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(64204), (byte)ConstantTable.ValueLookup(64208)));
            SingletonHolder134.Invoke(lblCurSw, SingletonHolder1282.Call());
            QuartzCompass.Invoke(lblCurSw, new System.Drawing.Point(ConstantTable.ValueLookup(64212), ConstantTable.ValueLookup(64216)));
            EmberEmitter.Invoke(lblCurSw, Strings.GetString(58586));
            UmberRelay.Invoke(lblCurSw, new System.Drawing.Size(ConstantTable.ValueLookup(64220), ConstantTable.ValueLookup(64224)));
            InstanceHolder60.Invoke(lblCurSw, ConstantTable.ValueLookup(64228));
            SableBeacon.Invoke(lblCurSw, Strings.GetString(58599));
            WillowMarker.Invoke(lblCurSw, ConstantTable.ValueLookup(64232) != 0);
            // 
            // lblCurSwJP
            // 
            lblCurSwJP.AutoSize = ConstantTable.ValueLookup(64236) != 0;
            InstanceHolder114.Invoke(lblCurSwJP, KestrelJournal.Call());
            InstanceHolder22.Invoke(lblCurSwJP, HollowTicket.Call(Strings.GetString(18779), ConstantTable.SingleLookup(64240), (System.Drawing.FontStyle)ConstantTable.ValueLookup(64244), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(64248), (byte)ConstantTable.ValueLookup(64252)));
            SingletonHolder134.Invoke(lblCurSwJP, SingletonHolder1282.Call());
            QuartzCompass.Invoke(lblCurSwJP, new System.Drawing.Point(ConstantTable.ValueLookup(64256), ConstantTable.ValueLookup(64260)));
            EmberEmitter.Invoke(lblCurSwJP, Strings.GetString(10581));
            UmberRelay.Invoke(lblCurSwJP, new System.Drawing.Size(ConstantTable.ValueLookup(64264), ConstantTable.ValueLookup(64268)));
            InstanceHolder60.Invoke(lblCurSwJP, ConstantTable.ValueLookup(64272));
            // 
            // lblAlarmCode
            // 
            lblAlarmCode.AutoSize = ConstantTable.ValueLookup(64276) != 0;
            InstanceHolder114.Invoke(lblAlarmCode, KestrelJournal.Call());
            InstanceHolder22.Invoke(lblAlarmCode, HollowTicket.Call(Strings.GetString(8872), ConstantTable.SingleLookup(64280), (System.Drawing.FontStyle)ConstantTable.ValueLookup(64284), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(64288), (byte)ConstantTable.ValueLookup(64292)));
            SingletonHolder134.Invoke(lblAlarmCode, SingletonHolder1282.Call());
            QuartzCompass.Invoke(lblAlarmCode, new System.Drawing.Point(ConstantTable.ValueLookup(64296), ConstantTable.ValueLookup(64300)));
            EmberEmitter.Invoke(lblAlarmCode, Strings.GetString(58608));
            UmberRelay.Invoke(lblAlarmCode, new System.Drawing.Size(ConstantTable.ValueLookup(64304), ConstantTable.ValueLookup(64308)));
            InstanceHolder60.Invoke(lblAlarmCode, ConstantTable.ValueLookup(64312));
            SableBeacon.Invoke(lblAlarmCode, Strings.GetString(58621));
            // 
            // txtTest
            // 
            InstanceHolder114.Invoke(txtTest, SingletonHolder1282.Call());
            ServiceHolder106.Invoke(txtTest, (System.Windows.Forms.BorderStyle)ConstantTable.ValueLookup(64316));
            InstanceHolder22.Invoke(txtTest, HollowTicket.Call(Strings.GetString(8872), ConstantTable.SingleLookup(64320), (System.Drawing.FontStyle)ConstantTable.ValueLookup(64324), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(64328), (byte)ConstantTable.ValueLookup(64332)));
            QuartzCompass.Invoke(txtTest, new System.Drawing.Point(ConstantTable.ValueLookup(64336), ConstantTable.ValueLookup(64340)));
            Marker25.Invoke(txtTest, new System.Windows.Forms.Padding(ConstantTable.ValueLookup(64344)));
            txtTest.MinimumSize = new System.Drawing.Size(ConstantTable.ValueLookup(64348), ConstantTable.ValueLookup(64352));
            EmberEmitter.Invoke(txtTest, Strings.GetString(11449));
            txtTest.ReadOnly = ConstantTable.ValueLookup(64356) != 0;
            UmberRelay.Invoke(txtTest, new System.Drawing.Size(ConstantTable.ValueLookup(64360), ConstantTable.ValueLookup(64364)));
            InstanceHolder60.Invoke(txtTest, ConstantTable.ValueLookup(64368));
            txtTest.TabStop = ConstantTable.ValueLookup(64372) != 0;
            // 
            // Panel2
            // 
            QuartzCompass.Invoke(Panel2, new System.Drawing.Point(ConstantTable.ValueLookup(64376), ConstantTable.ValueLookup(64380)));
            Marker25.Invoke(Panel2, new System.Windows.Forms.Padding(ConstantTable.ValueLookup(64384)));
            EmberEmitter.Invoke(Panel2, Strings.GetString(58632));
            UmberRelay.Invoke(Panel2, new System.Drawing.Size(ConstantTable.ValueLookup(64388), ConstantTable.ValueLookup(64392)));
            InstanceHolder60.Invoke(Panel2, ConstantTable.ValueLookup(64396));
            // 
            // pageStrip
            // 
            pageStrip.FormattingEnabled = ConstantTable.ValueLookup(64400) != 0;
            pageStrip.AutoSizeItems = ConstantTable.ValueLookup(64404) != 0;
            pageStrip.ItemHeight = ConstantTable.ValueLookup(64408);
            QuartzCompass.Invoke(pageStrip, new System.Drawing.Point(ConstantTable.ValueLookup(64412), ConstantTable.ValueLookup(64416)));
            EmberEmitter.Invoke(pageStrip, Strings.GetString(58651));
            pageStrip.HotTrack = ConstantTable.ValueLookup(64420) != 0;
            pageStrip.SelectedIndex = ConstantTable.ValueLookup(64424);
            pageStrip.SelectedItem = null;
            UmberRelay.Invoke(pageStrip, new System.Drawing.Size(ConstantTable.ValueLookup(64428), ConstantTable.ValueLookup(64432)));
            InstanceHolder60.Invoke(pageStrip, ConstantTable.ValueLookup(64436));
            pageStrip.SelectedIndexChanged += new System.EventHandler(OnPageSelected);
            pageStrip.ItemClicked += new System.Windows.Forms.MouseEventHandler(OnPageStripMouseClick);
            // 
            // lblTestTitle
            // 
            lblTestTitle.RoundCorners = ConstantTable.ValueLookup(64440) != 0;
            InstanceHolder114.Invoke(lblTestTitle, Holder091.Call());
            QuartzRelay.Invoke(lblTestTitle, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(64444));
            lblTestTitle.FrameInterval = ConstantTable.ValueLookup(64448);
            lblTestTitle.BorderColor = SingletonHolder024.Call();
            InstanceHolder22.Invoke(lblTestTitle, HollowTicket.Call(Strings.GetString(8872), ConstantTable.SingleLookup(64452), (System.Drawing.FontStyle)ConstantTable.ValueLookup(64456), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(64460), (byte)ConstantTable.ValueLookup(64464)));
            lblTestTitle.HoverColor = Holder121.Call();
            QuartzCompass.Invoke(lblTestTitle, new System.Drawing.Point(ConstantTable.ValueLookup(64468), ConstantTable.ValueLookup(64472)));
            Marker25.Invoke(lblTestTitle, new System.Windows.Forms.Padding(ConstantTable.ValueLookup(64476), ConstantTable.ValueLookup(64480), ConstantTable.ValueLookup(64484), ConstantTable.ValueLookup(64488)));
            EmberEmitter.Invoke(lblTestTitle, Strings.GetString(8578));
            lblTestTitle.CornerRadius = ConstantTable.LabelLookup(64492);
            lblTestTitle.ProgressColor = XenonVault.Call();
            lblTestTitle.Docking = (AnimatedButton.DockMode)ConstantTable.ValueLookup(64500);
            lblTestTitle.Loop = ConstantTable.ValueLookup(64504) != 0;
            UmberRelay.Invoke(lblTestTitle, new System.Drawing.Size(ConstantTable.ValueLookup(64508), ConstantTable.ValueLookup(64512)));
            InstanceHolder60.Invoke(lblTestTitle, ConstantTable.ValueLookup(64516));
            System.Drawing.Image[] testTitleFrames = new System.Drawing.Image[ConstantTable.ValueLookup(64520)];
            testTitleFrames[ConstantTable.ValueLookup(64524)] = (System.Drawing.Image)SingletonHolder123.Invoke(resources, Strings.GetString(8601));
            testTitleFrames[ConstantTable.ValueLookup(64528)] = (System.Drawing.Image)SingletonHolder123.Invoke(resources, Strings.GetString(8642));
            testTitleFrames[ConstantTable.ValueLookup(64532)] = (System.Drawing.Image)SingletonHolder123.Invoke(resources, Strings.GetString(8685));
            testTitleFrames[ConstantTable.ValueLookup(64536)] = (System.Drawing.Image)SingletonHolder123.Invoke(resources, Strings.GetString(8728));
            lblTestTitle.Frames = testTitleFrames;
            lblTestTitle.Caption = Strings.GetString(3155);
            lblTestTitle.CaptionColor = ServiceHolder100.Call();
            lblTestTitle.AutoAnimate = ConstantTable.ValueLookup(64540) != 0;
            lblTestTitle.Progress = ConstantTable.LabelLookup(64544);
            lblTestTitle.Description = Strings.GetString(11466);
            // 
            // lblTest2Title
            // 
            lblTest2Title.RoundCorners = ConstantTable.ValueLookup(64552) != 0;
            InstanceHolder114.Invoke(lblTest2Title, Holder091.Call());
            QuartzRelay.Invoke(lblTest2Title, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(64556));
            lblTest2Title.FrameInterval = ConstantTable.ValueLookup(64560);
            lblTest2Title.BorderColor = SingletonHolder024.Call();
            InstanceHolder22.Invoke(lblTest2Title, HollowTicket.Call(Strings.GetString(8872), ConstantTable.SingleLookup(64564), (System.Drawing.FontStyle)ConstantTable.ValueLookup(64568), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(64572), (byte)ConstantTable.ValueLookup(64576)));
            lblTest2Title.HoverColor = Holder121.Call();
            QuartzCompass.Invoke(lblTest2Title, new System.Drawing.Point(ConstantTable.ValueLookup(64580), ConstantTable.ValueLookup(64584)));
            Marker25.Invoke(lblTest2Title, new System.Windows.Forms.Padding(ConstantTable.ValueLookup(64588), ConstantTable.ValueLookup(64592), ConstantTable.ValueLookup(64596), ConstantTable.ValueLookup(64600)));
            EmberEmitter.Invoke(lblTest2Title, Strings.GetString(11501));
            lblTest2Title.CornerRadius = ConstantTable.LabelLookup(64604);
            lblTest2Title.ProgressColor = XenonVault.Call();
            lblTest2Title.Docking = (AnimatedButton.DockMode)ConstantTable.ValueLookup(64612);
            lblTest2Title.Loop = ConstantTable.ValueLookup(64616) != 0;
            UmberRelay.Invoke(lblTest2Title, new System.Drawing.Size(ConstantTable.ValueLookup(64620), ConstantTable.ValueLookup(64624)));
            InstanceHolder60.Invoke(lblTest2Title, ConstantTable.ValueLookup(64628));
            System.Drawing.Image[] test2TitleFrames = new System.Drawing.Image[ConstantTable.ValueLookup(64632)];
            test2TitleFrames[ConstantTable.ValueLookup(64636)] = (System.Drawing.Image)SingletonHolder123.Invoke(resources, Strings.GetString(11524));
            test2TitleFrames[ConstantTable.ValueLookup(64640)] = (System.Drawing.Image)SingletonHolder123.Invoke(resources, Strings.GetString(11565));
            test2TitleFrames[ConstantTable.ValueLookup(64644)] = (System.Drawing.Image)SingletonHolder123.Invoke(resources, Strings.GetString(11608));
            test2TitleFrames[ConstantTable.ValueLookup(64648)] = (System.Drawing.Image)SingletonHolder123.Invoke(resources, Strings.GetString(11651));
            lblTest2Title.Frames = test2TitleFrames;
            lblTest2Title.Caption = Strings.GetString(3155);
            lblTest2Title.CaptionColor = ServiceHolder100.Call();
            lblTest2Title.AutoAnimate = ConstantTable.ValueLookup(64652) != 0;
            lblTest2Title.Progress = ConstantTable.LabelLookup(64656);
            lblTest2Title.Description = Strings.GetString(11694);
            // 
            // Btn1
            // 
            RavenJournal.Invoke(Btn1, (System.Drawing.Image)SingletonHolder123.Invoke(resources, Strings.GetString(11729)));
            QuartzRelay.Invoke(Btn1, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(64664));
            ((ImageButtonBase)Btn1).Image = (System.Drawing.Image)null;
            QuartzCompass.Invoke(Btn1, new System.Drawing.Point(ConstantTable.ValueLookup(64668), ConstantTable.ValueLookup(64672)));
            EmberEmitter.Invoke(Btn1, Strings.GetString(11788));
            UmberRelay.Invoke(Btn1, new System.Drawing.Size(ConstantTable.ValueLookup(64676), ConstantTable.ValueLookup(64680)));
            Btn1.ImagePosition = (ImagePosition)ConstantTable.ValueLookup(64684);
            InstanceHolder60.Invoke(Btn1, ConstantTable.ValueLookup(64688));
            SableBeacon.Invoke(Btn1, Strings.GetString(11815));
            Btn1.ShowText = ConstantTable.ValueLookup(64692) != 0;
            // 
            // Btn2
            // 
            RavenJournal.Invoke(Btn2, (System.Drawing.Image)SingletonHolder123.Invoke(resources, Strings.GetString(11838)));
            QuartzRelay.Invoke(Btn2, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(64696));
            ((ImageButtonBase)Btn2).Image = (System.Drawing.Image)null;
            QuartzCompass.Invoke(Btn2, new System.Drawing.Point(ConstantTable.ValueLookup(64700), ConstantTable.ValueLookup(64704)));
            EmberEmitter.Invoke(Btn2, Strings.GetString(11897));
            UmberRelay.Invoke(Btn2, new System.Drawing.Size(ConstantTable.ValueLookup(64708), ConstantTable.ValueLookup(64712)));
            Btn2.ImagePosition = (ImagePosition)ConstantTable.ValueLookup(64716);
            InstanceHolder60.Invoke(Btn2, ConstantTable.ValueLookup(64720));
            SableBeacon.Invoke(Btn2, Strings.GetString(11924));
            Btn2.ShowText = ConstantTable.ValueLookup(64724) != 0;
            // 
            // pictureBox1
            // 
            RavenJournal.Invoke(pictureBox1, (System.Drawing.Image)SingletonHolder123.Invoke(resources, Strings.GetString(11947)));
            QuartzRelay.Invoke(pictureBox1, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(64728));
            QuartzCompass.Invoke(pictureBox1, new System.Drawing.Point(ConstantTable.ValueLookup(64732), ConstantTable.ValueLookup(64736)));
            EmberEmitter.Invoke(pictureBox1, Strings.GetString(12002));
            UmberRelay.Invoke(pictureBox1, new System.Drawing.Size(ConstantTable.ValueLookup(64740), ConstantTable.ValueLookup(64744)));
            InstanceHolder83.Invoke(pictureBox1, ConstantTable.ValueLookup(64748));
            Marker24.Invoke(pictureBox1, ConstantTable.ValueLookup(64752) != 0);
            // 
            // Panel1
            // 
            RavenJournal.Invoke(Panel1, PanelImages.Banner);
            QuartzRelay.Invoke(Panel1, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(64756));
            QuartzCompass.Invoke(Panel1, new System.Drawing.Point(ConstantTable.ValueLookup(64760), ConstantTable.ValueLookup(64764)));
            EmberEmitter.Invoke(Panel1, Strings.GetString(12025));
            UmberRelay.Invoke(Panel1, new System.Drawing.Size(ConstantTable.ValueLookup(64768), ConstantTable.ValueLookup(64772)));
            InstanceHolder60.Invoke(Panel1, ConstantTable.ValueLookup(64776));
            // 
            // AlbumForm
            // 
            SingletonHolder065.Call(this, (System.Windows.Forms.AutoScaleMode)ConstantTable.ValueLookup(64780));
            InstanceHolder114.Invoke(this, SingletonHolder1282.Call());
            InstanceHolder123.Invoke(NobleMarker.Call(this), Panel2);
            InstanceHolder123.Invoke(NobleMarker.Call(this), pageStrip);
            InstanceHolder123.Invoke(NobleMarker.Call(this), Btn1);
            InstanceHolder123.Invoke(NobleMarker.Call(this), Btn2);
            InstanceHolder123.Invoke(NobleMarker.Call(this), lblTestTitle);
            InstanceHolder123.Invoke(NobleMarker.Call(this), lblTest2Title);
            InstanceHolder123.Invoke(NobleMarker.Call(this), txtTest);
            InstanceHolder123.Invoke(NobleMarker.Call(this), pictureBox1);
            InstanceHolder123.Invoke(NobleMarker.Call(this), lblAlarmCode);
            InstanceHolder123.Invoke(NobleMarker.Call(this), lblCurSwJP);
            InstanceHolder123.Invoke(NobleMarker.Call(this), lblCurSw);
            InstanceHolder123.Invoke(NobleMarker.Call(this), Panel1);
            SingletonHolder134.Invoke(this, ServiceHolder100.Call());
            Marker25.Call(this, new System.Windows.Forms.Padding(ConstantTable.ValueLookup(64784)));
            EmberEmitter.Call(this, Strings.GetString(58684));
            UmberRelay.Call(this, new System.Drawing.Size(ConstantTable.ValueLookup(64788), ConstantTable.ValueLookup(64792)));
            SingletonHolder1412.Invoke(pictureBox1);
            SingletonHolder1192.Call(this, ConstantTable.ValueLookup(64796) != 0);
            this.PerformLayout();
        }

        private delegate void RefreshCallback();
    }
}
