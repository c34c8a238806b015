/*
 * A WinForms form that shows a source folder, a target folder and count values, and offers a clean
 * action through toolbar buttons. Each time the form's visibility changes and
 * SingletonHolder048.Invoke(this) returns true, it rebuilds the ChartLayout buttons and refreshes
 * the view. The same refresh runs after a clean. A refresh is always LoadSettings, then
 * ShowValues, then UpdateVisibility, because the later two only read the fields that LoadSettings
 * fills from AppSettings2 and FileCleaner.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    public sealed class MainForm19 : BaseForm
    {
        private string sourceFolder;
        private string targetFolder;
        /// <summary>
        /// Comes from AppSettings2.KeepCount, or from a table constant when the folder pair is
        /// excluded; see LoadSettings.
        /// </summary>
        private uint keepCount;
        /// <summary>
        /// Holds FileCleaner.FreeSpace as it was at the last LoadSettings; UpdateVisibility reads
        /// FreeSpace again instead of using this copy.
        /// </summary>
        private uint fileCount;
        private bool isClean;
        /// <summary>
        /// Drives the visibility of both accessIcon and noteTextBox.
        /// </summary>
        private bool extendedAccess;
        private IContainer components;
        private Caption sourceButton;
        private Caption targetButton;
        private PictureBox sourceIcon;
        private PictureBox backgroundPicture;
        private PictureBox targetIcon;
        private PictureBox countIcon;
        private PictureBox limitIcon;
        private Label statusLabel;
        private Label remainingLabel;
        private PictureBox warningIcon;
        private PictureBox cleanIcon;
        private AnimatedPictureBox keepCountDisplay;
        private AnimatedPictureBox removeCountDisplay;
        private AnimatedPictureBox fileCountDisplay;
        private TextBox noteTextBox;
        private PictureBox accessIcon;

        public MainForm19()
        {
            this.InitializeComponent();
            base.FormName = Strings.GetString(58990);
            base.Title = Localizer.Translate(Strings.GetString(62178));
            SingletonHolder63.Invoke(this, ConstantTable.ValueLookup(67584) != 0);
            // VisibleChanged is raised on hide as well as on show, so OnFormLoad can run many
            // times over the form's life.
            this.VisibleChanged += this.OnFormLoad;
            // Runs after InitializeComponent because it writes to controls that method creates. It
            // also replaces the frame arrays that InitializeComponent loaded from resources.
            this.InitializeImages();
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            if (SingletonHolder048.Invoke(this))
            {
                // Clearing first means repeated visibility changes leave one set of four buttons
                // rather than adding more each time.
                ChartLayout.ClearButtons();
                ChartLayout.AddButton(ConstantTable.ValueLookup(66836), PlaceholderResources.Frames, (ChartLayout.State)ConstantTable.ValueLookup(66840), new StatusHandler(AppFlags.DefaultHandler));
                ChartLayout.AddButton(ConstantTable.ValueLookup(66844), ToolbarButtonPrev.Frames, (ChartLayout.State)ConstantTable.ValueLookup(66848), new StatusHandler(AppFlags.DefaultHandler));
                ChartLayout.AddButton(ConstantTable.ValueLookup(66852), CleanButtonImages.Frames, (ChartLayout.State)ConstantTable.ValueLookup(66856), new StatusHandler(this.OnCleanClicked));
                ChartLayout.AddButton(ConstantTable.ValueLookup(66860), InfoButtonImages.Frames, (ChartLayout.State)ConstantTable.ValueLookup(66864), new StatusHandler(this.OnInfoClicked));
                this.LoadSettings();
                this.ShowValues();
                this.UpdateVisibility();
            }
        }

        private void OnCleanClicked()
        {
            // The folders and keepCount are those read by the last LoadSettings, so a clean acts
            // on the values the user was last shown.
            this.isClean = FileCleaner.CleanDirectory(this.sourceFolder, this.targetFolder, this.keepCount);
            this.LoadSettings();
            this.ShowValues();
            this.UpdateVisibility();
            // cleanIcon is the second-to-last control added, so it starts behind every control
            // except backgroundPicture; this raises it above them.
            this.cleanIcon.BringToFront();
        }

        private void OnInfoClicked()
        {
            ChartLayout.SetButtonState(ConstantTable.ValueLookup(66868), (ChartLayout.State)ConstantTable.ValueLookup(66872));
            // When either check passes, only the first form is shown and the second is skipped.
            if (AppSettings2.Instance.IsRestricted() || SingletonHolder127.Invoke())
            {
                AppFlags.ShowForm(Strings.GetString(58246));
                return;
            }
            bool confirmed = AppFlags.ShowForm(Strings.GetString(57130));
        }

        private void UpdateVisibility()
        {
            // When isClean is true, a table constant gives the flag. Otherwise the flag is 1 when
            // FreeSpace is below keepCount. The flag is then matched against another constant to
            // decide the remaining-count display and its label.
            bool showRemaining = ((this.isClean ? ConstantTable.ValueLookup(66880) : (FileCleaner.FreeSpace < this.keepCount ? 1 : 0)) == ConstantTable.ValueLookup(66876) ? 1 : 0) != 0;
            // For example, with FreeSpace 3 and keepCount 5 the test 3 < 5 gives 1, so the warning
            // is shown. When FreeSpace is 0 and keepCount exceeds the threshold constant, a table
            // constant decides instead.
            bool showWarning = (FileCleaner.FreeSpace == 0u && this.keepCount > (uint)ConstantTable.ValueLookup(66884) ? ConstantTable.ValueLookup(66888) : (FileCleaner.FreeSpace < this.keepCount ? 1 : 0)) != 0;
            this.warningIcon.Visible = showWarning;
            this.cleanIcon.Visible = this.isClean;
            this.fileCountDisplay.Visible = ConstantTable.ValueLookup(66892) != 0;
            this.keepCountDisplay.Visible = (this.isClean ? 1 : 0) == ConstantTable.ValueLookup(66896);
            this.statusLabel.Visible = (this.isClean ? 1 : 0) == ConstantTable.ValueLookup(66900);
            this.removeCountDisplay.Visible = showRemaining;
            this.remainingLabel.Visible = showRemaining;
            ChartLayout.SetButtonState(ConstantTable.ValueLookup(66904), (ChartLayout.State)(!this.isClean ? ConstantTable.ValueLookup(66912) : ConstantTable.ValueLookup(66908)));
            ChartLayout.SetButtonState(ConstantTable.ValueLookup(66916), (ChartLayout.State)(this.isClean ? ConstantTable.ValueLookup(66924) : ConstantTable.ValueLookup(66920)));
            ChartLayout.SetButtonState(ConstantTable.ValueLookup(66928), (ChartLayout.State)(showRemaining ? ConstantTable.ValueLookup(66936) : ConstantTable.ValueLookup(66932)));
            ChartLayout.SetButtonState(ConstantTable.ValueLookup(66940), (ChartLayout.State)(this.isClean ? ConstantTable.ValueLookup(66948) : ConstantTable.ValueLookup(66944)));
            this.accessIcon.Visible = this.extendedAccess;
            this.noteTextBox.Visible = this.extendedAccess;
        }

        private void InitializeImages()
        {
            this.sourceIcon.BackgroundImage = IconImages.SourceIcon;
            this.targetIcon.BackgroundImage = ImageFactory.TargetIcon;
            this.countIcon.BackgroundImage = ImageFactory.CountIcon;
            this.limitIcon.BackgroundImage = LimitImages.LimitIcon;
            this.warningIcon.BackgroundImage = ImageResources.WarningIcon;
            this.cleanIcon.BackgroundImage = ImageResources.CleanIcon;
            this.fileCountDisplay.Frames = FileCountImages.Frames;
            this.keepCountDisplay.Frames = KeepCountImages.Frames;
            this.removeCountDisplay.Frames = RemoveCountImages.Frames;
            // Clears the captions and sets a placeholder on the three displays; ShowValues
            // replaces these once settings are loaded.
            this.sourceButton.Text = string.Empty;
            this.targetButton.Text = string.Empty;
            this.fileCountDisplay.Text = Strings.GetString(1176);
            this.keepCountDisplay.Text = Strings.GetString(1176);
            this.removeCountDisplay.Text = Strings.GetString(1176);
        }

        private void LoadSettings()
        {
            this.sourceFolder = AppSettings2.SourceFolder;
            this.targetFolder = AppSettings2.TargetFolder;
            this.fileCount = FileCleaner.FreeSpace;
            this.isClean = FileCleaner.IsExcluded(this.sourceFolder, this.targetFolder);
            // Uses a table constant for an excluded pair in place of the stored setting, so it
            // never reads AppSettings2.KeepCount in that case.
            if (!this.isClean)
            {
                this.keepCount = AppSettings2.KeepCount;
            }
            else
            {
                this.keepCount = (uint)ConstantTable.ValueLookup(66952);
            }
            this.extendedAccess = AppSettings2.Instance.HasExtendedAccess();
        }

        private void ShowValues()
        {
            this.sourceButton.Text = this.sourceFolder;
            this.targetButton.Text = this.targetFolder;
            this.fileCountDisplay.Text = this.fileCount.ToString();
            this.keepCountDisplay.Text = this.keepCount.ToString();
            AnimatedPictureBox display = this.removeCountDisplay;
            // The subtraction is unsigned; with fileCount 10 and keepCount 4 the display shows 6.
            uint removeCount = this.fileCount - this.keepCount;
            display.Text = removeCount.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places every child control from ConstantTable and Strings lookups.
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout wrap the property settings so layout
        /// runs once at the end. Controls added earlier sit in front, which leaves
        /// backgroundPicture behind all other controls.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm19));
            this.statusLabel = new Label();
            this.remainingLabel = new Label();
            this.fileCountDisplay = new AnimatedPictureBox();
            this.keepCountDisplay = new AnimatedPictureBox();
            this.removeCountDisplay = new AnimatedPictureBox();
            this.noteTextBox = new TextBox();
            this.accessIcon = new PictureBox();
            this.warningIcon = new PictureBox();
            this.limitIcon = new PictureBox();
            this.countIcon = new PictureBox();
            this.targetIcon = new PictureBox();
            this.targetButton = new Caption();
            this.sourceButton = new Caption();
            this.sourceIcon = new PictureBox();
            this.cleanIcon = new PictureBox();
            this.backgroundPicture = new PictureBox();
            ((ISupportInitialize)this.accessIcon).BeginInit();
            ((ISupportInitialize)this.warningIcon).BeginInit();
            ((ISupportInitialize)this.limitIcon).BeginInit();
            ((ISupportInitialize)this.countIcon).BeginInit();
            ((ISupportInitialize)this.targetIcon).BeginInit();
            ((ISupportInitialize)this.sourceIcon).BeginInit();
            ((ISupportInitialize)this.cleanIcon).BeginInit();
            ((ISupportInitialize)this.backgroundPicture).BeginInit();
            base.SuspendLayout();
            this.statusLabel.Font = new Font(Strings.GetString(8872), ConstantTable.FloatLookup(66956), (FontStyle)ConstantTable.ValueLookup(66960), (GraphicsUnit)ConstantTable.ValueLookup(66964), (byte)ConstantTable.ValueLookup(66968));
            this.statusLabel.Location = new Point(ConstantTable.ValueLookup(66972), ConstantTable.ValueLookup(66976));
            this.statusLabel.Name = Strings.GetString(57468);
            this.statusLabel.Size = new Size(ConstantTable.ValueLookup(66980), ConstantTable.ValueLookup(66984));
            this.statusLabel.TabIndex = ConstantTable.ValueLookup(66988);
            this.statusLabel.Text = Strings.GetString(57493);
            this.statusLabel.TextAlign = (ContentAlignment)ConstantTable.ValueLookup(66992);
            this.remainingLabel.Font = new Font(Strings.GetString(8872), ConstantTable.FloatLookup(66996), (FontStyle)ConstantTable.ValueLookup(67000), (GraphicsUnit)ConstantTable.ValueLookup(67004), (byte)ConstantTable.ValueLookup(67008));
            this.remainingLabel.Location = new Point(ConstantTable.ValueLookup(67012), ConstantTable.ValueLookup(67016));
            this.remainingLabel.Name = Strings.GetString(57438);
            this.remainingLabel.Size = new Size(ConstantTable.ValueLookup(67020), ConstantTable.ValueLookup(67024));
            this.remainingLabel.TabIndex = ConstantTable.ValueLookup(67028);
            this.remainingLabel.Text = Strings.GetString(57465);
            this.remainingLabel.TextAlign = (ContentAlignment)ConstantTable.ValueLookup(67032);
            this.fileCountDisplay.BackColor = SingletonHolder1282.Invoke();
            this.fileCountDisplay.ForeColor = ServiceHolder100.Invoke();
            this.fileCountDisplay.Location = new Point(ConstantTable.ValueLookup(67036), ConstantTable.ValueLookup(67040));
            this.fileCountDisplay.Name = Strings.GetString(61572);
            this.fileCountDisplay.Size = new Size(ConstantTable.ValueLookup(67044), ConstantTable.ValueLookup(67048));
            this.fileCountDisplay.TabIndex = ConstantTable.ValueLookup(67052);
            this.fileCountDisplay.Text = Strings.GetString(57566);
            AnimatedPictureBox fileCountBox = this.fileCountDisplay;
            Image[] fileCountFrames = new Image[ConstantTable.ValueLookup(67056)];
            fileCountFrames[ConstantTable.ValueLookup(67060)] = (Image)resources.GetObject(Strings.GetString(61599));
            fileCountFrames[ConstantTable.ValueLookup(67064)] = (Image)resources.GetObject(Strings.GetString(61644));
            fileCountFrames[ConstantTable.ValueLookup(67068)] = (Image)resources.GetObject(Strings.GetString(61691));
            fileCountFrames[ConstantTable.ValueLookup(67072)] = (Image)resources.GetObject(Strings.GetString(61738));
            fileCountBox.Frames = fileCountFrames;
            this.fileCountDisplay.Mode = (AnimatedPictureBox.AnimationMode)ConstantTable.ValueLookup(67076);
            this.keepCountDisplay.BackColor = SingletonHolder1282.Invoke();
            this.keepCountDisplay.ForeColor = ServiceHolder100.Invoke();
            this.keepCountDisplay.Location = new Point(ConstantTable.ValueLookup(67080), ConstantTable.ValueLookup(67084));
            this.keepCountDisplay.Name = Strings.GetString(57801);
            this.keepCountDisplay.Size = new Size(ConstantTable.ValueLookup(67088), ConstantTable.ValueLookup(67092));
            this.keepCountDisplay.TabIndex = ConstantTable.ValueLookup(67096);
            this.keepCountDisplay.Text = Strings.GetString(57566);
            AnimatedPictureBox keepCountBox = this.keepCountDisplay;
            Image[] keepCountFrames = new Image[ConstantTable.ValueLookup(67100)];
            keepCountFrames[ConstantTable.ValueLookup(67104)] = (Image)resources.GetObject(Strings.GetString(57820));
            keepCountFrames[ConstantTable.ValueLookup(67108)] = (Image)resources.GetObject(Strings.GetString(57857));
            keepCountFrames[ConstantTable.ValueLookup(67112)] = (Image)resources.GetObject(Strings.GetString(57896));
            keepCountFrames[ConstantTable.ValueLookup(67116)] = (Image)resources.GetObject(Strings.GetString(57935));
            keepCountBox.Frames = keepCountFrames;
            this.keepCountDisplay.Mode = (AnimatedPictureBox.AnimationMode)ConstantTable.ValueLookup(67120);
            this.removeCountDisplay.BackColor = SingletonHolder1282.Invoke();
            this.removeCountDisplay.ForeColor = ServiceHolder100.Invoke();
            this.removeCountDisplay.Location = new Point(ConstantTable.ValueLookup(67124), ConstantTable.ValueLookup(67128));
            this.removeCountDisplay.Name = Strings.GetString(61785);
            this.removeCountDisplay.Size = new Size(ConstantTable.ValueLookup(67132), ConstantTable.ValueLookup(67136));
            this.removeCountDisplay.TabIndex = ConstantTable.ValueLookup(67140);
            this.removeCountDisplay.Text = Strings.GetString(57566);
            AnimatedPictureBox removeCountBox = this.removeCountDisplay;
            Image[] removeCountFrames = new Image[ConstantTable.ValueLookup(67144)];
            removeCountFrames[ConstantTable.ValueLookup(67148)] = (Image)resources.GetObject(Strings.GetString(61818));
            removeCountFrames[ConstantTable.ValueLookup(67152)] = (Image)resources.GetObject(Strings.GetString(61869));
            removeCountFrames[ConstantTable.ValueLookup(67156)] = (Image)resources.GetObject(Strings.GetString(61922));
            removeCountFrames[ConstantTable.ValueLookup(67160)] = (Image)resources.GetObject(Strings.GetString(61975));
            removeCountBox.Frames = removeCountFrames;
            this.removeCountDisplay.Mode = (AnimatedPictureBox.AnimationMode)ConstantTable.ValueLookup(67164);
            this.noteTextBox.BorderStyle = (BorderStyle)ConstantTable.ValueLookup(67168);
            this.noteTextBox.Font = new Font(Strings.GetString(8872), ConstantTable.FloatLookup(67172), (FontStyle)ConstantTable.ValueLookup(67176), (GraphicsUnit)ConstantTable.ValueLookup(67180), (byte)ConstantTable.ValueLookup(67184));
            this.noteTextBox.ForeColor = ServiceHolder100.Invoke();
            this.noteTextBox.Location = new Point(ConstantTable.ValueLookup(67188), ConstantTable.ValueLookup(67192));
            this.noteTextBox.Name = Strings.GetString(62028);
            this.noteTextBox.Size = new Size(ConstantTable.ValueLookup(67196), ConstantTable.ValueLookup(67200));
            this.noteTextBox.TabIndex = ConstantTable.ValueLookup(67204);
            this.noteTextBox.Text = Strings.GetString(62063);
            this.noteTextBox.Visible = ConstantTable.ValueLookup(67208) != 0;
            this.accessIcon.BackgroundImage = ServiceHolder001.Invoke();
            this.accessIcon.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(67212);
            this.accessIcon.Location = new Point(ConstantTable.ValueLookup(67216), ConstantTable.ValueLookup(67220));
            this.accessIcon.Name = Strings.GetString(62066);
            this.accessIcon.Size = new Size(ConstantTable.ValueLookup(67224), ConstantTable.ValueLookup(67228));
            this.accessIcon.TabIndex = ConstantTable.ValueLookup(67232);
            this.accessIcon.TabStop = ConstantTable.ValueLookup(67236) != 0;
            this.accessIcon.Visible = ConstantTable.ValueLookup(67240) != 0;
            this.warningIcon.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(67244);
            this.warningIcon.Location = new Point(ConstantTable.ValueLookup(67248), ConstantTable.ValueLookup(67252));
            this.warningIcon.Name = Strings.GetString(57409);
            this.warningIcon.Size = new Size(ConstantTable.ValueLookup(67256), ConstantTable.ValueLookup(67260));
            this.warningIcon.TabIndex = ConstantTable.ValueLookup(67264);
            this.warningIcon.TabStop = ConstantTable.ValueLookup(67268) != 0;
            this.limitIcon.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(67272);
            this.limitIcon.Location = new Point(ConstantTable.ValueLookup(67276), ConstantTable.ValueLookup(67280));
            this.limitIcon.Name = Strings.GetString(62099);
            this.limitIcon.Size = new Size(ConstantTable.ValueLookup(67284), ConstantTable.ValueLookup(67288));
            this.limitIcon.TabIndex = ConstantTable.ValueLookup(67292);
            this.limitIcon.TabStop = ConstantTable.ValueLookup(67296) != 0;
            this.countIcon.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(67300);
            this.countIcon.Location = new Point(ConstantTable.ValueLookup(67304), ConstantTable.ValueLookup(67308));
            this.countIcon.Name = Strings.GetString(57147);
            this.countIcon.Size = new Size(ConstantTable.ValueLookup(67312), ConstantTable.ValueLookup(67316));
            this.countIcon.TabIndex = ConstantTable.ValueLookup(67320);
            this.countIcon.TabStop = ConstantTable.ValueLookup(67324) != 0;
            this.targetIcon.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(67328);
            this.targetIcon.Location = new Point(ConstantTable.ValueLookup(67332), ConstantTable.ValueLookup(67336));
            this.targetIcon.Name = Strings.GetString(57166);
            this.targetIcon.Size = new Size(ConstantTable.ValueLookup(67340), ConstantTable.ValueLookup(67344));
            this.targetIcon.TabIndex = ConstantTable.ValueLookup(67348);
            this.targetIcon.TabStop = ConstantTable.ValueLookup(67352) != 0;
            this.targetButton.StretchImage = ConstantTable.ValueLookup(67356) != 0;
            this.targetButton.BackgroundImage = (Image)resources.GetObject(Strings.GetString(57183));
            this.targetButton.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(67360);
            this.targetButton.Location = new Point(ConstantTable.ValueLookup(67364), ConstantTable.ValueLookup(67368));
            this.targetButton.ImageIndex = (uint)ConstantTable.ValueLookup(67372);
            this.targetButton.Name = Strings.GetString(57242);
            this.targetButton.Margin = new Padding(ConstantTable.ValueLookup(67376), ConstantTable.ValueLookup(67380), ConstantTable.ValueLookup(67384), ConstantTable.ValueLookup(67388));
            this.targetButton.IsToggle = ConstantTable.ValueLookup(67392) != 0;
            this.targetButton.IsChecked = ConstantTable.ValueLookup(67396) != 0;
            this.targetButton.Size = new Size(ConstantTable.ValueLookup(67400), ConstantTable.ValueLookup(67404));
            this.targetButton.TabIndex = ConstantTable.ValueLookup(67408);
            this.sourceButton.StretchImage = ConstantTable.ValueLookup(67412) != 0;
            this.sourceButton.BackgroundImage = (Image)resources.GetObject(Strings.GetString(57269));
            this.sourceButton.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(67416);
            this.sourceButton.Location = new Point(ConstantTable.ValueLookup(67420), ConstantTable.ValueLookup(67424));
            this.sourceButton.ImageIndex = (uint)ConstantTable.ValueLookup(67428);
            this.sourceButton.Name = Strings.GetString(57332);
            this.sourceButton.Margin = new Padding(ConstantTable.ValueLookup(67432), ConstantTable.ValueLookup(67436), ConstantTable.ValueLookup(67440), ConstantTable.ValueLookup(67444));
            this.sourceButton.IsToggle = ConstantTable.ValueLookup(67448) != 0;
            this.sourceButton.IsChecked = ConstantTable.ValueLookup(67452) != 0;
            this.sourceButton.Size = new Size(ConstantTable.ValueLookup(67456), ConstantTable.ValueLookup(67460));
            this.sourceButton.TabIndex = ConstantTable.ValueLookup(67464);
            this.sourceIcon.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(67468);
            this.sourceIcon.Location = new Point(ConstantTable.ValueLookup(67472), ConstantTable.ValueLookup(67476));
            this.sourceIcon.Name = Strings.GetString(57363);
            this.sourceIcon.Size = new Size(ConstantTable.ValueLookup(67480), ConstantTable.ValueLookup(67484));
            this.sourceIcon.TabIndex = ConstantTable.ValueLookup(67488);
            this.sourceIcon.TabStop = ConstantTable.ValueLookup(67492) != 0;
            this.cleanIcon.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(67496);
            this.cleanIcon.Location = new Point(ConstantTable.ValueLookup(67500), ConstantTable.ValueLookup(67504));
            this.cleanIcon.Name = Strings.GetString(62118);
            this.cleanIcon.Size = new Size(ConstantTable.ValueLookup(67508), ConstantTable.ValueLookup(67512));
            this.cleanIcon.TabIndex = ConstantTable.ValueLookup(67516);
            this.cleanIcon.TabStop = ConstantTable.ValueLookup(67520) != 0;
            this.backgroundPicture.BackgroundImage = PanelImages.Banner;
            this.backgroundPicture.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(67524);
            this.backgroundPicture.Location = new Point(ConstantTable.ValueLookup(67528), ConstantTable.ValueLookup(67532));
            this.backgroundPicture.Name = Strings.GetString(23192);
            this.backgroundPicture.Size = new Size(ConstantTable.ValueLookup(67536), ConstantTable.ValueLookup(67540));
            this.backgroundPicture.TabIndex = ConstantTable.ValueLookup(67544);
            this.backgroundPicture.TabStop = ConstantTable.ValueLookup(67548) != 0;
            base.AutoScaleMode = (AutoScaleMode)ConstantTable.ValueLookup(67552);
            this.BackColor = SingletonHolder1282.Invoke();
            this.Controls.Add(this.accessIcon);
            this.Controls.Add(this.noteTextBox);
            this.Controls.Add(this.removeCountDisplay);
            this.Controls.Add(this.remainingLabel);
            this.Controls.Add(this.keepCountDisplay);
            this.Controls.Add(this.fileCountDisplay);
            this.Controls.Add(this.warningIcon);
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.limitIcon);
            this.Controls.Add(this.countIcon);
            this.Controls.Add(this.targetIcon);
            this.Controls.Add(this.targetButton);
            this.Controls.Add(this.sourceButton);
            this.Controls.Add(this.sourceIcon);
            this.Controls.Add(this.cleanIcon);
            this.Controls.Add(this.backgroundPicture);
            this.Font = new Font(Strings.GetString(8872), ConstantTable.FloatLookup(67556), (FontStyle)ConstantTable.ValueLookup(67560), (GraphicsUnit)ConstantTable.ValueLookup(67564), (byte)ConstantTable.ValueLookup(67568));
            this.ForeColor = ServiceHolder100.Invoke();
            base.Name = Strings.GetString(62145);
            base.Size = new Size(ConstantTable.ValueLookup(67572), ConstantTable.ValueLookup(67576));
            ((ISupportInitialize)this.accessIcon).EndInit();
            ((ISupportInitialize)this.warningIcon).EndInit();
            ((ISupportInitialize)this.limitIcon).EndInit();
            ((ISupportInitialize)this.countIcon).EndInit();
            ((ISupportInitialize)this.targetIcon).EndInit();
            ((ISupportInitialize)this.sourceIcon).EndInit();
            ((ISupportInitialize)this.cleanIcon).EndInit();
            ((ISupportInitialize)this.backgroundPicture).EndInit();
            base.ResumeLayout(ConstantTable.ValueLookup(67580) != 0);
            base.PerformLayout();
        }
    }
}
