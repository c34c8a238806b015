/*
 * Sets up a form that shows a set of AnimatedButton value boxes and pictures, and opens editors
 * when three shared singletons report I/O updates. The constructor runs InitializeComponent2, sets
 * the form name and translated title, applies a looked-up flag through SingletonHolder63, hooks
 * VisibleChanged, and only then calls InitializeComponent. That second step fetches the
 * singletons, subscribes to their CheckIoUpdated events, and configures each box's image, unit,
 * decimals, mode, limits and editability from ConstantTable lookups, ending with the limit
 * captions.
 */
namespace App
{
    public sealed partial class MainForm4 : BaseForm
    {
        private static int GaugeSpacing;
        private static int TitleHeight;
        private static int IconSize;
        private static int MarginLeft;
        private static int MarginTop;
        private static int PanelHeight;
        private static int RefreshInterval;
        private static int MaxReadings;
        /// <summary>
        /// Shared instances fetched in InitializeComponent; each one's CheckIoUpdated event is
        /// routed to its own editor-opening handler.
        /// </summary>
        private PageCache2 humanPlayer;
        private CommandBar alarmTimer;
        private FeatureModule dealer;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel headerPanel;
        protected System.Windows.Forms.Label TitleLabel;
        private System.Windows.Forms.RichTextBox PreviewBox;
        private System.Windows.Forms.PictureBox iconPicture;
        private AnimatedButton computerScoreBox;
        private AnimatedButton humanWinsBox;
        private AnimatedButton computerWinsBox;
        private AnimatedButton flowGauge;
        private System.Windows.Forms.PictureBox humanPicture;
        protected System.Windows.Forms.Label HumanNameLabel;
        private System.Windows.Forms.Panel footerPanel;
        protected System.Windows.Forms.Label ComputerNameLabel;
        private System.Windows.Forms.PictureBox arrowPicture;
        private AnimatedButton computerCountBox;
        private AnimatedButton bodyRadioButton;
        private AnimatedButton bodySizeBox;
        private AnimatedButton frequencyGauge;
        private System.Windows.Forms.PictureBox chartPicture;
        protected System.Windows.Forms.Label BodyLabel;
        private System.Windows.Forms.Panel bodyPanel;
        protected System.Windows.Forms.Label DealerLabel;
        private System.Windows.Forms.PictureBox dealerPicture;
        private AnimatedButton pageCountBox;
        private AnimatedButton pageNumberBox;
        private AnimatedButton pageStatusBox;
        private AnimatedButton dealerBox;
        private System.Windows.Forms.PictureBox warningPicture;
        protected System.Windows.Forms.Label StatusLabel;
        public MainForm4()
        {
            InitializeComponent2();
            FormName = Strings.GetString(56325);
            Title = Localizer.Translate(Strings.GetString(45390));
            SingletonHolder63.Invoke(this, ConstantTable.ValueLookup(62360) != 0);
            this.VisibleChanged += new System.EventHandler(HandleFormClosing);
            // InitializeComponent sets properties on the control fields without creating them, so
            // those fields must be non-null by this point.
            InitializeComponent();
        }
        /// <summary>
        /// Counter and gauge boxes take their editability from the negated lookup, while limit and
        /// setting boxes take it from the lookup directly.
        /// </summary>
        private void InitializeComponent()
        {
            humanPlayer = PageCache2.Instance;
            humanPlayer.CheckIoUpdated += new SignalChannel.StateChangedHandler(OpenBodyEditor);
            alarmTimer = CommandBar.Instance;
            alarmTimer.CheckIoUpdated += new SignalChannel.StateChangedHandler(OpenTitleEditor);
            dealer = FeatureModule.Instance;
            dealer.CheckIoUpdated += new SignalChannel.StateChangedHandler(OpenPreviewEditor);
            computerScoreBox.Image = CounterImages.Icon;
            computerScoreBox.Decimals = ConstantTable.ValueLookup(60052);
            computerScoreBox.Unit = "";
            computerScoreBox.Editable = !(ConstantTable.ValueLookup(60056) != 0);
            flowGauge.Decimals = ConstantTable.ValueLookup(60060);
            flowGauge.Editable = !(ConstantTable.ValueLookup(60064) != 0);
            flowGauge.Image = GaugeImages.Icon;
            flowGauge.Unit = ((AxisKind.BoundKind)ConstantTable.ValueLookup(60068)).ToString();
            humanWinsBox.Image = LowerLimitImages.Icon;
            humanWinsBox.Mode = (AnimatedButton.DockMode)ConstantTable.ValueLookup(60072);
            humanWinsBox.Limits = new Range<double>(InstanceHolder142.Invoke(ServiceHolder059.Invoke().Lower.GetValue((AxisKind.BoundKind)ConstantTable.ValueLookup(60076))), InstanceHolder142.Invoke(ServiceHolder059.Invoke().Upper.GetValue((AxisKind.BoundKind)ConstantTable.ValueLookup(60080))));
            humanWinsBox.Unit = AxisKind.GetUnit((AxisKind.BoundKind)ConstantTable.ValueLookup(60084));
            humanWinsBox.Decimals = ConstantTable.ValueLookup(60088);
            humanWinsBox.Editable = ConstantTable.ValueLookup(60092) != 0;
            computerWinsBox.Image = UpperLimitImages.Icon;
            computerWinsBox.Mode = (AnimatedButton.DockMode)ConstantTable.ValueLookup(60096);
            computerWinsBox.Limits = new Range<double>(InstanceHolder142.Invoke(ServiceHolder059.Invoke().Lower.GetValue((AxisKind.BoundKind)ConstantTable.ValueLookup(60100))), InstanceHolder142.Invoke(ServiceHolder059.Invoke().Upper.GetValue((AxisKind.BoundKind)ConstantTable.ValueLookup(60104))));
            computerWinsBox.Unit = AxisKind.GetUnit((AxisKind.BoundKind)ConstantTable.ValueLookup(60108));
            computerWinsBox.Decimals = ConstantTable.ValueLookup(60112);
            computerWinsBox.Editable = ConstantTable.ValueLookup(60116) != 0;
            computerCountBox.Image = CounterImages.Icon;
            computerCountBox.Decimals = ConstantTable.ValueLookup(60120);
            computerCountBox.Unit = "";
            computerCountBox.Editable = !(ConstantTable.ValueLookup(60124) != 0);
            frequencyGauge.Decimals = ConstantTable.ValueLookup(60128);
            frequencyGauge.Editable = !(ConstantTable.ValueLookup(60132) != 0);
            frequencyGauge.Image = GaugeImages.Icon;
            frequencyGauge.Unit = ((AxisKind.BoundKind)ConstantTable.ValueLookup(60136)).ToString();
            bodyRadioButton.Image = LowerLimitImages.Icon;
            bodyRadioButton.Mode = (AnimatedButton.DockMode)ConstantTable.ValueLookup(60140);
            bodyRadioButton.Limits = new Range<double>(ConstantTable.LabelLookup(60144), ConstantTable.LabelLookup(60152));
            bodyRadioButton.Unit = AxisKind.GetUnit((AxisKind.BoundKind)ConstantTable.ValueLookup(60160));
            bodyRadioButton.Decimals = ConstantTable.ValueLookup(60164);
            bodyRadioButton.Editable = ConstantTable.ValueLookup(60168) != 0;
            bodySizeBox.Image = UpperLimitImages.Icon;
            bodySizeBox.Mode = (AnimatedButton.DockMode)ConstantTable.ValueLookup(60172);
            bodySizeBox.Limits = new Range<double>(ConstantTable.LabelLookup(60176), ConstantTable.LabelLookup(60184));
            bodySizeBox.Unit = AxisKind.GetUnit((AxisKind.BoundKind)ConstantTable.ValueLookup(60192));
            bodySizeBox.Decimals = ConstantTable.ValueLookup(60196);
            bodySizeBox.Editable = ConstantTable.ValueLookup(60200) != 0;
            RavenJournal.SetImage(warningPicture, SettingImages.Picture);
            pageNumberBox.Image = SettingImages.Icon;
            pageNumberBox.Mode = (AnimatedButton.DockMode)ConstantTable.ValueLookup(60204);
            pageNumberBox.Unit = DataPoint.GetUnit((DataPoint.StringFormat)ConstantTable.ValueLookup(60208));
            pageNumberBox.Decimals = ConstantTable.ValueLookup(60212);
            pageNumberBox.Editable = ConstantTable.ValueLookup(60216) != 0;
            pageStatusBox.Image = SettingImages.Icon;
            pageStatusBox.Mode = (AnimatedButton.DockMode)ConstantTable.ValueLookup(60220);
            pageStatusBox.Unit = DataPoint.GetUnit((DataPoint.StringFormat)ConstantTable.ValueLookup(60224));
            pageStatusBox.Decimals = ConstantTable.ValueLookup(60228);
            pageStatusBox.Editable = ConstantTable.ValueLookup(60232) != 0;
            pageCountBox.Image = SettingImages.Icon;
            pageCountBox.Mode = (AnimatedButton.DockMode)ConstantTable.ValueLookup(60236);
            pageCountBox.Unit = DataPoint.GetUnit((DataPoint.StringFormat)ConstantTable.ValueLookup(60240));
            pageCountBox.Decimals = ConstantTable.ValueLookup(60244);
            pageCountBox.Editable = ConstantTable.ValueLookup(60248) != 0;
            dealerBox.Image = SettingImages.Icon;
            dealerBox.Mode = (AnimatedButton.DockMode)ConstantTable.ValueLookup(60252);
            dealerBox.Unit = AxisKind.GetUnit((AxisKind.BoundKind)ConstantTable.ValueLookup(60256));
            dealerBox.Decimals = ConstantTable.ValueLookup(60260);
            dealerBox.Editable = ConstantTable.ValueLookup(60264) != 0;
            computerWinsBox.Caption = CalibrationLimits.RailPressureCalLimits.Upper.ToString();
            humanWinsBox.Caption = CalibrationLimits.RailPressureCalLimits.Lower.ToString();
            bodySizeBox.Caption = OnyxEmitter.Invoke().Upper.ToString();
            bodyRadioButton.Caption = OnyxEmitter.Invoke().Lower.ToString();
        }
    }
}
