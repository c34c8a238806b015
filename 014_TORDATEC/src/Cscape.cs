using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    /// <summary>
    /// Edits the settings of one GridControl. BindModel copies them into gauges and toggles, and
    /// the change handlers copy the controls back into the model.
    /// </summary>
    public sealed class CatalogForm : BaseForm2
    {
        /// <summary>
        /// Null until BindModel runs. OnFormReady, SyncToggles and both change handlers dereference
        /// it, so a model must be bound before any of them fires.
        /// </summary>
        private GridControl SelectionContext;
        /// <summary>
        /// Gates writing control values back to the model. Both change handlers do nothing while it
        /// is false.
        /// </summary>
        private bool editingEnabled;
        private IContainer components;
        private GaugeControl columnGaugeA;
        private GaugeControl columnGaugeB;
        private GaugeControl quantityGauge;
        private GaugeControl choiceGaugeA;
        private GaugeControl rangeGauge;
        private ImageBox historyToggle;
        private ImageBox valueToggle;
        private ImageBox optionToggle;
        private GaugeControl choiceGaugeB;
        private GaugeControl valueGauge;
        private GaugeControl marginGaugeB;
        private GaugeControl marginGaugeA;
        private Label titleLabel;
        private ImageBox bindingToggle;
        private GaugeControl bindingGaugeA;
        private GaugeControl frameGauge;
        private ImageBox frameToggle;
        private GaugeControl bindingGaugeB;
        private GaugeControl bindingGaugeC;

        public CatalogForm()
        {
            // Must run first, because the range setup below uses the gauges it creates.
            InitializeComponent();
            WillowMarker.Invoke(this, ConstantTable.ValueLookup(19780) != 0);
            Holder035.Invoke(this, new EventHandler(OnFormReady));

            this.valueGauge.ValueRange = new Range<double>(ConstantTable.LabelLookup(19784), ConstantTable.LabelLookup(19792));
            // Each binding gauge takes its bounds from the configured display limits, with one
            // Min/Max pair per font-family code.
            this.bindingGaugeA.ValueRange = new Range<double>(
                InstanceHolder142.Invoke(AppHost.Current.Configuration.Limits.Display.Min.GetValue((BindingMode.FontFamilyName)ConstantTable.ValueLookup(19800))),
                InstanceHolder142.Invoke(AppHost.Current.Configuration.Limits.Display.Max.GetValue((BindingMode.FontFamilyName)ConstantTable.ValueLookup(19804))));
            this.bindingGaugeB.ValueRange = new Range<double>(
                InstanceHolder142.Invoke(AppHost.Current.Configuration.Limits.Display.Min.GetValue((BindingMode.FontFamilyName)ConstantTable.ValueLookup(19808))),
                InstanceHolder142.Invoke(AppHost.Current.Configuration.Limits.Display.Max.GetValue((BindingMode.FontFamilyName)ConstantTable.ValueLookup(19812))));
            this.bindingGaugeC.ValueRange = new Range<double>(
                InstanceHolder142.Invoke(AppHost.Current.Configuration.Limits.Display.Min.GetValue((BindingMode.FontFamilyName)ConstantTable.ValueLookup(19816))),
                InstanceHolder142.Invoke(AppHost.Current.Configuration.Limits.Display.Max.GetValue((BindingMode.FontFamilyName)ConstantTable.ValueLookup(19820))));
        }

        /// <summary>
        /// Reads SelectionContext, so BindModel must already have run. The SyncToggles call at the
        /// end pushes the toggle states into the model without flagging the settings as modified.
        /// </summary>
        private void OnFormReady(object sender, EventArgs e)
        {
            if (EmberCompass.Invoke(this))
            {
                this.editingEnabled = ConstantTable.ValueLookup(18428) != 0;
                this.quantityGauge.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(18432);
                this.choiceGaugeA.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(18436);

                // The title text and the four column and margin gauge styles switch together. Both
                // branches must keep setting the same four gauges.
                if (this.SelectionContext.PreferSecondaryMargin)
                {
                    this.titleLabel.Text = Localizer.Translate(Strings.GetString(18709));
                    this.columnGaugeA.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(18440);
                    this.marginGaugeA.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(18444);
                    this.columnGaugeB.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(18448);
                    this.marginGaugeB.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(18452);
                }
                else
                {
                    this.titleLabel.Text = Localizer.Translate(Strings.GetString(18746));
                    this.columnGaugeA.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(18456);
                    this.marginGaugeA.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(18460);
                    this.columnGaugeB.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(18464);
                    this.marginGaugeB.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(18468);
                }

                this.SyncToggles();
            }
        }

        public override void BindModel(object dataSource)
        {
            // Set before the controls are filled, so any change events raised while filling see
            // this value and not one left over from an earlier binding.
            this.editingEnabled = ConstantTable.ValueLookup(18472) != 0;
            // dataSource must be a GridControl. Any other type, or null, leaves SelectionContext
            // null, and the next line throws NullReferenceException.
            this.SelectionContext = dataSource as GridControl;
            this.valueToggle.Checked = this.SelectionContext.ValueEnabled;
            this.optionToggle.Checked = this.SelectionContext.OptionEnabled;
            this.historyToggle.Checked = this.SelectionContext.Tracked;
            this.bindingToggle.Checked = this.SelectionContext.UseRange;
            this.frameToggle.Checked = this.SelectionContext.FrameEnabled;
            SingletonHolder63.Apply(this.historyToggle, StoreRefresher.HistoryStore.Enabled);
            this.valueGauge.Value = (double)this.SelectionContext.Count;
            this.frameGauge.DisplayText = this.SelectionContext.PrimaryFrame.ToString();
            this.bindingGaugeA.DisplayText = this.SelectionContext.FirstBinding.ToString();
            this.bindingGaugeB.DisplayText = this.SelectionContext.SecondBinding.ToString();
            this.bindingGaugeC.DisplayText = this.SelectionContext.ThirdBinding.ToString();
            this.columnGaugeA.DisplayText = this.SelectionContext.PrimaryColumn.ToString();
            this.marginGaugeA.DisplayText = this.SelectionContext.PrimaryMargin.ToString();
            this.columnGaugeB.DisplayText = this.SelectionContext.SecondaryColumn.ToString();
            this.marginGaugeB.DisplayText = this.SelectionContext.SecondaryMargin.ToString();
            this.quantityGauge.DisplayText = this.SelectionContext.Measure.ToString();
            this.choiceGaugeA.DisplayText = this.SelectionContext.FirstChoice.ToString();
            // Only the lower end of ColorRange is shown, matching the one end that
            // OnGaugeValueChanged takes from rangeGauge.
            this.rangeGauge.DisplayText = this.SelectionContext.ColorRange.Min.ToString();
            this.choiceGaugeB.DisplayText = this.SelectionContext.SecondChoice.ToString();
        }

        /// <summary>
        /// A change to any one gauge rewrites every gauge-backed field of the model, not just the
        /// one that moved. Every gauge must therefore hold a usable value whenever this runs.
        /// </summary>
        private void OnGaugeValueChanged(object sender, EventArgs e)
        {
            if (this.editingEnabled)
            {
                // Convert.ToInt32 rounds halves to even, so 2.5 gives 2 and 3.5 gives 4. A value
                // outside the int range throws OverflowException.
                this.SelectionContext.Count = Convert.ToInt32(this.valueGauge.Value);
                this.SelectionContext.PrimaryFrame = new FrameSpec(this.frameGauge.Value, (FrameSpec.ImageSourceKind)ConstantTable.ValueLookup(18476));
                this.SelectionContext.FirstBinding = new BindingMode(this.bindingGaugeA.Value, (BindingMode.FontFamilyName)ConstantTable.ValueLookup(18480));
                this.SelectionContext.SecondBinding = new BindingMode(this.bindingGaugeB.Value, (BindingMode.FontFamilyName)ConstantTable.ValueLookup(18484));
                this.SelectionContext.ThirdBinding = new BindingMode(this.bindingGaugeC.Value, (BindingMode.FontFamilyName)ConstantTable.ValueLookup(18488));
                this.SelectionContext.PrimaryColumn = new ColumnInfo(this.columnGaugeA.Value, (ColumnInfo.Mode)ConstantTable.ValueLookup(18492));
                this.SelectionContext.SecondaryColumn = new ColumnInfo(this.columnGaugeB.Value, (ColumnInfo.Mode)ConstantTable.ValueLookup(18496));
                this.SelectionContext.PrimaryMargin = new MarginValue(this.marginGaugeA.Value, (MarginValue.Unit)ConstantTable.ValueLookup(18500));
                this.SelectionContext.SecondaryMargin = new MarginValue(this.marginGaugeB.Value, (MarginValue.Unit)ConstantTable.ValueLookup(18504));
                // Only Min comes from rangeGauge. Max is always built from table constants, so
                // edits here never change the upper end.
                this.SelectionContext.ColorRange = new Range<ColorScheme>(
                    new ColorScheme(this.rangeGauge.Value, ConstantTable.LabelLookup(18508), (ColorScheme.RangeKind)ConstantTable.ValueLookup(18516)),
                    new ColorScheme(ConstantTable.LabelLookup(18520), ConstantTable.LabelLookup(18528), (ColorScheme.RangeKind)ConstantTable.ValueLookup(18536)));
                this.SelectionContext.Measure = new Quantity(this.quantityGauge.Value, (Quantity.ConditionKind)ConstantTable.ValueLookup(18540));
                this.SelectionContext.FirstChoice = new Choice(this.choiceGaugeA.Value, (Choice.FormatKind)ConstantTable.ValueLookup(18544));
                this.SelectionContext.SecondChoice = new Choice(this.choiceGaugeB.Value, (Choice.FormatKind)ConstantTable.ValueLookup(18548));
                // Flags the settings as modified only after every model field has been replaced.
                AppSettings2.Modified = ConstantTable.ValueLookup(18552) != 0;
            }
        }

        /// <summary>
        /// Copies all five toggle states into the model, then shows or hides gauges by their
        /// toggles. The three binding gauges share bindingToggle.
        /// </summary>
        private void SyncToggles()
        {
            this.SelectionContext.OptionEnabled = this.optionToggle.Checked;
            this.SelectionContext.ValueEnabled = this.valueToggle.Checked;
            this.SelectionContext.Tracked = this.historyToggle.Checked;
            this.SelectionContext.FrameEnabled = this.frameToggle.Checked;
            this.SelectionContext.UseRange = this.bindingToggle.Checked;
            ElementStyling.SetVisibility(this.valueGauge, this.valueToggle.Checked, EmberCompass.Apply(this.valueToggle));
            ElementStyling.SetVisibility(this.frameGauge, this.frameToggle.Checked, EmberCompass.Apply(this.frameToggle));
            ElementStyling.SetVisibility(this.bindingGaugeA, this.bindingToggle.Checked, EmberCompass.Apply(this.bindingToggle));
            ElementStyling.SetVisibility(this.bindingGaugeB, this.bindingToggle.Checked, EmberCompass.Apply(this.bindingToggle));
            ElementStyling.SetVisibility(this.bindingGaugeC, this.bindingToggle.Checked, EmberCompass.Apply(this.bindingGaugeC));
        }

        /// <summary>
        /// Unlike the call in OnFormReady, this path also flags the settings as modified, and only
        /// while editing is enabled.
        /// </summary>
        private void OnToggleClicked(EventArgs e)
        {
            if (this.editingEnabled)
            {
                this.SyncToggles();
                AppSettings2.Modified = ConstantTable.ValueLookup(18556) != 0;
            }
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

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CatalogForm));
            this.bindingGaugeA = new GaugeControl();
            this.frameGauge = new GaugeControl();
            this.bindingToggle = new ImageBox();
            this.titleLabel = new Label();
            this.marginGaugeB = new GaugeControl();
            this.marginGaugeA = new GaugeControl();
            this.valueGauge = new GaugeControl();
            this.choiceGaugeB = new GaugeControl();
            this.historyToggle = new ImageBox();
            this.valueToggle = new ImageBox();
            this.optionToggle = new ImageBox();
            this.rangeGauge = new GaugeControl();
            this.choiceGaugeA = new GaugeControl();
            this.quantityGauge = new GaugeControl();
            this.columnGaugeB = new GaugeControl();
            this.columnGaugeA = new GaugeControl();
            this.frameToggle = new ImageBox();
            this.bindingGaugeB = new GaugeControl();
            this.bindingGaugeC = new GaugeControl();
            this.SuspendLayout();
            // 
            // bindingGaugeA
            // 
            this.bindingGaugeA.Editable = ConstantTable.ValueLookup(18560) != 0;
            this.bindingGaugeA.BackColor = Holder091.Invoke();
            this.bindingGaugeA.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(18564);
            this.bindingGaugeA.DecimalPlaces = ConstantTable.ValueLookup(18568);
            this.bindingGaugeA.Caption = Strings.GetString(921);
            this.bindingGaugeA.CaptionColor = ServiceHolder100.Invoke();
            this.bindingGaugeA.FaceColor = Color.FromArgb(ConstantTable.ValueLookup(18572), ConstantTable.ValueLookup(18576), ConstantTable.ValueLookup(18580));
            this.bindingGaugeA.Location = new Point(ConstantTable.ValueLookup(18584), ConstantTable.ValueLookup(18588));
            this.bindingGaugeA.Name = Strings.GetString(962);
            this.bindingGaugeA.Increment = ConstantTable.LabelLookup(18592);
            this.bindingGaugeA.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(18600);
            this.bindingGaugeA.ShowCaption = ConstantTable.ValueLookup(18604) != 0;
            this.bindingGaugeA.Size = new Size(ConstantTable.ValueLookup(18608), ConstantTable.ValueLookup(18612));
            this.bindingGaugeA.TabIndex = ConstantTable.ValueLookup(18616);
            this.bindingGaugeA.Format = Strings.GetString(748);
            this.bindingGaugeA.TextColor = ServiceHolder100.Invoke();
            this.bindingGaugeA.Wrap = ConstantTable.ValueLookup(18620) != 0;
            this.bindingGaugeA.Value = ConstantTable.LabelLookup(18624);
            this.bindingGaugeA.DisplayText = Strings.GetString(1017);
            this.bindingGaugeA.ValueChanged += new EventHandler(this.OnGaugeValueChanged);
            // 
            // frameGauge
            // 
            this.frameGauge.Editable = ConstantTable.ValueLookup(18632) != 0;
            this.frameGauge.BackColor = Holder091.Invoke();
            this.frameGauge.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(18636);
            this.frameGauge.DecimalPlaces = ConstantTable.ValueLookup(18640);
            this.frameGauge.Caption = Strings.GetString(660);
            this.frameGauge.CaptionColor = ServiceHolder100.Invoke();
            this.frameGauge.FaceColor = Color.FromArgb(ConstantTable.ValueLookup(18644), ConstantTable.ValueLookup(18648), ConstantTable.ValueLookup(18652));
            this.frameGauge.Location = new Point(ConstantTable.ValueLookup(18656), ConstantTable.ValueLookup(18660));
            this.frameGauge.Name = Strings.GetString(707);
            this.frameGauge.Increment = ConstantTable.LabelLookup(18664);
            this.frameGauge.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(18672);
            this.frameGauge.ShowCaption = ConstantTable.ValueLookup(18676) != 0;
            this.frameGauge.Size = new Size(ConstantTable.ValueLookup(18680), ConstantTable.ValueLookup(18684));
            this.frameGauge.TabIndex = ConstantTable.ValueLookup(18688);
            this.frameGauge.Format = Strings.GetString(748);
            this.frameGauge.TextColor = ServiceHolder100.Invoke();
            this.frameGauge.Wrap = ConstantTable.ValueLookup(18692) != 0;
            this.frameGauge.Value = ConstantTable.LabelLookup(18696);
            this.frameGauge.DisplayText = Strings.GetString(751);
            this.frameGauge.ValueChanged += new EventHandler(this.OnGaugeValueChanged);
            // 
            // bindingToggle
            // 
            this.bindingToggle.BackColor = KestrelJournal.Invoke();
            this.bindingToggle.BackgroundImage = (Image)resources.GetObject(Strings.GetString(764));
            this.bindingToggle.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(18704);
            this.bindingToggle.Checked = ConstantTable.ValueLookup(18708) != 0;
            this.bindingToggle.Font = new Font(Strings.GetString(349), ConstantTable.FloatLookup(18712), (FontStyle)ConstantTable.ValueLookup(18716), (GraphicsUnit)ConstantTable.ValueLookup(18720), (byte)ConstantTable.ValueLookup(18724));
            this.bindingToggle.ForeColor = ServiceHolder100.Invoke();
            this.bindingToggle.PressedImage = null;
            this.bindingToggle.Location = new Point(ConstantTable.ValueLookup(18728), ConstantTable.ValueLookup(18732));
            this.bindingToggle.Name = Strings.GetString(839);
            this.bindingToggle.Size = new Size(ConstantTable.ValueLookup(18736), ConstantTable.ValueLookup(18740));
            this.bindingToggle.TabIndex = ConstantTable.ValueLookup(18744);
            this.bindingToggle.Text = Strings.GetString(882);
            this.bindingToggle.Refreshed += new ImageBox.ClickHandler(this.OnToggleClicked);
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = ConstantTable.ValueLookup(18748) != 0;
            this.titleLabel.Font = new Font(Strings.GetString(18779), ConstantTable.FloatLookup(18752), (FontStyle)ConstantTable.ValueLookup(18756), (GraphicsUnit)ConstantTable.ValueLookup(18760), (byte)ConstantTable.ValueLookup(18764));
            this.titleLabel.ForeColor = ServiceHolder100.Invoke();
            this.titleLabel.Location = new Point(ConstantTable.ValueLookup(18768), ConstantTable.ValueLookup(18772));
            this.titleLabel.MinimumSize = new Size(ConstantTable.ValueLookup(18776), ConstantTable.ValueLookup(18780));
            this.titleLabel.Name = Strings.GetString(18804);
            this.titleLabel.Size = new Size(ConstantTable.ValueLookup(18784), ConstantTable.ValueLookup(18788));
            this.titleLabel.TabIndex = ConstantTable.ValueLookup(18792);
            this.titleLabel.TextAlign = (ContentAlignment)ConstantTable.ValueLookup(18796);
            // 
            // marginGaugeB
            // 
            this.marginGaugeB.Editable = ConstantTable.ValueLookup(18800) != 0;
            this.marginGaugeB.BackColor = Holder091.Invoke();
            this.marginGaugeB.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(18804);
            this.marginGaugeB.DecimalPlaces = ConstantTable.ValueLookup(18808);
            this.marginGaugeB.Caption = Strings.GetString(18857);
            this.marginGaugeB.CaptionColor = ServiceHolder100.Invoke();
            this.marginGaugeB.FaceColor = Color.FromArgb(ConstantTable.ValueLookup(18812), ConstantTable.ValueLookup(18816), ConstantTable.ValueLookup(18820));
            this.marginGaugeB.Location = new Point(ConstantTable.ValueLookup(18824), ConstantTable.ValueLookup(18828));
            this.marginGaugeB.Name = Strings.GetString(18904);
            this.marginGaugeB.Increment = ConstantTable.LabelLookup(18832);
            this.marginGaugeB.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(18840);
            this.marginGaugeB.ShowCaption = ConstantTable.ValueLookup(18844) != 0;
            this.marginGaugeB.Size = new Size(ConstantTable.ValueLookup(18848), ConstantTable.ValueLookup(18852));
            this.marginGaugeB.TabIndex = ConstantTable.ValueLookup(18856);
            this.marginGaugeB.Format = Strings.GetString(748);
            this.marginGaugeB.TextColor = ServiceHolder100.Invoke();
            this.marginGaugeB.Wrap = ConstantTable.ValueLookup(18860) != 0;
            this.marginGaugeB.Value = ConstantTable.LabelLookup(18864);
            this.marginGaugeB.DisplayText = Strings.GetString(16624);
            this.marginGaugeB.ValueChanged += new EventHandler(this.OnGaugeValueChanged);
            // 
            // marginGaugeA
            // 
            this.marginGaugeA.Editable = ConstantTable.ValueLookup(18872) != 0;
            this.marginGaugeA.BackColor = Holder091.Invoke();
            this.marginGaugeA.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(18876);
            this.marginGaugeA.DecimalPlaces = ConstantTable.ValueLookup(18880);
            this.marginGaugeA.Caption = Strings.GetString(18955);
            this.marginGaugeA.CaptionColor = ServiceHolder100.Invoke();
            this.marginGaugeA.FaceColor = Color.FromArgb(ConstantTable.ValueLookup(18884), ConstantTable.ValueLookup(18888), ConstantTable.ValueLookup(18892));
            this.marginGaugeA.Location = new Point(ConstantTable.ValueLookup(18896), ConstantTable.ValueLookup(18900));
            this.marginGaugeA.Name = Strings.GetString(18994);
            this.marginGaugeA.Increment = ConstantTable.LabelLookup(18904);
            this.marginGaugeA.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(18912);
            this.marginGaugeA.ShowCaption = ConstantTable.ValueLookup(18916) != 0;
            this.marginGaugeA.Size = new Size(ConstantTable.ValueLookup(18920), ConstantTable.ValueLookup(18924));
            this.marginGaugeA.TabIndex = ConstantTable.ValueLookup(18928);
            this.marginGaugeA.Format = Strings.GetString(748);
            this.marginGaugeA.TextColor = ServiceHolder100.Invoke();
            this.marginGaugeA.Wrap = ConstantTable.ValueLookup(18932) != 0;
            this.marginGaugeA.Value = ConstantTable.LabelLookup(18936);
            this.marginGaugeA.DisplayText = Strings.GetString(16624);
            this.marginGaugeA.ValueChanged += new EventHandler(this.OnGaugeValueChanged);
            // 
            // valueGauge
            // 
            this.valueGauge.Editable = ConstantTable.ValueLookup(18944) != 0;
            this.valueGauge.BackColor = Holder091.Invoke();
            this.valueGauge.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(18948);
            this.valueGauge.DecimalPlaces = ConstantTable.ValueLookup(18952);
            this.valueGauge.Caption = Strings.GetString(2111);
            this.valueGauge.CaptionColor = ServiceHolder100.Invoke();
            this.valueGauge.FaceColor = Color.FromArgb(ConstantTable.ValueLookup(18956), ConstantTable.ValueLookup(18960), ConstantTable.ValueLookup(18964));
            this.valueGauge.Location = new Point(ConstantTable.ValueLookup(18968), ConstantTable.ValueLookup(18972));
            this.valueGauge.Name = Strings.GetString(2138);
            this.valueGauge.Increment = ConstantTable.LabelLookup(18976);
            this.valueGauge.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(18984);
            this.valueGauge.ShowCaption = ConstantTable.ValueLookup(18988) != 0;
            this.valueGauge.Size = new Size(ConstantTable.ValueLookup(18992), ConstantTable.ValueLookup(18996));
            this.valueGauge.TabIndex = ConstantTable.ValueLookup(19000);
            this.valueGauge.Format = Strings.GetString(748);
            this.valueGauge.TextColor = ServiceHolder100.Invoke();
            this.valueGauge.Wrap = ConstantTable.ValueLookup(19004) != 0;
            this.valueGauge.Value = ConstantTable.LabelLookup(19008);
            this.valueGauge.DisplayText = Strings.GetString(751);
            this.valueGauge.ValueChanged += new EventHandler(this.OnGaugeValueChanged);
            // 
            // choiceGaugeB
            // 
            this.choiceGaugeB.Editable = ConstantTable.ValueLookup(19016) != 0;
            this.choiceGaugeB.BackColor = Holder091.Invoke();
            this.choiceGaugeB.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(19020);
            this.choiceGaugeB.DecimalPlaces = ConstantTable.ValueLookup(19024);
            this.choiceGaugeB.Caption = Strings.GetString(16793);
            this.choiceGaugeB.CaptionColor = ServiceHolder100.Invoke();
            this.choiceGaugeB.FaceColor = Color.FromArgb(ConstantTable.ValueLookup(19028), ConstantTable.ValueLookup(19032), ConstantTable.ValueLookup(19036));
            this.choiceGaugeB.Location = new Point(ConstantTable.ValueLookup(19040), ConstantTable.ValueLookup(19044));
            this.choiceGaugeB.Name = Strings.GetString(16836);
            this.choiceGaugeB.Increment = ConstantTable.LabelLookup(19048);
            this.choiceGaugeB.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(19056);
            this.choiceGaugeB.ShowCaption = ConstantTable.ValueLookup(19060) != 0;
            this.choiceGaugeB.Size = new Size(ConstantTable.ValueLookup(19064), ConstantTable.ValueLookup(19068));
            this.choiceGaugeB.TabIndex = ConstantTable.ValueLookup(19072);
            this.choiceGaugeB.Format = Strings.GetString(748);
            this.choiceGaugeB.TextColor = ServiceHolder100.Invoke();
            this.choiceGaugeB.Wrap = ConstantTable.ValueLookup(19076) != 0;
            this.choiceGaugeB.Value = ConstantTable.LabelLookup(19080);
            this.choiceGaugeB.DisplayText = Strings.GetString(751);
            this.choiceGaugeB.ValueChanged += new EventHandler(this.OnGaugeValueChanged);
            // 
            // historyToggle
            // 
            this.historyToggle.BackColor = KestrelJournal.Invoke();
            this.historyToggle.BackgroundImage = (Image)resources.GetObject(Strings.GetString(418));
            this.historyToggle.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(19088);
            this.historyToggle.Checked = ConstantTable.ValueLookup(19092) != 0;
            this.historyToggle.Font = new Font(Strings.GetString(349), ConstantTable.FloatLookup(19096), (FontStyle)ConstantTable.ValueLookup(19100), (GraphicsUnit)ConstantTable.ValueLookup(19104), (byte)ConstantTable.ValueLookup(19108));
            this.historyToggle.ForeColor = ServiceHolder100.Invoke();
            this.historyToggle.PressedImage = null;
            this.historyToggle.Location = new Point(ConstantTable.ValueLookup(19112), ConstantTable.ValueLookup(19116));
            this.historyToggle.Name = Strings.GetString(485);
            this.historyToggle.Size = new Size(ConstantTable.ValueLookup(19120), ConstantTable.ValueLookup(19124));
            this.historyToggle.TabIndex = ConstantTable.ValueLookup(19128);
            this.historyToggle.Text = Strings.GetString(520);
            this.historyToggle.Refreshed += new ImageBox.ClickHandler(this.OnToggleClicked);
            // 
            // valueToggle
            // 
            this.valueToggle.BackColor = KestrelJournal.Invoke();
            this.valueToggle.BackgroundImage = (Image)resources.GetObject(Strings.GetString(2571));
            this.valueToggle.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(19132);
            this.valueToggle.Checked = ConstantTable.ValueLookup(19136) != 0;
            this.valueToggle.Font = new Font(Strings.GetString(349), ConstantTable.FloatLookup(19140), (FontStyle)ConstantTable.ValueLookup(19144), (GraphicsUnit)ConstantTable.ValueLookup(19148), (byte)ConstantTable.ValueLookup(19152));
            this.valueToggle.ForeColor = ServiceHolder100.Invoke();
            this.valueToggle.PressedImage = null;
            this.valueToggle.Location = new Point(ConstantTable.ValueLookup(19156), ConstantTable.ValueLookup(19160));
            this.valueToggle.Name = Strings.GetString(2632);
            this.valueToggle.Size = new Size(ConstantTable.ValueLookup(19164), ConstantTable.ValueLookup(19168));
            this.valueToggle.TabIndex = ConstantTable.ValueLookup(19172);
            this.valueToggle.Text = Strings.GetString(2661);
            this.valueToggle.Refreshed += new ImageBox.ClickHandler(this.OnToggleClicked);
            // 
            // optionToggle
            // 
            this.optionToggle.BackColor = KestrelJournal.Invoke();
            this.optionToggle.BackgroundImage = (Image)resources.GetObject(Strings.GetString(284));
            this.optionToggle.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(19176);
            this.optionToggle.Checked = ConstantTable.ValueLookup(19180) != 0;
            this.optionToggle.Font = new Font(Strings.GetString(349), ConstantTable.FloatLookup(19184), (FontStyle)ConstantTable.ValueLookup(19188), (GraphicsUnit)ConstantTable.ValueLookup(19192), (byte)ConstantTable.ValueLookup(19196));
            this.optionToggle.ForeColor = ServiceHolder100.Invoke();
            this.optionToggle.PressedImage = null;
            this.optionToggle.Location = new Point(ConstantTable.ValueLookup(19200), ConstantTable.ValueLookup(19204));
            this.optionToggle.Name = Strings.GetString(364);
            this.optionToggle.Size = new Size(ConstantTable.ValueLookup(19208), ConstantTable.ValueLookup(19212));
            this.optionToggle.TabIndex = ConstantTable.ValueLookup(19216);
            this.optionToggle.Text = Strings.GetString(397);
            this.optionToggle.Refreshed += new ImageBox.ClickHandler(this.OnToggleClicked);
            // 
            // rangeGauge
            // 
            this.rangeGauge.Editable = ConstantTable.ValueLookup(19220) != 0;
            this.rangeGauge.BackColor = Holder091.Invoke();
            this.rangeGauge.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(19224);
            this.rangeGauge.DecimalPlaces = ConstantTable.ValueLookup(19228);
            this.rangeGauge.Caption = Strings.GetString(19037);
            this.rangeGauge.CaptionColor = ServiceHolder100.Invoke();
            this.rangeGauge.FaceColor = Color.FromArgb(ConstantTable.ValueLookup(19232), ConstantTable.ValueLookup(19236), ConstantTable.ValueLookup(19240));
            this.rangeGauge.Location = new Point(ConstantTable.ValueLookup(19244), ConstantTable.ValueLookup(19248));
            this.rangeGauge.Name = Strings.GetString(19074);
            this.rangeGauge.Increment = ConstantTable.LabelLookup(19252);
            this.rangeGauge.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(19260);
            this.rangeGauge.ShowCaption = ConstantTable.ValueLookup(19264) != 0;
            this.rangeGauge.Size = new Size(ConstantTable.ValueLookup(19268), ConstantTable.ValueLookup(19272));
            this.rangeGauge.TabIndex = ConstantTable.ValueLookup(19276);
            this.rangeGauge.Format = Strings.GetString(748);
            this.rangeGauge.TextColor = ServiceHolder100.Invoke();
            this.rangeGauge.Wrap = ConstantTable.ValueLookup(19280) != 0;
            this.rangeGauge.Value = ConstantTable.LabelLookup(19284);
            this.rangeGauge.DisplayText = Strings.GetString(16624);
            this.rangeGauge.ValueChanged += new EventHandler(this.OnGaugeValueChanged);
            // 
            // choiceGaugeA
            // 
            this.choiceGaugeA.Editable = ConstantTable.ValueLookup(19292) != 0;
            this.choiceGaugeA.BackColor = Holder091.Invoke();
            this.choiceGaugeA.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(19296);
            this.choiceGaugeA.DecimalPlaces = ConstantTable.ValueLookup(19300);
            this.choiceGaugeA.Caption = Strings.GetString(19115);
            this.choiceGaugeA.CaptionColor = ServiceHolder100.Invoke();
            this.choiceGaugeA.FaceColor = Color.FromArgb(ConstantTable.ValueLookup(19304), ConstantTable.ValueLookup(19308), ConstantTable.ValueLookup(19312));
            this.choiceGaugeA.Location = new Point(ConstantTable.ValueLookup(19316), ConstantTable.ValueLookup(19320));
            this.choiceGaugeA.Name = Strings.GetString(19164);
            this.choiceGaugeA.Increment = ConstantTable.LabelLookup(19324);
            this.choiceGaugeA.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(19332);
            this.choiceGaugeA.ShowCaption = ConstantTable.ValueLookup(19336) != 0;
            this.choiceGaugeA.Size = new Size(ConstantTable.ValueLookup(19340), ConstantTable.ValueLookup(19344));
            this.choiceGaugeA.TabIndex = ConstantTable.ValueLookup(19348);
            this.choiceGaugeA.Format = Strings.GetString(748);
            this.choiceGaugeA.TextColor = ServiceHolder100.Invoke();
            this.choiceGaugeA.Wrap = ConstantTable.ValueLookup(19352) != 0;
            this.choiceGaugeA.Value = ConstantTable.LabelLookup(19356);
            this.choiceGaugeA.DisplayText = Strings.GetString(16624);
            this.choiceGaugeA.ValueChanged += new EventHandler(this.OnGaugeValueChanged);
            // 
            // quantityGauge
            // 
            this.quantityGauge.Editable = ConstantTable.ValueLookup(19364) != 0;
            this.quantityGauge.BackColor = Holder091.Invoke();
            this.quantityGauge.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(19368);
            this.quantityGauge.DecimalPlaces = ConstantTable.ValueLookup(19372);
            this.quantityGauge.Caption = Strings.GetString(17795);
            this.quantityGauge.CaptionColor = ServiceHolder100.Invoke();
            this.quantityGauge.FaceColor = Color.FromArgb(ConstantTable.ValueLookup(19376), ConstantTable.ValueLookup(19380), ConstantTable.ValueLookup(19384));
            this.quantityGauge.Location = new Point(ConstantTable.ValueLookup(19388), ConstantTable.ValueLookup(19392));
            this.quantityGauge.Name = Strings.GetString(19187);
            this.quantityGauge.Increment = ConstantTable.LabelLookup(19396);
            this.quantityGauge.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(19404);
            this.quantityGauge.ShowCaption = ConstantTable.ValueLookup(19408) != 0;
            this.quantityGauge.Size = new Size(ConstantTable.ValueLookup(19412), ConstantTable.ValueLookup(19416));
            this.quantityGauge.TabIndex = ConstantTable.ValueLookup(19420);
            this.quantityGauge.Format = Strings.GetString(748);
            this.quantityGauge.TextColor = ServiceHolder100.Invoke();
            this.quantityGauge.Wrap = ConstantTable.ValueLookup(19424) != 0;
            this.quantityGauge.Value = ConstantTable.LabelLookup(19428);
            this.quantityGauge.DisplayText = Strings.GetString(16624);
            this.quantityGauge.ValueChanged += new EventHandler(this.OnGaugeValueChanged);
            // 
            // columnGaugeB
            // 
            this.columnGaugeB.Editable = ConstantTable.ValueLookup(19436) != 0;
            this.columnGaugeB.BackColor = Holder091.Invoke();
            this.columnGaugeB.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(19440);
            this.columnGaugeB.DecimalPlaces = ConstantTable.ValueLookup(19444);
            this.columnGaugeB.Caption = Strings.GetString(19210);
            this.columnGaugeB.CaptionColor = ServiceHolder100.Invoke();
            this.columnGaugeB.FaceColor = Color.FromArgb(ConstantTable.ValueLookup(19448), ConstantTable.ValueLookup(19452), ConstantTable.ValueLookup(19456));
            this.columnGaugeB.Location = new Point(ConstantTable.ValueLookup(19460), ConstantTable.ValueLookup(19464));
            this.columnGaugeB.Name = Strings.GetString(19257);
            this.columnGaugeB.Increment = ConstantTable.LabelLookup(19468);
            this.columnGaugeB.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(19476);
            this.columnGaugeB.ShowCaption = ConstantTable.ValueLookup(19480) != 0;
            this.columnGaugeB.Size = new Size(ConstantTable.ValueLookup(19484), ConstantTable.ValueLookup(19488));
            this.columnGaugeB.TabIndex = ConstantTable.ValueLookup(19492);
            this.columnGaugeB.Format = Strings.GetString(748);
            this.columnGaugeB.TextColor = ServiceHolder100.Invoke();
            this.columnGaugeB.Wrap = ConstantTable.ValueLookup(19496) != 0;
            this.columnGaugeB.Value = ConstantTable.LabelLookup(19500);
            this.columnGaugeB.DisplayText = Strings.GetString(16624);
            this.columnGaugeB.ValueChanged += new EventHandler(this.OnGaugeValueChanged);
            // 
            // columnGaugeA
            // 
            this.columnGaugeA.Editable = ConstantTable.ValueLookup(19508) != 0;
            this.columnGaugeA.BackColor = Holder091.Invoke();
            this.columnGaugeA.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(19512);
            this.columnGaugeA.DecimalPlaces = ConstantTable.ValueLookup(19516);
            this.columnGaugeA.Caption = Strings.GetString(19308);
            this.columnGaugeA.CaptionColor = ServiceHolder100.Invoke();
            this.columnGaugeA.FaceColor = Color.FromArgb(ConstantTable.ValueLookup(19520), ConstantTable.ValueLookup(19524), ConstantTable.ValueLookup(19528));
            this.columnGaugeA.Location = new Point(ConstantTable.ValueLookup(19532), ConstantTable.ValueLookup(19536));
            this.columnGaugeA.Name = Strings.GetString(19347);
            this.columnGaugeA.Increment = ConstantTable.LabelLookup(19540);
            this.columnGaugeA.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(19548);
            this.columnGaugeA.ShowCaption = ConstantTable.ValueLookup(19552) != 0;
            this.columnGaugeA.Size = new Size(ConstantTable.ValueLookup(19556), ConstantTable.ValueLookup(19560));
            this.columnGaugeA.TabIndex = ConstantTable.ValueLookup(19564);
            this.columnGaugeA.Format = Strings.GetString(748);
            this.columnGaugeA.TextColor = ServiceHolder100.Invoke();
            this.columnGaugeA.Wrap = ConstantTable.ValueLookup(19568) != 0;
            this.columnGaugeA.Value = ConstantTable.LabelLookup(19572);
            this.columnGaugeA.DisplayText = Strings.GetString(16624);
            this.columnGaugeA.ValueChanged += new EventHandler(this.OnGaugeValueChanged);
            // 
            // frameToggle
            // 
            this.frameToggle.BackColor = KestrelJournal.Invoke();
            this.frameToggle.BackgroundImage = (Image)resources.GetObject(Strings.GetString(537));
            this.frameToggle.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(19580);
            this.frameToggle.Checked = ConstantTable.ValueLookup(19584) != 0;
            this.frameToggle.Font = new Font(Strings.GetString(349), ConstantTable.FloatLookup(19588), (FontStyle)ConstantTable.ValueLookup(19592), (GraphicsUnit)ConstantTable.ValueLookup(19596), (byte)ConstantTable.ValueLookup(19600));
            this.frameToggle.ForeColor = ServiceHolder100.Invoke();
            this.frameToggle.PressedImage = null;
            this.frameToggle.Location = new Point(ConstantTable.ValueLookup(19604), ConstantTable.ValueLookup(19608));
            this.frameToggle.Name = Strings.GetString(598);
            this.frameToggle.Size = new Size(ConstantTable.ValueLookup(19612), ConstantTable.ValueLookup(19616));
            this.frameToggle.TabIndex = ConstantTable.ValueLookup(19620);
            this.frameToggle.Text = Strings.GetString(627);
            this.frameToggle.Refreshed += new ImageBox.ClickHandler(this.OnToggleClicked);
            // 
            // bindingGaugeB
            // 
            this.bindingGaugeB.Editable = ConstantTable.ValueLookup(19624) != 0;
            this.bindingGaugeB.BackColor = Holder091.Invoke();
            this.bindingGaugeB.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(19628);
            this.bindingGaugeB.DecimalPlaces = ConstantTable.ValueLookup(19632);
            this.bindingGaugeB.Caption = Strings.GetString(1322);
            this.bindingGaugeB.CaptionColor = ServiceHolder100.Invoke();
            this.bindingGaugeB.FaceColor = SingletonHolder024.Invoke();
            this.bindingGaugeB.Location = new Point(ConstantTable.ValueLookup(19636), ConstantTable.ValueLookup(19640));
            this.bindingGaugeB.Name = Strings.GetString(1365);
            this.bindingGaugeB.Increment = ConstantTable.LabelLookup(19644);
            this.bindingGaugeB.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(19652);
            this.bindingGaugeB.ShowCaption = ConstantTable.ValueLookup(19656) != 0;
            this.bindingGaugeB.Size = new Size(ConstantTable.ValueLookup(19660), ConstantTable.ValueLookup(19664));
            this.bindingGaugeB.TabIndex = ConstantTable.ValueLookup(19668);
            this.bindingGaugeB.Format = Strings.GetString(748);
            this.bindingGaugeB.TextColor = ServiceHolder100.Invoke();
            this.bindingGaugeB.Wrap = ConstantTable.ValueLookup(19672) != 0;
            this.bindingGaugeB.Value = ConstantTable.LabelLookup(19676);
            this.bindingGaugeB.DisplayText = Strings.GetString(1017);
            this.bindingGaugeB.ValueChanged += new EventHandler(this.OnGaugeValueChanged);
            // 
            // bindingGaugeC
            // 
            this.bindingGaugeC.Enabled = ConstantTable.ValueLookup(19684) != 0;
            this.bindingGaugeC.Editable = ConstantTable.ValueLookup(19688) != 0;
            this.bindingGaugeC.BackColor = Holder091.Invoke();
            this.bindingGaugeC.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(19692);
            this.bindingGaugeC.DecimalPlaces = ConstantTable.ValueLookup(19696);
            this.bindingGaugeC.Caption = Strings.GetString(1420);
            this.bindingGaugeC.CaptionColor = ServiceHolder100.Invoke();
            this.bindingGaugeC.FaceColor = SingletonHolder024.Invoke();
            this.bindingGaugeC.Location = new Point(ConstantTable.ValueLookup(19700), ConstantTable.ValueLookup(19704));
            this.bindingGaugeC.Name = Strings.GetString(1471);
            this.bindingGaugeC.Increment = ConstantTable.LabelLookup(19708);
            this.bindingGaugeC.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(19716);
            this.bindingGaugeC.ShowCaption = ConstantTable.ValueLookup(19720) != 0;
            this.bindingGaugeC.Size = new Size(ConstantTable.ValueLookup(19724), ConstantTable.ValueLookup(19728));
            this.bindingGaugeC.TabIndex = ConstantTable.ValueLookup(19732);
            this.bindingGaugeC.Format = Strings.GetString(748);
            this.bindingGaugeC.TextColor = ServiceHolder100.Invoke();
            this.bindingGaugeC.Wrap = ConstantTable.ValueLookup(19736) != 0;
            this.bindingGaugeC.Value = ConstantTable.LabelLookup(19740);
            this.bindingGaugeC.DisplayText = Strings.GetString(1017);
            this.bindingGaugeC.ValueChanged += new EventHandler(this.OnGaugeValueChanged);
            // 
            // CatalogForm
            // 
            this.AutoScaleDimensions = new SizeF(ConstantTable.FloatLookup(19748), ConstantTable.FloatLookup(19752));
            this.AutoScaleMode = (AutoScaleMode)ConstantTable.ValueLookup(19756);
            this.BackColor = SingletonHolder1282.Invoke();
            this.BackgroundImageLayout = (ImageLayout)ConstantTable.ValueLookup(19760);
            this.Controls.Add(this.bindingGaugeC);
            this.Controls.Add(this.bindingGaugeB);
            this.Controls.Add(this.frameToggle);
            this.Controls.Add(this.bindingGaugeA);
            this.Controls.Add(this.frameGauge);
            this.Controls.Add(this.bindingToggle);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.marginGaugeB);
            this.Controls.Add(this.marginGaugeA);
            this.Controls.Add(this.valueGauge);
            this.Controls.Add(this.choiceGaugeB);
            this.Controls.Add(this.historyToggle);
            this.Controls.Add(this.valueToggle);
            this.Controls.Add(this.optionToggle);
            this.Controls.Add(this.rangeGauge);
            this.Controls.Add(this.choiceGaugeA);
            this.Controls.Add(this.quantityGauge);
            this.Controls.Add(this.columnGaugeB);
            this.Controls.Add(this.columnGaugeA);
            this.Margin = new Padding(ConstantTable.ValueLookup(19764));
            this.Name = Strings.GetString(19390);
            this.Size = new Size(ConstantTable.ValueLookup(19768), ConstantTable.ValueLookup(19772));
            this.ResumeLayout(ConstantTable.ValueLookup(19776) != 0);
            this.PerformLayout();
        }
    }
}
