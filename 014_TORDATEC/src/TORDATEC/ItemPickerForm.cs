using System;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    public sealed partial class ItemPickerForm : BaseForm
    {
        static int nrFixedBlockVibrChkTestSteps;
        static int nrFixedBlockDigLinesTestSteps;

        string queryLines1;
        string queryLines2;
        uint numOfTstStepsToCountTimesForm01Stt;
        uint tmr_Form01Stt_TicksCount;
        private ItemPickerForm.ChoiceList choices;
        private System.ComponentModel.IContainer components;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private Caption caption2;
        private Caption caption1;
        private PictureBox pictureBox3;
        private ValueSpinner choiceSpinner;
        private PictureBox pb_Status;
        private Label label1;
        private Label label2;
        private PictureBox pb_Logo;
        private PictureBox pb_service;
        private AnimatedPictureBox freeSpaceDisplay;
        private AnimatedPictureBox selectedSizeDisplay;
        private AnimatedPictureBox remainingSpaceDisplay;

        public ItemPickerForm()
        {
            this.InitializeComponent();
            FormName = Strings.GetString(58246);
            Title = Localizer.Translate(Strings.GetString(58267));
            this.TopLevel = ConstantTable.ValueLookup(63856) != 0;
            this.VisibleChanged += new EventHandler(this.ItemPickerForm_VisibleChanged);
            this.SetupControls();
        }

        /// <summary>
        /// The shared chart buttons are cleared and re-added on each show, so the back and confirm
        /// handlers point at this form.
        /// </summary>
        private void ItemPickerForm_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                ChartLayout.ClearButtons();
                ChartLayout.AddButton(ConstantTable.ValueLookup(63156), PlaceholderResources.Images, (ChartLayout.State)ConstantTable.ValueLookup(63160), new StatusHandler(AppFlags.GoBack));
                ChartLayout.AddButton(ConstantTable.ValueLookup(63164), ConfirmButtonImages.Images, (ChartLayout.State)ConstantTable.ValueLookup(63168), new StatusHandler(this.ApplyChoices));
                this.LoadChoices();
                this.UpdateSizeDisplay();
                this.UpdateButtons();
            }
        }

        /// <summary>
        /// Nothing to do here, because the form rebuilds its state whenever it becomes visible.
        /// </summary>
        public override void RefreshState()
        {
        }

        /// <summary>
        /// Writes the chosen flags into the pages before refreshing the gallery, so the refresh
        /// sees the new selection. The running total is appended to the audit entry.
        /// </summary>
        private void ApplyChoices()
        {
            ChartLayout.SetButtonState(ConstantTable.ValueLookup(63172), (ChartLayout.State)ConstantTable.ValueLookup(63176));
            this.choices.WriteChoicesTo();
            ((IGalleryEvents)AppSettings2.Gallery).Refresh();
            AuditLogger.Record((TORDATEC.AuditAction)ConstantTable.ValueLookup(63180), Strings.GetString(57099) + this.tmr_Form01Stt_TicksCount.ToString());
            AppFlags.ShowForm(Strings.GetString(57130));
        }

        /// <summary>
        /// Keeps the running total in step with the user's clicks. The value actually stored by
        /// SetChoice decides whether to add or subtract, not the raw event value.
        /// </summary>
        private void choiceSpinner_ItemChecked(object sender, ValueSpinner.ItemCheckedEventArgs e)
        {
            int index = e.Index;
            bool chosen = e.Checked;
            chosen = this.choices.SetChoice(index + ConstantTable.ValueLookup(63184), chosen);
            ItemRecord record = ((ChartHost)AppSettings2.Pages).GetItem(index + ConstantTable.ValueLookup(63188)) as ItemRecord;
            if (chosen)
            {
                this.tmr_Form01Stt_TicksCount += record.DataSize * (uint)ConstantTable.ValueLookup(63192);
            }
            else if (this.tmr_Form01Stt_TicksCount > (uint)ConstantTable.ValueLookup(63196))
            {
                this.tmr_Form01Stt_TicksCount -= record.DataSize * (uint)ConstantTable.ValueLookup(63200);
            }
            else
            {
                this.tmr_Form01Stt_TicksCount = (uint)ConstantTable.ValueLookup(63204);
            }
            // During a cascade from SetChoice the selection, refresh and redraw are skipped, so
            // they run once for the user's own click.
            if (!this.choices.Updating)
            {
                this.choiceSpinner.SelectedIndex = index;
                this.choiceSpinner.Refresh();
                this.UpdateSizeDisplay();
                this.UpdateButtons();
            }
        }

        /// <summary>
        /// Mandatory pages always count toward the selected total, whatever the spinner shows.
        /// </summary>
        private void AddMandatorySizes()
        {
            int i = ConstantTable.ValueLookup(63208);
            while (i < ((ChartHost)AppSettings2.Pages).Count)
            {
                ContentPage page = ((ChartHost)AppSettings2.Pages).GetItem(i + ConstantTable.ValueLookup(63212)) as ContentPage;
                if (page.IsMandatory)
                {
                    this.tmr_Form01Stt_TicksCount += page.DataSize * (uint)ConstantTable.ValueLookup(63216);
                }
                i += ConstantTable.ValueLookup(63220);
            }
        }

        /// <summary>
        /// Mirrors a cascaded change from ChoiceList into the spinner, including its enabled state.
        /// </summary>
        private void choices_ChoiceChanged(object sender, ChoiceList.ChoiceChangedEventArgs e)
        {
            int index = e.ListIndex;
            bool choice = e.Choice;
            this.choiceSpinner.SetItemChecked(index, choice);
            this.choiceSpinner.SetItemEnabled(index, this.choices.GetChoice(index + ConstantTable.ValueLookup(63224)));
        }

        private void SetupControls()
        {
            this.pictureBox3.BackgroundImage = HeaderImages.Banner;
            this.pictureBox2.BackgroundImage = ImageFactory.UpperPanel;
            this.pictureBox1.BackgroundImage = ImageFactory.LowerPanel;
            this.pb_Status.BackgroundImage = ImageResources.StatusPanel;
            this.pb_service.BackgroundImage = ServiceImages.Panel;
            this.freeSpaceDisplay.Frames = FreeSpaceImages.Images;
            this.selectedSizeDisplay.Frames = SelectedSizeImages.Images;
            this.remainingSpaceDisplay.Frames = RemainingSpaceImages.Images;
            this.choiceSpinner.ItemFont = new Font(Strings.GetString(349), ConstantTable.FloatLookup(63260));
            this.choiceSpinner.HighlightSelection = ConstantTable.ValueLookup(63264) != 0;
            this.choiceSpinner.UseCheckBoxes = ConstantTable.ValueLookup(63268) != 0;
            this.caption1.Text = string.Empty;
            this.caption2.Text = string.Empty;
            this.freeSpaceDisplay.Text = Strings.GetString(1176);
            this.selectedSizeDisplay.Text = Strings.GetString(1176);
            this.remainingSpaceDisplay.Text = Strings.GetString(1176);
        }

        /// <summary>
        /// Rebuilds the list every time the form is shown, which discards choices left over from an
        /// earlier visit.
        /// </summary>
        private void LoadChoices()
        {
            this.queryLines1 = AppSettings2.SourceName;
            this.queryLines2 = AppSettings2.TargetName;
            this.numOfTstStepsToCountTimesForm01Stt = FileCleaner.FreeSpace;
            this.choices = new ItemPickerForm.ChoiceList((PageView)AppSettings2.Pages, SingletonHolder127.Invoke());
            this.choices.ChoiceChanged += new ChoiceList.ChoiceChangedHandler(this.choices_ChoiceChanged);
            string[] names = ((ChartHost)AppSettings2.Pages).GetItemNames();
            this.choiceSpinner.ClearItems();
            // When an item is a ContentPage, its display title replaces the raw name before
            // translation. Other items keep the name returned by GetItemNames.
            for (int i = ConstantTable.ValueLookup(63272); i < names.Length; i += ConstantTable.ValueLookup(63288))
            {
                ContentPage page = ((ChartHost)AppSettings2.Pages).GetItem(i + ConstantTable.ValueLookup(63276)) as ContentPage;
                if (page != null)
                {
                    names[i] = page.DisplayTitle;
                }
                this.choiceSpinner.AddItem(Localizer.Translate(names[i]), this.choices.GetChangeable(i + ConstantTable.ValueLookup(63280)));
                this.choiceSpinner.SetItemEnabled(i, this.choices.GetChoice(i + ConstantTable.ValueLookup(63284)));
            }
            // The total must be reset before AddMandatorySizes, or the mandatory sizes would be
            // counted again on every visit.
            this.tmr_Form01Stt_TicksCount = (uint)ConstantTable.ValueLookup(63292);
            this.AddMandatorySizes();
            if (SingletonHolder127.Invoke())
            {
                if (Marker47.Invoke())
                {
                    int current = ((ChartHost)AppSettings2.Pages).CurrentPage.Index;
                    ChildControl item = ((ChartHost)AppSettings2.Pages).GetItem(current);
                    if (this.choices.IsSelectable(item))
                    {
                        this.choiceSpinner.SetItemChecked(current - ConstantTable.ValueLookup(63296), ConstantTable.ValueLookup(63300) != 0);
                        this.choiceSpinner.UpdateItems();
                    }
                }
            }
        }

        /// <summary>
        /// Runs after LoadChoices, because it only shows the source and target names, free space
        /// and running total that LoadChoices has just set.
        /// </summary>
        private void UpdateSizeDisplay()
        {
            this.caption1.Text = this.queryLines1;
            this.caption2.Text = this.queryLines2;
            this.freeSpaceDisplay.Text = this.numOfTstStepsToCountTimesForm01Stt.ToString();
            this.selectedSizeDisplay.Text = this.tmr_Form01Stt_TicksCount.ToString();
            string text;
            // The fields are unsigned, so this comparison comes before the subtraction, which
            // would otherwise wrap to a huge value. For example, free 500 and selected 120 shows
            // 380, while free 100 and selected 150 shows the placeholder text.
            if (this.numOfTstStepsToCountTimesForm01Stt <= this.tmr_Form01Stt_TicksCount)
            {
                text = Strings.GetString(1176);
            }
            else
            {
                uint remaining = this.numOfTstStepsToCountTimesForm01Stt - this.tmr_Form01Stt_TicksCount;
                text = remaining.ToString();
            }
            this.remainingSpaceDisplay.Text = text;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemPickerForm));
            this.pictureBox1 = new PictureBox();
            this.pictureBox2 = new PictureBox();
            this.caption2 = new Caption();
            this.caption1 = new Caption();
            this.pictureBox3 = new PictureBox();
            this.choiceSpinner = new ValueSpinner(this.components);
            this.pb_Status = new PictureBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.pb_Logo = new PictureBox();
            this.pb_service = new PictureBox();
            this.freeSpaceDisplay = new AnimatedPictureBox();
            this.selectedSizeDisplay = new AnimatedPictureBox();
            this.remainingSpaceDisplay = new AnimatedPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Status)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_service)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(63304);
            this.pictureBox1.Location = new Point(ConstantTable.ValueLookup(63308), ConstantTable.ValueLookup(63312));
            this.pictureBox1.Name = Strings.GetString(57147);
            this.pictureBox1.Size = new Size(ConstantTable.ValueLookup(63316), ConstantTable.ValueLookup(63320));
            this.pictureBox1.TabIndex = ConstantTable.ValueLookup(63324);
            this.pictureBox1.TabStop = ConstantTable.ValueLookup(63328) != 0;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(63332);
            this.pictureBox2.Location = new Point(ConstantTable.ValueLookup(63336), ConstantTable.ValueLookup(63340));
            this.pictureBox2.Name = Strings.GetString(57166);
            this.pictureBox2.Size = new Size(ConstantTable.ValueLookup(63344), ConstantTable.ValueLookup(63348));
            this.pictureBox2.TabIndex = ConstantTable.ValueLookup(63352);
            this.pictureBox2.TabStop = ConstantTable.ValueLookup(63356) != 0;
            // 
            // caption2
            // 
            this.caption2.AutoFit = ConstantTable.ValueLookup(63360) != 0;
            this.caption2.BackgroundImage = (Image)resources.GetObject(Strings.GetString(57183));
            this.caption2.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(63364);
            this.caption2.Location = new Point(ConstantTable.ValueLookup(63368), ConstantTable.ValueLookup(63372));
            this.caption2.MaxLines = (uint)ConstantTable.ValueLookup(63376);
            this.caption2.Name = Strings.GetString(57242);
            this.caption2.Padding = new Padding(ConstantTable.ValueLookup(63380), ConstantTable.ValueLookup(63384), ConstantTable.ValueLookup(63388), ConstantTable.ValueLookup(63392));
            this.caption2.ScaleImage = ConstantTable.ValueLookup(63396) != 0;
            this.caption2.ShowShadow = ConstantTable.ValueLookup(63400) != 0;
            this.caption2.Size = new Size(ConstantTable.ValueLookup(63404), ConstantTable.ValueLookup(63408));
            this.caption2.TabIndex = ConstantTable.ValueLookup(63412);
            // 
            // caption1
            // 
            this.caption1.AutoFit = ConstantTable.ValueLookup(63416) != 0;
            this.caption1.BackgroundImage = (Image)resources.GetObject(Strings.GetString(57269));
            this.caption1.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(63420);
            this.caption1.Location = new Point(ConstantTable.ValueLookup(63424), ConstantTable.ValueLookup(63428));
            this.caption1.MaxLines = (uint)ConstantTable.ValueLookup(63432);
            this.caption1.Name = Strings.GetString(57332);
            this.caption1.Padding = new Padding(ConstantTable.ValueLookup(63436), ConstantTable.ValueLookup(63440), ConstantTable.ValueLookup(63444), ConstantTable.ValueLookup(63448));
            this.caption1.ScaleImage = ConstantTable.ValueLookup(63452) != 0;
            this.caption1.ShowShadow = ConstantTable.ValueLookup(63456) != 0;
            this.caption1.Size = new Size(ConstantTable.ValueLookup(63460), ConstantTable.ValueLookup(63464));
            this.caption1.TabIndex = ConstantTable.ValueLookup(63468);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(63472);
            this.pictureBox3.Location = new Point(ConstantTable.ValueLookup(63476), ConstantTable.ValueLookup(63480));
            this.pictureBox3.Name = Strings.GetString(57363);
            this.pictureBox3.Size = new Size(ConstantTable.ValueLookup(63484), ConstantTable.ValueLookup(63488));
            this.pictureBox3.TabIndex = ConstantTable.ValueLookup(63492);
            this.pictureBox3.TabStop = ConstantTable.ValueLookup(63496) != 0;
            // 
            // choiceSpinner
            // 
            this.choiceSpinner.FormattingEnabled = ConstantTable.ValueLookup(63500) != 0;
            this.choiceSpinner.HighlightSelection = ConstantTable.ValueLookup(63504) != 0;
            this.choiceSpinner.ItemHeight = ConstantTable.ValueLookup(63508);
            this.choiceSpinner.Location = new Point(ConstantTable.ValueLookup(63512), ConstantTable.ValueLookup(63516));
            this.choiceSpinner.Name = Strings.GetString(57386);
            this.choiceSpinner.ReadOnly = ConstantTable.ValueLookup(63520) != 0;
            this.choiceSpinner.SelectedIndex = ConstantTable.ValueLookup(63524);
            this.choiceSpinner.SelectedItem = null;
            this.choiceSpinner.Size = new Size(ConstantTable.ValueLookup(63528), ConstantTable.ValueLookup(63532));
            this.choiceSpinner.TabIndex = ConstantTable.ValueLookup(63536);
            this.choiceSpinner.UseCheckBoxes = ConstantTable.ValueLookup(63540) != 0;
            this.choiceSpinner.ItemChecked += new ValueSpinner.ItemCheckedHandler(this.choiceSpinner_ItemChecked);
            // 
            // pb_Status
            // 
            this.pb_Status.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(63544);
            this.pb_Status.Location = new Point(ConstantTable.ValueLookup(63548), ConstantTable.ValueLookup(63552));
            this.pb_Status.Name = Strings.GetString(57409);
            this.pb_Status.Size = new Size(ConstantTable.ValueLookup(63556), ConstantTable.ValueLookup(63560));
            this.pb_Status.TabIndex = ConstantTable.ValueLookup(63564);
            this.pb_Status.TabStop = ConstantTable.ValueLookup(63568) != 0;
            // 
            // label1
            // 
            this.label1.Font = new Font(Strings.GetString(8872), ConstantTable.FloatLookup(63572), (FontStyle)ConstantTable.ValueLookup(63576), (GraphicsUnit)ConstantTable.ValueLookup(63580), (byte)ConstantTable.ValueLookup(63584));
            this.label1.Location = new Point(ConstantTable.ValueLookup(63588), ConstantTable.ValueLookup(63592));
            this.label1.Name = Strings.GetString(57438);
            this.label1.Size = new Size(ConstantTable.ValueLookup(63596), ConstantTable.ValueLookup(63600));
            this.label1.TabIndex = ConstantTable.ValueLookup(63604);
            this.label1.Text = Strings.GetString(57465);
            this.label1.TextAlign = (ContentAlignment)ConstantTable.ValueLookup(63608);
            // 
            // label2
            // 
            this.label2.Font = new Font(Strings.GetString(8872), ConstantTable.FloatLookup(63612), (FontStyle)ConstantTable.ValueLookup(63616), (GraphicsUnit)ConstantTable.ValueLookup(63620), (byte)ConstantTable.ValueLookup(63624));
            this.label2.Location = new Point(ConstantTable.ValueLookup(63628), ConstantTable.ValueLookup(63632));
            this.label2.Name = Strings.GetString(57468);
            this.label2.Size = new Size(ConstantTable.ValueLookup(63636), ConstantTable.ValueLookup(63640));
            this.label2.TabIndex = ConstantTable.ValueLookup(63644);
            this.label2.Text = Strings.GetString(57493);
            this.label2.TextAlign = (ContentAlignment)ConstantTable.ValueLookup(63648);
            // 
            // pb_Logo
            // 
            this.pb_Logo.BackgroundImage = (Image)resources.GetObject(Strings.GetString(23137));
            this.pb_Logo.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(63652);
            this.pb_Logo.Location = new Point(ConstantTable.ValueLookup(63656), ConstantTable.ValueLookup(63660));
            this.pb_Logo.Name = Strings.GetString(23192);
            this.pb_Logo.Size = new Size(ConstantTable.ValueLookup(63664), ConstantTable.ValueLookup(63668));
            this.pb_Logo.TabIndex = ConstantTable.ValueLookup(63672);
            this.pb_Logo.TabStop = ConstantTable.ValueLookup(63676) != 0;
            // 
            // pb_service
            // 
            this.pb_service.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(63680);
            this.pb_service.Location = new Point(ConstantTable.ValueLookup(63684), ConstantTable.ValueLookup(63688));
            this.pb_service.Name = Strings.GetString(57496);
            this.pb_service.Size = new Size(ConstantTable.ValueLookup(63692), ConstantTable.ValueLookup(63696));
            this.pb_service.TabIndex = ConstantTable.ValueLookup(63700);
            this.pb_service.TabStop = ConstantTable.ValueLookup(63704) != 0;
            // 
            // freeSpaceDisplay
            // 
            this.freeSpaceDisplay.BackColor = SingletonHolder1282.Invoke();
            this.freeSpaceDisplay.ForeColor = ServiceHolder100.Invoke();
            this.freeSpaceDisplay.Location = new Point(ConstantTable.ValueLookup(63708), ConstantTable.ValueLookup(63712));
            this.freeSpaceDisplay.Name = Strings.GetString(57529);
            this.freeSpaceDisplay.Size = new Size(ConstantTable.ValueLookup(63716), ConstantTable.ValueLookup(63720));
            this.freeSpaceDisplay.TabIndex = ConstantTable.ValueLookup(63724);
            this.freeSpaceDisplay.Text = Strings.GetString(57566);
            Image[] freeSpaceFrames = new Image[ConstantTable.ValueLookup(63728)];
            freeSpaceFrames[ConstantTable.ValueLookup(63732)] = (Image)resources.GetObject(Strings.GetString(57575));
            freeSpaceFrames[ConstantTable.ValueLookup(63736)] = (Image)resources.GetObject(Strings.GetString(57630));
            freeSpaceFrames[ConstantTable.ValueLookup(63740)] = (Image)resources.GetObject(Strings.GetString(57687));
            freeSpaceFrames[ConstantTable.ValueLookup(63744)] = (Image)resources.GetObject(Strings.GetString(57744));
            this.freeSpaceDisplay.Frames = freeSpaceFrames;
            this.freeSpaceDisplay.Mode = (AnimatedPictureBox.AnimationMode)ConstantTable.ValueLookup(63748);
            // 
            // selectedSizeDisplay
            // 
            this.selectedSizeDisplay.BackColor = SingletonHolder1282.Invoke();
            this.selectedSizeDisplay.ForeColor = ServiceHolder100.Invoke();
            this.selectedSizeDisplay.Location = new Point(ConstantTable.ValueLookup(63752), ConstantTable.ValueLookup(63756));
            this.selectedSizeDisplay.Name = Strings.GetString(57801);
            this.selectedSizeDisplay.Size = new Size(ConstantTable.ValueLookup(63760), ConstantTable.ValueLookup(63764));
            this.selectedSizeDisplay.TabIndex = ConstantTable.ValueLookup(63768);
            this.selectedSizeDisplay.Text = Strings.GetString(57566);
            Image[] selectedSizeFrames = new Image[ConstantTable.ValueLookup(63772)];
            selectedSizeFrames[ConstantTable.ValueLookup(63776)] = (Image)resources.GetObject(Strings.GetString(57820));
            selectedSizeFrames[ConstantTable.ValueLookup(63780)] = (Image)resources.GetObject(Strings.GetString(57857));
            selectedSizeFrames[ConstantTable.ValueLookup(63784)] = (Image)resources.GetObject(Strings.GetString(57896));
            selectedSizeFrames[ConstantTable.ValueLookup(63788)] = (Image)resources.GetObject(Strings.GetString(57935));
            this.selectedSizeDisplay.Frames = selectedSizeFrames;
            this.selectedSizeDisplay.Mode = (AnimatedPictureBox.AnimationMode)ConstantTable.ValueLookup(63792);
            // 
            // remainingSpaceDisplay
            // 
            this.remainingSpaceDisplay.BackColor = SingletonHolder1282.Invoke();
            this.remainingSpaceDisplay.ForeColor = ServiceHolder100.Invoke();
            this.remainingSpaceDisplay.Location = new Point(ConstantTable.ValueLookup(63796), ConstantTable.ValueLookup(63800));
            this.remainingSpaceDisplay.Name = Strings.GetString(57974);
            this.remainingSpaceDisplay.Size = new Size(ConstantTable.ValueLookup(63804), ConstantTable.ValueLookup(63808));
            this.remainingSpaceDisplay.TabIndex = ConstantTable.ValueLookup(63812);
            this.remainingSpaceDisplay.Text = Strings.GetString(57566);
            Image[] remainingSpaceFrames = new Image[ConstantTable.ValueLookup(63816)];
            remainingSpaceFrames[ConstantTable.ValueLookup(63820)] = (Image)resources.GetObject(Strings.GetString(58007));
            remainingSpaceFrames[ConstantTable.ValueLookup(63824)] = (Image)resources.GetObject(Strings.GetString(58058));
            remainingSpaceFrames[ConstantTable.ValueLookup(63828)] = (Image)resources.GetObject(Strings.GetString(58111));
            remainingSpaceFrames[ConstantTable.ValueLookup(63832)] = (Image)resources.GetObject(Strings.GetString(58164));
            this.remainingSpaceDisplay.Frames = remainingSpaceFrames;
            this.remainingSpaceDisplay.Mode = (AnimatedPictureBox.AnimationMode)ConstantTable.ValueLookup(63836);
            // 
            // ItemPickerForm
            // 
            this.AutoScaleMode = (AutoScaleMode)ConstantTable.ValueLookup(63840);
            this.BackColor = SingletonHolder1282.Invoke();
            this.Controls.Add(this.pb_service);
            this.Controls.Add(this.remainingSpaceDisplay);
            this.Controls.Add(this.selectedSizeDisplay);
            this.Controls.Add(this.freeSpaceDisplay);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pb_Status);
            this.Controls.Add(this.choiceSpinner);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.caption2);
            this.Controls.Add(this.caption1);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pb_Logo);
            this.ForeColor = ServiceHolder100.Invoke();
            this.Name = Strings.GetString(58217);
            this.Size = new Size(ConstantTable.ValueLookup(63844), ConstantTable.ValueLookup(63848));
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Status)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_service)).EndInit();
            this.ResumeLayout(ConstantTable.ValueLookup(63852) != 0);
        }

        private sealed class ChoiceList
        {
            private PageView pages;
            private bool[] changeable;
            private bool[] chosen;
            private bool allowSelectableChanges;
            private bool updating;
            private bool historyEnabled;

            public event ChoiceChangedHandler ChoiceChanged;

            public ChoiceList(PageView pages, bool allowSelectableChanges)
            {
                this.pages = pages;
                this.allowSelectableChanges = allowSelectableChanges;
                this.Initialise();
            }

            /// <summary>
            /// True only while SetChoice is cascading to exclusive pages.
            /// </summary>
            public bool Updating
            {
                get
                {
                    return this.updating;
                }
            }

            /// <summary>
            /// Both arrays are sized to the page count at construction. Pages added later have no
            /// slot.
            /// </summary>
            private void Initialise()
            {
                int count = ((ChartHost)this.pages).Count;
                this.changeable = new bool[count];
                this.chosen = new bool[count];
                this.historyEnabled = StoreRefresher.HistoryStore.Enabled;
                for (int i = ConstantTable.ValueLookup(109120); i < count; i += ConstantTable.ValueLookup(109128))
                {
                    ContentPage page = ((ChartHost)this.pages).GetItem(i + ConstantTable.ValueLookup(109124)) as ContentPage;
                    this.changeable[i] = this.ComputeChangeable(page);
                    this.chosen[i] = this.ComputeDefaultChoice(page);
                }
            }

            public bool GetChoice(int index)
            {
                int position = index - ConstantTable.ValueLookup(109132);
                return this.changeable[position];
            }

            public bool GetChangeable(int index)
            {
                int position = index - ConstantTable.ValueLookup(109136);
                return this.chosen[position];
            }

            /// <summary>
            /// Stores the choice, and for a selectable page walks every other exclusive page,
            /// raising ChoiceChanged for each one whose flags change. Updating stays set for the
            /// whole walk so that the form's ItemChecked handler can tell cascaded changes from
            /// user clicks. The index is a page index, and the slot used is that index minus the
            /// lookup offset.
            /// </summary>
            public bool SetChoice(int index, bool choice)
            {
                ContentPage page = ((ChartHost)this.pages).GetItem(index) as ContentPage;
                int position = index - ConstantTable.ValueLookup(109140);
                this.chosen[position] = choice;
                if (this.IsSelectable(page))
                {
                    this.updating = ConstantTable.ValueLookup(109144) != 0;
                    for (int i = ConstantTable.ValueLookup(109148); i < this.chosen.Length; i += ConstantTable.ValueLookup(109176))
                    {
                        if (i != position)
                        {
                            bool changed = ConstantTable.ValueLookup(109152) != 0;
                            page = ((ChartHost)this.pages).GetItem(i + ConstantTable.ValueLookup(109156)) as ContentPage;
                            if (page.IsExclusive)
                            {
                                // Checking a selectable page overrides exclusive pages that can
                                // still be changed. Unchecking it recomputes their changeability
                                // from scratch.
                                if (choice)
                                {
                                    if (this.changeable[i])
                                    {
                                        this.chosen[i] = ConstantTable.ValueLookup(109160) != 0;
                                        this.changeable[i] = ConstantTable.ValueLookup(109164) != 0;
                                        changed = ConstantTable.ValueLookup(109168) != 0;
                                    }
                                }
                                else
                                {
                                    bool canChange = this.ComputeChangeable(page);
                                    // The event is raised only on the comparison between the
                                    // recomputed flag and the stored one, so an unchanged flag
                                    // normally raises no event.
                                    changed = (canChange == this.changeable[i] ? 1 : 0) == ConstantTable.ValueLookup(109172);
                                    this.changeable[i] = canChange;
                                }
                                if (changed && this.ChoiceChanged != null)
                                {
                                    ChoiceChangedEventArgs args = new ChoiceChangedEventArgs(i, this.chosen[i], this.changeable[i]);
                                    this.ChoiceChanged(this, args);
                                }
                            }
                        }
                    }
                    // Cleared only inside the selectable branch, so non-selectable pages never
                    // touch the flag.
                    this.updating = ConstantTable.ValueLookup(109180) != 0;
                }
                return this.chosen[position];
            }

            public bool AnyChosen()
            {
                bool any = ConstantTable.ValueLookup(109184) != 0;
                for (int i = ConstantTable.ValueLookup(109188); i < this.chosen.Length; i += ConstantTable.ValueLookup(109196))
                {
                    if (this.chosen[i])
                    {
                        any = ConstantTable.ValueLookup(109192) != 0;
                        break;
                    }
                }
                return any;
            }

            /// <summary>
            /// Overwrites Selected on every page, not just the ones the user touched.
            /// </summary>
            public void WriteChoicesTo()
            {
                int i = ConstantTable.ValueLookup(109200);
                while (i < ((ChartHost)this.pages).Count)
                {
                    ((ChartHost)this.pages).GetItem(i + ConstantTable.ValueLookup(109204)).Selected = this.chosen[i];
                    i += ConstantTable.ValueLookup(109208);
                }
            }

            /// <summary>
            /// Matches exact runtime types only, so subclasses of CalcEngine or PrintJob are not
            /// treated as selectable.
            /// </summary>
            internal bool IsSelectable(ChildControl item)
            {
                if (item.GetType() != typeof(PrintJob))
                {
                    return item.GetType() == typeof(CalcEngine);
                }
                return ConstantTable.ValueLookup(109212) != 0;
            }

            /// <summary>
            /// An exact type match, so subclasses of PagingControl are not counted.
            /// </summary>
            private bool IsPaging(ChildControl item)
            {
                return item.GetType() == typeof(PagingControl);
            }

            /// <summary>
            /// A mandatory, disabled or off-axis page is never changeable. A selectable page is
            /// changeable only when selectable changes were allowed at construction. The page with
            /// the looked-up key follows SingletonHolder127 instead of the constant.
            /// </summary>
            private bool ComputeChangeable(ContentPage page)
            {
                bool selectable = this.IsSelectable(page);
                if (page.Enabled
                    && (selectable && this.allowSelectableChanges || !selectable)
                    && !page.IsMandatory
                    && AxisKind.IsSame(page.Axis, ServiceHolder059.Invoke().CurrentAxis)
                    && AxisKind.IsSame(page.Axis, page.Host.Axis))
                {
                    if (page.Key == Strings.GetString(72530))
                    {
                        return SingletonHolder127.Invoke();
                    }
                    return ConstantTable.ValueLookup(109216) != 0;
                }
                return ConstantTable.ValueLookup(109220) != 0;
            }

            /// <summary>
            /// Pre-chooses only enabled, visible, on-axis pages that are empty or mandatory and are
            /// neither selectable nor paging.
            /// </summary>
            private bool ComputeDefaultChoice(ContentPage page)
            {
                if (page.Enabled
                    && (page.DataSize == 0u || page.IsMandatory)
                    && !this.IsSelectable(page)
                    && !page.IsHidden
                    && AxisKind.IsSame(page.Axis, ServiceHolder059.Invoke().CurrentAxis)
                    && AxisKind.IsSame(page.Axis, page.Host.Axis)
                    && !this.IsPaging(page))
                {
                    if (page.Key == Strings.GetString(72530))
                    {
                        return SingletonHolder127.Invoke();
                    }
                    return ConstantTable.ValueLookup(109224) != 0;
                }
                return ConstantTable.ValueLookup(109228) != 0;
            }

            /// <summary>
            /// Immutable, so handlers all see the values captured when the event was raised.
            /// </summary>
            public sealed class ChoiceChangedEventArgs : EventArgs
            {
                private readonly int listIndex;
                private readonly bool choice;
                private readonly bool changeable;

                public ChoiceChangedEventArgs(int listIndex, bool choice, bool changeable)
                {
                    this.listIndex = listIndex;
                    this.choice = choice;
                    this.changeable = changeable;
                }

                public int ListIndex
                {
                    get
                    {
                        return this.listIndex;
                    }
                }

                public bool Choice
                {
                    get
                    {
                        return this.choice;
                    }
                }

                public bool Changeable
                {
                    get
                    {
                        return this.changeable;
                    }
                }
            }

            public delegate void ChoiceChangedHandler(object sender, ChoiceChangedEventArgs e);
        }
    }
}
