using HClsGenFn;
using System;

namespace App
{
    public sealed partial class MediaPlayerForm : BaseForm2
    {
        private delegate void RefreshDelegate();
        private delegate void StepCompleteDelegate(bool StepComplete);
        private PageCache3 page;
        private object syncRoot = new object();
        private string dataFolder = AppSettings.DataFolder;
        private System.ComponentModel.IContainer components;
        private AxWMPLib.AxWindowsMediaPlayer mediaPlayer;
        private SeriesItem seriesItem;
        private ExpandablePanel expandablePanel;
        private System.Windows.Forms.PictureBox pictureBox;
        public MediaPlayerForm()
        {
            this.InitializeComponent();
            WillowMarker.Invoke(this, ConstantTable.ValueLookup(42192) != 0);
            Holder035.Invoke(this, new System.EventHandler(this.OnFormShown));
            // Subscribed after InitializeComponent because seriesItem is created there and is null
            // before it.
            seriesItem.BoundsChanged += new System.EventHandler(this.OnSeriesBoundsChanged);
            seriesItem.ToleranceChanged += new System.EventHandler(this.OnSeriesValueChanged);
            // These assignments run after InitializeComponent and replace the values it set for
            // the same properties.
            seriesItem.Images = EmptyImageArray.Value;
            seriesItem.Limits = new Range<double>(InstanceHolder142.Invoke(CalibrationLimits.PressureLimits.Lower.GetValue((AxisKind.BoundKind)ConstantTable.ValueLookup(42196))), InstanceHolder142.Invoke(CalibrationLimits.PressureLimits.Upper.GetValue((AxisKind.BoundKind)ConstantTable.ValueLookup(42200))));
            seriesItem.DisplayRange = new Range<double>(ConstantTable.LabelLookup(42204), ConstantTable.LabelLookup(42212));
            seriesItem.Caption = AxisKind.GetUnit((AxisKind.BoundKind)ConstantTable.ValueLookup(42220));
            seriesItem.Decimals = ConstantTable.ValueLookup(42224);
            seriesItem.ShowValue = ConstantTable.ValueLookup(42228) != 0;
            ((IGalleryEvents)AppSettings2.Gallery).Cleared += new IGalleryEvents.ClearedHandler(this.OnCleared);
            ((IGalleryEvents)AppSettings2.Gallery).ItemHovered += new IGalleryEvents.ItemHoveredHandler(this.OnItemHovered);
            ((IGalleryEvents)AppSettings2.Gallery).PageChanged += new IGalleryEvents.ItemChangedHandler(this.OnPageChanged);
            ((IGalleryEvents)AppSettings2.Gallery).ItemClicked += new IGalleryEvents.ItemClickedHandler(this.OnItemClicked);
            this.mediaPlayer.settings.setMode(Strings.GetString(33372), ConstantTable.ValueLookup(42232) != 0);
            this.pictureBox.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)ConstantTable.ValueLookup(42236);
            this.expandablePanel.Images = EmptyImageArray2.Value;
            this.expandablePanel.Expanded = ConstantTable.ValueLookup(42240) != 0;
        }
        private void OnFormShown(object c, System.EventArgs d)
        {
            if (this.page != null)
            {
                SingletonHolder63.Invoke(this, ConstantTable.ValueLookup(41740) != 0);
                this.RefreshDisplay();
            }
        }
        private void OnItemHovered(object c, int d)
        {
            if (this.page == null) return;
            if ((Holder054.Apply(this.mediaPlayer)))
            {
                StepCompleteDelegate stepComplete = new StepCompleteDelegate(this.CompleteStep);
                object[] args = new object[ConstantTable.ValueLookup(41764)];
                args[ConstantTable.ValueLookup(41768)] = ConstantTable.ValueLookup(41772) != 0;
                // Control.Invoke runs the delegate on the thread that owns the form's handle and
                // waits for it to return. The args array supplies CompleteStep's single bool
                // parameter.
                this.Invoke(stepComplete, args);
                return;
            }
            this.CompleteStep(ConstantTable.ValueLookup(41776) != 0);
        }
        private void OnPageChanged(object c, int d)
        {
            object lockObject = syncRoot;
            bool lockTaken = ConstantTable.ValueLookup(41744) != 0;
            try
            {
                DeltaHolder.Invoke(lockObject, ref lockTaken);
                // The "as" cast yields null for a page that is not a PageCache3, and the null
                // check below then skips the refresh.
                this.page = ((ChartHost)AppSettings2.Pages).GetPage(((IGalleryEvents)AppSettings2.Gallery).SelectedIndex) as PageCache3;
            }
            finally
            {
                // lockTaken reports whether the lock was acquired, so the finally block releases
                // it only in that case, even when an exception is thrown.
                if (lockTaken)
                {
                    ServiceHolder038.Invoke(lockObject);
                }
            }
            if (this.page == null)
            {
                return;
            }
            if ((Holder054.Apply(this.seriesItem)))
            {
                ServiceHolder067.Invoke(this, new MediaPlayerForm.RefreshDelegate(this.RefreshDisplay));
                object[] args = new object[ConstantTable.ValueLookup(41748)];
                args[ConstantTable.ValueLookup(41752)] = ConstantTable.ValueLookup(41756) != 0;
                // Runs synchronously after the refresh delegate above, so CompleteStep follows
                // RefreshDisplay here just as it does on the direct path below.
                this.Invoke(new MediaPlayerForm.StepCompleteDelegate(this.CompleteStep), args);
                return;
            }
            this.RefreshDisplay();
            this.CompleteStep(ConstantTable.ValueLookup(41760) != 0);
        }
        private void OnCleared(object c)
        {
            _ = this.page;
        }
        private void OnItemClicked(object c, string d)
        {
            // A click takes the same path as a hover, using the gallery's current selection.
            this.OnItemHovered(InstanceHolder105.Invoke(), ((IGalleryEvents)AppSettings2.Gallery).SelectedIndex);
        }
        private void OnSeriesBoundsChanged(object c, System.EventArgs d)
        {
            AxisKind upper = new AxisKind(this.seriesItem.ValueRange.Upper, (AxisKind.BoundKind)ConstantTable.ValueLookup(41780));
            AxisKind lower = new AxisKind(this.seriesItem.ValueRange.Lower, (AxisKind.BoundKind)ConstantTable.ValueLookup(41784));
            this.page.Settings.Bounds = new Range<AxisKind>(lower, upper);
            AppSettings2.IsModified = ConstantTable.ValueLookup(41788) != 0;
        }
        private void OnSeriesValueChanged(object c, System.EventArgs d)
        {
            this.page.Settings.Value = new BindingOption(SingletonHolder40.Invoke(this.seriesItem.Tolerance), (BindingOption.FlagKind)ConstantTable.ValueLookup(41792));
            if (SingletonHolder40.Invoke(this.seriesItem.Tolerance)==ConstantTable.LabelLookup(41796))
            {
                this.seriesItem.ValueRange = new Range<double>(ConstantTable.LabelLookup(41804), ConstantTable.LabelLookup(41812));
            }
            else
            {
                double offset = this.page.Settings.Value.GetValue((BindingOption.FlagKind)ConstantTable.ValueLookup(41820));
                // The lower end gains Scale*offset and the upper end loses Scale*offset, so the
                // range shrinks from both sides by the same amount.
                this.seriesItem.ValueRange = new Range<double>(this.seriesItem.Scale*(ConstantTable.LabelLookup(41824)+offset) , this.seriesItem.Scale*(ConstantTable.LabelLookup(41832)-offset));
            }
            // Passes the recomputed ValueRange on to the page settings and marks the settings as
            // modified.
            this.OnSeriesBoundsChanged(c, d);
            AppSettings2.IsModified = ConstantTable.ValueLookup(41840) != 0;
        }
        public override void RefreshView()
        {
            object lockObject = this.syncRoot;
            bool lockTaken = ConstantTable.ValueLookup(41844) != 0;
            try
            {
                DeltaHolder.Invoke(lockObject, ref lockTaken);
                if (this.page != null)
                {
                    // CompleteStep runs while the lock is held. The return inside try still runs
                    // the finally block.
                    this.CompleteStep(ConstantTable.ValueLookup(41848) != 0);
                    return;
                }
            }
            finally
            {
                if(lockTaken) ServiceHolder038.Invoke(lockObject);
            }
        }
        private void SetMedia(string c, string d)
        {
            // The URL is assigned only when it differs, so the player does not reload media it
            // already has.
            if ( this.mediaPlayer.URL != c)
            {
                this.mediaPlayer.URL = c;
            }
            if((this.pictureBox.ImageLocation != d))
            {
                this.pictureBox.ImageLocation = d;
            }
            // The picture box is shown only while the player has a non-empty URL.
            if((this.mediaPlayer.URL != string.Empty))
            {
                this.pictureBox.Show();
                WillowMarker.Apply(this.mediaPlayer, ConstantTable.ValueLookup(41852) != 0);
            }
            else
            {
                ServiceHolder110.Apply(this.pictureBox);
                WillowMarker.Apply(this.mediaPlayer, ConstantTable.ValueLookup(41856) != 0);
            }
        }
        private void RefreshDisplay()
        {
            // Callers reach this only with a non-null page.
            this.seriesItem.ValueRange = new Range<double>(this.page.Settings.Bounds.Lower.GetValue((AxisKind.BoundKind)ConstantTable.ValueLookup(41860)), this.page.Settings.Bounds.Upper.GetValue((AxisKind.BoundKind)ConstantTable.ValueLookup(41864)));
            double value = this.page.Settings.Value.GetValue((BindingOption.FlagKind)ConstantTable.ValueLookup(41868));
            this.seriesItem.Tolerance = value.ToString();
            this.CompleteStep(ConstantTable.ValueLookup(41872) != 0);
        }
        private void MediaPlayerForm_Load(object c, System.EventArgs d)
        {
            return;
        }
        private void OnPanelClick(object c, System.EventArgs d)
        {
            this.page.Start();
            this.expandablePanel.Selected = ConstantTable.ValueLookup(41940) != 0;
        }
        private void OnPanelEvent(object c, System.EventArgs d)
        {
            return;
        }
        protected override void Dispose(bool disposing)
        {
            // The gallery is reached through AppSettings2 and is not owned by this form. Removing
            // the handlers drops its references to the form, so no gallery event reaches a
            // disposed form. A new delegate with the same target and method compares equal, so it
            // removes the one added in the constructor.
            if (disposing)
            {
                ((IGalleryEvents)AppSettings2.Gallery).Cleared -= new IGalleryEvents.ClearedHandler(this.OnCleared);
                ((IGalleryEvents)AppSettings2.Gallery).ItemHovered -= new IGalleryEvents.ItemHoveredHandler(this.OnItemHovered);
                ((IGalleryEvents)AppSettings2.Gallery).PageChanged -= new IGalleryEvents.ItemChangedHandler(this.OnPageChanged);
                ((IGalleryEvents)AppSettings2.Gallery).ItemClicked -= new IGalleryEvents.ItemClickedHandler(this.OnItemClicked);
                if (this.components != null)
                {
                    InstanceHolder106.Apply(this.components);
                }
            }
            SingletonHolder128.Invoke(this, disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(ServiceHolder131.Invoke(typeof(MediaPlayerForm).TypeHandle));
            this.mediaPlayer = new AxWMPLib.AxWindowsMediaPlayer();
            this.seriesItem = new SeriesItem();
            this.expandablePanel = new ExpandablePanel();
            this.pictureBox = Marker04.Invoke();
            SingletonHolder1452.Apply(this.mediaPlayer);
            SingletonHolder1452.Apply(this.pictureBox);
            SingletonHolder1202.Invoke(this);
            this.mediaPlayer.Enabled = ConstantTable.ValueLookup(41944) != 0;
            QuartzCompass.Apply(this.mediaPlayer, new System.Drawing.Point(ConstantTable.ValueLookup(41948), ConstantTable.ValueLookup(41952)));
            EmberEmitter.Apply(this.mediaPlayer, Strings.GetString(33255));
            this.mediaPlayer.OcxState = (System.Windows.Forms.AxHost.State)SingletonHolder123.Apply(resources, Strings.GetString(33278));
            UmberRelay.Apply(this.mediaPlayer, new System.Drawing.Size(ConstantTable.ValueLookup(41956), ConstantTable.ValueLookup(41960)));
            InstanceHolder60.Apply(this.mediaPlayer, ConstantTable.ValueLookup(41964));
            this.seriesItem.Interactive = ConstantTable.ValueLookup(41968) != 0;
            InstanceHolder114.Apply(this.seriesItem, Holder091.Invoke());
            QuartzRelay.Apply(this.seriesItem, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(41972));
            this.seriesItem.ShowValue = ConstantTable.ValueLookup(41976) != 0;
            this.seriesItem.Decimals = ConstantTable.ValueLookup(41980);
            this.seriesItem.AccentColor = SingletonHolder024.Invoke();
            this.seriesItem.MarkerColor = Holder121.Invoke();
            this.seriesItem.LineColor = ServiceHolder100.Invoke();
            this.seriesItem.FillColor = XenonVault.Invoke();
            QuartzCompass.Apply(this.seriesItem, new System.Drawing.Point(ConstantTable.ValueLookup(41984), ConstantTable.ValueLookup(41988)));
            EmberEmitter.Apply(this.seriesItem, Strings.GetString(8578));
            this.seriesItem.Increment = ConstantTable.LabelLookup(41992);
            this.seriesItem.GridColor = XenonVault.Invoke();
            this.seriesItem.Border = (SeriesItem.BorderKind)ConstantTable.ValueLookup(42000);
            this.seriesItem.PanelStyle = (SeriesItem.PanelBorderStyle)ConstantTable.ValueLookup(42004);
            this.seriesItem.ShowGrid = ConstantTable.ValueLookup(42008) != 0;
            this.seriesItem.ShowLabels = ConstantTable.ValueLookup(42012) != 0;
            this.seriesItem.ShowTicks = ConstantTable.ValueLookup(42016) != 0;
            UmberRelay.Apply(this.seriesItem, new System.Drawing.Size(ConstantTable.ValueLookup(42020), ConstantTable.ValueLookup(42024)));
            InstanceHolder60.Apply(this.seriesItem, ConstantTable.ValueLookup(42028));
            this.seriesItem.Divisions = ConstantTable.ValueLookup(42032);
            this.seriesItem.Tolerance = Strings.GetString(1176);
            this.seriesItem.Offset = ConstantTable.LabelLookup(42036);
            System.Drawing.Image[] images = new System.Drawing.Image[ConstantTable.ValueLookup(42044)];
            images[ConstantTable.ValueLookup(42048)] = ((System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(8601)));
            images[ConstantTable.ValueLookup(42052)] = ((System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(8642)));
            images[ConstantTable.ValueLookup(42056)] = ((System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(8685)));
            images[ConstantTable.ValueLookup(42060)] = ((System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(8728)));
            this.seriesItem.Images = images;
            this.seriesItem.Caption = Strings.GetString(8526);
            this.seriesItem.TextColor = ServiceHolder100.Invoke();
            this.seriesItem.ShowUnit = ConstantTable.ValueLookup(42064) != 0;
            this.seriesItem.Scale = ConstantTable.LabelLookup(42068);
            this.seriesItem.Unit = Strings.GetString(8547);
            this.expandablePanel.AutoToggle = ConstantTable.ValueLookup(42076) != 0;
            this.expandablePanel.ShowImage = ConstantTable.ValueLookup(42080) != 0;
            QuartzRelay.Apply(this.expandablePanel, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(42084));
            InstanceHolder117.Apply(this.expandablePanel, ConstantTable.ValueLookup(42088) != 0);
            this.expandablePanel.DrawBorder = ConstantTable.ValueLookup(42092) != 0;
            this.expandablePanel.Expanded = ConstantTable.ValueLookup(42096) != 0;
            this.expandablePanel.ImageMode = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(42100);
            this.expandablePanel.Images = null;
            QuartzCompass.Apply(this.expandablePanel, new System.Drawing.Point(ConstantTable.ValueLookup(42104), ConstantTable.ValueLookup(42108)));
            Marker25.Apply(this.expandablePanel, new System.Windows.Forms.Padding(ConstantTable.ValueLookup(42112)));
            EmberEmitter.Apply(this.expandablePanel, Strings.GetString(33319));
            this.expandablePanel.Selected = ConstantTable.ValueLookup(42116) != 0;
            UmberRelay.Apply(this.expandablePanel, new System.Drawing.Size(ConstantTable.ValueLookup(42120), ConstantTable.ValueLookup(42124)));
            InstanceHolder60.Apply(this.expandablePanel, ConstantTable.ValueLookup(42128));
            this.expandablePanel.HoverEffect = ConstantTable.ValueLookup(42132) != 0;
            KestrelMarker.Apply(this.expandablePanel, new System.EventHandler(this.OnPanelClick));
            this.pictureBox.Anchor = (System.Windows.Forms.AnchorStyles)ConstantTable.ValueLookup(42136);
            QuartzRelay.Apply(this.pictureBox, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(42140));
            QuartzCompass.Apply(this.pictureBox, new System.Drawing.Point(ConstantTable.ValueLookup(42144), ConstantTable.ValueLookup(42148)));
            EmberEmitter.Apply(this.pictureBox, Strings.GetString(33332));
            UmberRelay.Apply(this.pictureBox, new System.Drawing.Size(ConstantTable.ValueLookup(42152), ConstantTable.ValueLookup(42156)));
            InstanceHolder83.Apply(this.pictureBox, ConstantTable.ValueLookup(42160));
            Marker24.Apply(this.pictureBox, ConstantTable.ValueLookup(42164) != 0);
            SingletonHolder065.Invoke(this, (System.Windows.Forms.AutoScaleMode)ConstantTable.ValueLookup(42168));
            InstanceHolder114.Apply(this, SingletonHolder1282.Invoke());
            QuartzRelay.Apply(this, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(42172));
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.expandablePanel);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.seriesItem);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.pictureBox);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.mediaPlayer);
            Marker02.Apply(this, ConstantTable.ValueLookup(42176) != 0);
            EmberEmitter.Invoke(this, Strings.GetString(33353));
            UmberRelay.Invoke(this, new System.Drawing.Size(ConstantTable.ValueLookup(42180), ConstantTable.ValueLookup(42184)));
            this.Load += new System.EventHandler(this.MediaPlayerForm_Load);
            SingletonHolder1412.Apply(this.mediaPlayer);
            SingletonHolder1412.Apply(this.pictureBox);
            SingletonHolder1192.Invoke(this, ConstantTable.ValueLookup(42188) != 0);
        }
    }
}
