/*
 * A WinForms settings page shows one UserSettings object in thirteen gauges, a list selector and a
 * mode combo box, and copies edited control values back into a given object. The constructor
 * builds the controls, then InitializeRanges sets each gauge's range from a ChartSource's limits
 * and fills the combo. On each visibility change, OnFormLoad (when SingletonHolder048 agrees)
 * rebuilds the toolbar buttons and, outside global mode, loads the configuration of the page
 * selected in the gallery. The toolbar handlers point currentState at the page's own
 * configuration, the global one or a clone of it, then redraw through ShowSettings. currentState
 * and initialSettings are static, so every instance of the form shares them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    public sealed partial class ChartForm2 : BaseForm
    {
        #region --- 필드 ---

        private bool isUpdating;
        /// <summary>
        /// Set only in OnFormLoad outside global mode; the as cast leaves it null when the found
        /// page is not a ContentPage, a case LoadSettings tests for.
        /// </summary>
        private ContentPage selectionContext;
        /// <summary>
        /// Static and shared by all instances: the settings now on screen, read by FillModeList and
        /// exposed through CurrentSettings.
        /// </summary>
        private static UserSettings currentState;
        /// <summary>
        /// Static snapshot taken by LoadSettings and redrawn by OnRevert.
        /// </summary>
        private static UserSettings initialSettings;
        /// <summary>
        /// Each handler recomputes it from a constant lookup; in global mode it is copied from
        /// AppSettings2.HasChanges instead.
        /// </summary>
        private bool isDirty;
        private bool designMode;
        /// <summary>
        /// True when the selected page has its own configuration; the gauge overload of UpdateStyle
        /// picks a style from it.
        /// </summary>
        private bool useCustomSettings;
        private bool compactMode;
        private bool advancedMode;
        /// <summary>
        /// Set at the start and at the end of the load block in OnFormLoad; OnModeChanged changes
        /// isDirty only while it is true.
        /// </summary>
        private bool loadCompleted;

        private IContainer components;
        private GaugeControl gauge1;
        private GaugeControl gauge2;
        private GaugeControl gauge3;
        private GaugeControl gauge4;
        private GaugeControl gauge5;
        private GaugeControl gauge6;
        private GaugeControl gauge7;
        private GaugeControl gauge8;
        private ComboBox comboMode;
        private GaugeControl gauge9;
        private GaugeControl gauge10;
        private GaugeControl gauge11;
        private GaugeControl gauge12;
        private GaugeControl gauge13;
        private ListSelector listSelector;

        #endregion

        #region --- 생성자 ---
        /// <summary>
        /// 생성자
        /// </summary>
        public ChartForm2()
        {
            designMode = ConstantTable.ValueLookup(58312) != 0;
            compactMode = ConstantTable.ValueLookup(58316) != 0;
            // Must come before InitializeRanges, which assigns ranges to the gauges this call
            // creates. The compactMode read above is replaced later by LoadSettings.
            InitializeComponent();
            FormName = Strings.GetString(51375);
            Title = Localizer.Translate(Strings.GetString(51398));
            SingletonHolder63.Invoke(this, ConstantTable.ValueLookup(58320) != 0);
            // VisibleChanged fires on both showing and hiding, so OnFormLoad runs its first test
            // each time.
            this.VisibleChanged += new EventHandler(OnFormLoad);
            InitializeRanges();
        }
        #endregion

        #region --- 속성 ---

        /// <summary>
        /// Returns the shared static state, which stays null until some instance has loaded or
        /// chosen settings.
        /// </summary>
        public static UserSettings CurrentSettings
        {
            get { return currentState; }
        }

        #endregion

        #region --- 메소드 ---

        /// <summary>
        /// Builds a fresh ChartSource only to read its Limits. Each gauge's range takes the minimum
        /// and maximum of one limit, converted with a unit chosen by a constant lookup.
        /// </summary>
        private void InitializeRanges()
        {
            ChartDataSet data = new ChartSource();
            var limits = data.Limits;

            gauge1.ValueRange = new Range<double>(limits.PrimaryColumn.Minimum.ToValue((ColumnInfo.Mode)ConstantTable.ValueLookup(56792)), limits.PrimaryColumn.Maximum.ToValue((ColumnInfo.Mode)ConstantTable.ValueLookup(56796)));
            gauge2.ValueRange = new Range<double>(limits.SecondaryColumn.Minimum.ToValue((ColumnInfo.Mode)ConstantTable.ValueLookup(56800)), limits.SecondaryColumn.Maximum.ToValue((ColumnInfo.Mode)ConstantTable.ValueLookup(56804)));
            gauge3.ValueRange = new Range<double>(limits.PrimaryQuantity.Minimum.ToValue((Quantity.ConditionKind)ConstantTable.ValueLookup(56808)), limits.PrimaryQuantity.Maximum.ToValue((Quantity.ConditionKind)ConstantTable.ValueLookup(56812)));
            gauge9.ValueRange = new Range<double>(limits.PrimaryColumn.Minimum.ToValue((ColumnInfo.Mode)ConstantTable.ValueLookup(56816)), limits.PrimaryColumn.Maximum.ToValue((ColumnInfo.Mode)ConstantTable.ValueLookup(56820)));
            gauge10.ValueRange = new Range<double>(limits.SecondaryColumn.Minimum.ToValue((ColumnInfo.Mode)ConstantTable.ValueLookup(56824)), limits.SecondaryColumn.Maximum.ToValue((ColumnInfo.Mode)ConstantTable.ValueLookup(56828)));
            gauge11.ValueRange = new Range<double>(limits.PrimaryQuantity.Minimum.ToValue((Quantity.ConditionKind)ConstantTable.ValueLookup(56832)), limits.PrimaryQuantity.Maximum.ToValue((Quantity.ConditionKind)ConstantTable.ValueLookup(56836)));
            gauge4.ValueRange = new Range<double>(limits.PrimaryMargin.Minimum.GetValue((MarginValue.Unit)ConstantTable.ValueLookup(56840)), limits.PrimaryMargin.Maximum.GetValue((MarginValue.Unit)ConstantTable.ValueLookup(56844)));
            gauge5.ValueRange = new Range<double>(limits.TertiaryColumn.Minimum.ToValue((ColumnInfo.Mode)ConstantTable.ValueLookup(56848)), limits.TertiaryColumn.Maximum.ToValue((ColumnInfo.Mode)ConstantTable.ValueLookup(56852)));
            gauge6.ValueRange = new Range<double>(limits.SecondaryQuantity.Minimum.ToValue((Quantity.ConditionKind)ConstantTable.ValueLookup(56856)), limits.SecondaryQuantity.Maximum.ToValue((Quantity.ConditionKind)ConstantTable.ValueLookup(56860)));
            gauge8.ValueRange = new Range<double>(limits.TertiaryQuantity.Minimum.ToValue((Quantity.ConditionKind)ConstantTable.ValueLookup(56864)), limits.TertiaryQuantity.Maximum.ToValue((Quantity.ConditionKind)ConstantTable.ValueLookup(56868)));
            // gauge12 uses the same limit as gauge4, and gauge13 (next line) the same as gauge5,
            // but both bounds pass through InstanceHolder142 first.
            gauge12.ValueRange = new Range<double>(InstanceHolder142.Invoke(limits.PrimaryMargin.Minimum.GetValue((MarginValue.Unit)ConstantTable.ValueLookup(56872))), InstanceHolder142.Invoke(limits.PrimaryMargin.Maximum.GetValue((MarginValue.Unit)ConstantTable.ValueLookup(56876))));
            gauge13.ValueRange = new Range<double>(InstanceHolder142.Invoke(limits.TertiaryColumn.Minimum.ToValue((ColumnInfo.Mode)ConstantTable.ValueLookup(56880))), InstanceHolder142.Invoke(limits.TertiaryColumn.Maximum.ToValue((ColumnInfo.Mode)ConstantTable.ValueLookup(56884))));

            comboMode.SelectedIndexChanged += new EventHandler(OnModeChanged);
            // Appends three translated items after the two that InitializeComponent added;
            // FillModeList later clears the list and rebuilds it.
            LumenCompass.Call(PewterVault.Call(comboMode), Localizer.Translate(Strings.GetString(18746)));
            LumenCompass.Call(PewterVault.Call(comboMode), Localizer.Translate(Strings.GetString(50226)));
            LumenCompass.Call(PewterVault.Call(comboMode), Localizer.Translate(Strings.GetString(50283)));
            comboMode.DropDownStyle = (ComboBoxStyle)ConstantTable.ValueLookup(56888);
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            bool globalMode = AppFlags.IsGlobalMode;
            // Nothing happens unless this check passes, so a hide that fails it leaves buttons and
            // settings as they were.
            if (SingletonHolder048.Invoke(this))
            {
                // Brackets the rebuild together with the assignment at the end, so mode changes
                // raised by FillModeList are judged by the value set here.
                loadCompleted = ConstantTable.ValueLookup(56892) != 0;
                // Clearing first keeps repeated visibility changes from stacking duplicate
                // buttons.
                ChartLayout.ClearButtons();
                ChartLayout.AddButton(ConstantTable.ValueLookup(56896), ToolbarButtonPrev.Image, (ChartLayout.State)ConstantTable.ValueLookup(56900), new StatusHandler(OnApply));
                ChartLayout.AddButton(ConstantTable.ValueLookup(56904), ImageResources.Image, (ChartLayout.State)ConstantTable.ValueLookup(56908), new StatusHandler(OnSave));
                ChartLayout.AddButton(ConstantTable.ValueLookup(56912), PlaceholderResources.Image, (ChartLayout.State)ConstantTable.ValueLookup(56916), new StatusHandler(OnRevert));
                ChartLayout.AddButton(ConstantTable.ValueLookup(56920), ResourceImage4.Image, (ChartLayout.State)ConstantTable.ValueLookup(56924), new StatusHandler(OnCopyGlobal));
                ChartLayout.AddButton(ConstantTable.ValueLookup(56928), ResourceImage5.Image, (ChartLayout.State)ConstantTable.ValueLookup(56932), new StatusHandler(OnUseGlobal));
                ChartLayout.AddButton(ConstantTable.ValueLookup(56936), ResourceImage6.Image, (ChartLayout.State)ConstantTable.ValueLookup(56940), new StatusHandler(OnHelp));
                // In global mode no page is looked up and the current values are left as they are,
                // so selectionContext keeps whatever it held before.
                if (!globalMode)
                {
                    selectionContext = ((ChartHost)AppSettings2.Charts).FindPage(((IGalleryEvents)AppSettings2.Gallery).SelectedItem) as ContentPage;
                    LoadSettings();
                    isDirty = ConstantTable.ValueLookup(56944) != 0;
                }
                else
                {
                    isDirty = AppSettings2.HasChanges;
                }
                // UpdateControls runs before FillModeList, so the combo index is set after the
                // controls have been updated.
                UpdateControls();
                FillModeList();
                loadCompleted = ConstantTable.ValueLookup(56948) != 0;
            }
        }

        /// <summary>
        /// Lets the host ask for a redraw without reloading settings.
        /// </summary>
        public override void RefreshState()
        {
            UpdateControls();
        }

        /// <summary>
        /// Redraws the snapshot LoadSettings took. useCustomSettings and currentState are taken
        /// back from the selected page itself, so selectionContext must be set before this handler
        /// runs.
        /// </summary>
        private void OnRevert()
        {
            useCustomSettings = selectionContext.IsConfigured;
            ShowSettings(initialSettings);
            currentState = selectionContext.Configuration;
            isDirty = ConstantTable.ValueLookup(56960) != 0;
            UpdateControls();
        }

        /// <summary>
        /// Unlike OnUseGlobal, currentState receives the result of Clone() rather than the global
        /// Configuration object itself.
        /// </summary>
        private void OnCopyGlobal()
        {
            currentState = ((ChartHost)AppSettings2.Charts).Configuration.Clone();
            ShowSettings(currentState);
            useCustomSettings = ConstantTable.ValueLookup(56964) != 0;
            isDirty = ConstantTable.ValueLookup(56968) != 0;
            UpdateControls();
        }

        private void OnUseGlobal()
        {
            // currentState is the global Configuration object itself here, so anything later
            // written into currentState is written into that object.
            currentState = ((ChartHost)AppSettings2.Charts).Configuration;
            ShowSettings(currentState);
            useCustomSettings = ConstantTable.ValueLookup(56972) != 0;
            isDirty = ConstantTable.ValueLookup(56976) != 0;
            UpdateControls();
        }

        private void OnHelp()
        {
            // Opens the form named by a string-table entry.
            AppFlags.ShowForm(Strings.GetString(50174));
        }

        /// <summary>
        /// Shared by gauge1 to gauge11 and by listSelector; gauge12 and gauge13 have no
        /// ValueChanged handler, so editing them does not mark the form dirty.
        /// </summary>
        private void OnValueChanged(object sender, EventArgs e)
        {
            isDirty = ConstantTable.ValueLookup(56988) != 0;
            UpdateControls();
        }

        private void ShowSettings(UserSettings settings)
        {
            // Each text is formatted with that gauge's own DecimalPlaces; gauge7 and gauge8 use
            // FormatShort instead of ToText.
            gauge1.DisplayText = settings.Column1.ToText(gauge1.DecimalPlaces);
            gauge2.DisplayText = settings.Column2.ToText(gauge2.DecimalPlaces);
            gauge3.DisplayText = settings.Quantity1.ToText(gauge3.DecimalPlaces);
            gauge9.DisplayText = settings.Column3.ToText(gauge9.DecimalPlaces);
            gauge10.DisplayText = settings.Column4.ToText(gauge10.DecimalPlaces);
            gauge11.DisplayText = settings.Quantity2.ToText(gauge11.DecimalPlaces);
            gauge4.DisplayText = settings.Margin2.ToText(gauge4.DecimalPlaces);
            gauge5.DisplayText = settings.Column5.ToText(gauge5.DecimalPlaces);
            gauge6.DisplayText = settings.Quantity3.ToText(gauge6.DecimalPlaces);
            gauge8.DisplayText = settings.Quantity5.FormatShort(gauge8.DecimalPlaces);
            gauge7.DisplayText = settings.Quantity4.FormatShort(gauge7.DecimalPlaces);
            gauge13.DisplayText = settings.Column6.ToText(gauge13.DecimalPlaces);
            gauge12.DisplayText = settings.Margin3.ToText(gauge12.DecimalPlaces);

            // Unhooked so that selecting an item from code does not reach OnValueChanged. Because
            // -= removes one delegate and += adds one, repeated calls keep a single subscription.
            listSelector.SelectedIndexChanged -= new EventHandler(OnValueChanged);
            // Only a starting value; TryParse overwrites it on every call.
            double parsed = ConstantTable.LabelLookup(56992);
            // The start index and step both come from constant lookups.
            for (int i = ConstantTable.ValueLookup(57000); i < listSelector.Items.Length; i += ConstantTable.ValueLookup(57008))
            {
                // Items that do not parse as a double are skipped. When several items match
                // Margin1, the last one checked wins.
                if (double.TryParse(listSelector.Items[i], out parsed))
                {
                    if (MarginValue.IsSame(settings.Margin1, new MarginValue(parsed, (MarginValue.Unit)ConstantTable.ValueLookup(57004))))
                    {
                        listSelector.SelectedIndex = i;
                    }
                }
                // CustomText gets Margin1's raw value whether or not any item matched.
                listSelector.CustomText = settings.Margin1.Value.ToString();
            }
            listSelector.SelectedIndexChanged += new EventHandler(OnValueChanged);
            // Rebuilds the mode list, because the caller may just have changed currentState.
            FillModeList();
        }

        /// <summary>
        /// The reverse of ShowSettings: it writes every control's value into the given object,
        /// using units chosen by constant lookups.
        /// </summary>
        private void StoreSettings(UserSettings settings)
        {
            double parsed = ConstantTable.LabelLookup(57012);
            // If the selected item is not a number, TryParse sets parsed to 0 and Margin1 becomes
            // 0.
            double.TryParse(listSelector.Items[listSelector.SelectedIndex], out parsed);
            settings.Margin1 = new MarginValue(parsed, (MarginValue.Unit)ConstantTable.ValueLookup(57020));
            settings.Column1 = new ColumnInfo(gauge1.Value, (ColumnInfo.Mode)ConstantTable.ValueLookup(57024));
            settings.Column2 = new ColumnInfo(gauge2.Value, (ColumnInfo.Mode)ConstantTable.ValueLookup(57028));
            settings.Quantity1 = new Quantity(gauge3.Value, (Quantity.ConditionKind)ConstantTable.ValueLookup(57032));
            settings.Column3 = new ColumnInfo(gauge9.Value, (ColumnInfo.Mode)ConstantTable.ValueLookup(57036));
            settings.Column4 = new ColumnInfo(gauge10.Value, (ColumnInfo.Mode)ConstantTable.ValueLookup(57040));
            settings.Quantity2 = new Quantity(gauge11.Value, (Quantity.ConditionKind)ConstantTable.ValueLookup(57044));
            settings.Margin2 = new MarginValue(gauge4.Value, (MarginValue.Unit)ConstantTable.ValueLookup(57048));
            settings.Column5 = new ColumnInfo(gauge5.Value, (ColumnInfo.Mode)ConstantTable.ValueLookup(57052));
            settings.Quantity3 = new Quantity(gauge6.Value, (Quantity.ConditionKind)ConstantTable.ValueLookup(57056));
            settings.Quantity5 = new Quantity(gauge8.Value, (Quantity.ConditionKind)ConstantTable.ValueLookup(57060));
            settings.Quantity4 = new Quantity(gauge7.Value, (Quantity.ConditionKind)ConstantTable.ValueLookup(57064));
            settings.Column6 = new ColumnInfo(gauge13.Value, (ColumnInfo.Mode)ConstantTable.ValueLookup(57068));
            settings.Margin3 = new MarginValue(gauge12.Value, (MarginValue.Unit)ConstantTable.ValueLookup(57072));
            // Only Flag1 is written here; Flag2, which FillModeList reads, is left as it was.
            settings.Flag1 = Holder109.Call(comboMode) == ConstantTable.ValueLookup(57076);
        }

        /// <summary>
        /// Reads the mode flags from AppSettings2, replacing the values the constructor read from
        /// constants.
        /// </summary>
        private void LoadSettings()
        {
            compactMode = AppSettings2.CompactMode;
            advancedMode = AppSettings2.AdvancedMode;
            // The clone is a fallback, kept only when the page has no configuration of its own.
            initialSettings = ((ChartHost)AppSettings2.Charts).Configuration.Clone();
            useCustomSettings = selectionContext != null && selectionContext.IsConfigured;
            initialSettings = useCustomSettings ? selectionContext.Configuration : initialSettings;
            // After this line currentState and initialSettings refer to the same object.
            currentState = initialSettings;
            ShowSettings(initialSettings);
            UpdateControls();
        }

        /// <summary>
        /// Three outcomes. Without custom settings the style always becomes the 57092 value,
        /// whatever enabled says. With custom settings and enabled false it becomes the 57080
        /// value. With custom settings and enabled true the current style is kept, unless it is 0
        /// or equals the 57084 value, in which case the 57088 value is used.
        /// </summary>
        private void UpdateStyle(GaugeControl gauge, bool enabled)
        {
            if (useCustomSettings)
            {
                if (!enabled)
                {
                    gauge.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(57080);
                    return;
                }
                GaugeControl.GaugeStyle style;
                if ((int)gauge.Style != ConstantTable.ValueLookup(57084) && gauge.Style != 0)
                {
                    style = gauge.Style;
                }
                else
                {
                    style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(57088);
                }
                gauge.Style = style;
                return;
            }
            gauge.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(57092);
        }

        /// <summary>
        /// Unlike the gauge overload, this one ignores useCustomSettings. A disabled selector
        /// always gets one fixed style; an enabled one keeps its style unless that style matches
        /// one constant.
        /// </summary>
        private void UpdateStyle(ListSelector selector, bool enabled)
        {
            if (!enabled)
            {
                selector.Style = (ListSelector.SelectorStyle)ConstantTable.ValueLookup(57096);
                return;
            }
            selector.Style = (int)selector.Style == ConstantTable.ValueLookup(57100) ? (ListSelector.SelectorStyle)ConstantTable.ValueLookup(57104) : selector.Style;
        }

        /// <summary>
        /// Does nothing while currentState is null. In compact mode the list holds one item built
        /// from an empty string, and the index stays at its first value. Otherwise there are three
        /// items and the index comes from the flags: Flag1 false uses 57368, Flag1 true with Flag2
        /// false uses 57372, and both true use 57376. Setting SelectedIndex can raise
        /// SelectedIndexChanged, which reaches OnModeChanged.
        /// </summary>
        private void FillModeList()
        {
            if (currentState != null)
            {
                int index = ConstantTable.ValueLookup(57368);
                PewterVault.Call(comboMode).Clear();
                if (!compactMode)
                {
                    LumenCompass.Call(PewterVault.Call(comboMode), Localizer.Translate(Strings.GetString(18746)));
                    LumenCompass.Call(PewterVault.Call(comboMode), Localizer.Translate(Strings.GetString(50226)));
                    LumenCompass.Call(PewterVault.Call(comboMode), Localizer.Translate(Strings.GetString(50283)));
                    if (currentState.Flag1)
                    {
                        index = ConstantTable.ValueLookup(57372);
                        if (currentState.Flag2)
                        {
                            index = ConstantTable.ValueLookup(57376);
                        }
                    }
                }
                else
                {
                    LumenCompass.Call(PewterVault.Call(comboMode), Localizer.Translate(""));
                }
                comboMode.SelectedIndex = index;
            }
        }

        /// <summary>
        /// UpdateControls runs on every change, but isDirty changes only once loadCompleted is set.
        /// </summary>
        private void OnModeChanged(object sender, EventArgs e)
        {
            UpdateControls();
            if (loadCompleted)
            {
                isDirty = ConstantTable.ValueLookup(57380) != 0;
            }
        }

        /// <summary>
        /// Components are released only when disposing is true; the base class runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    InstanceHolder106.Call(components);
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control before setting any properties. Each of gauge1 to gauge11 then gets
        /// the same sequence: whether it is editable, decimal places, caption, position, increment,
        /// style, size, unit and placeholder text, followed by an OnValueChanged subscription.
        /// gauge12 and gauge13 get the same settings but no subscription. The combo starts with two
        /// string-table items. The list selector gets an eight-slot item array whose indexes come
        /// from constant lookups. The controls are then added to the form in reverse order of
        /// creation.
        /// </summary>
        private void InitializeComponent()
        {
            gauge1 = new GaugeControl();
            gauge2 = new GaugeControl();
            gauge3 = new GaugeControl();
            gauge4 = new GaugeControl();
            gauge5 = new GaugeControl();
            gauge6 = new GaugeControl();
            gauge7 = new GaugeControl();
            gauge8 = new GaugeControl();
            comboMode = new ComboBox();
            gauge9 = new GaugeControl();
            gauge10 = new GaugeControl();
            gauge11 = new GaugeControl();
            gauge12 = new GaugeControl();
            gauge13 = new GaugeControl();
            listSelector = new ListSelector();
            SingletonHolder1202.Invoke(this);
            //
            // gauge1
            //
            gauge1.Editable = ConstantTable.ValueLookup(57384) != 0;
            InstanceHolder114.Call(gauge1, Holder091.Invoke());
            QuartzRelay.Call(gauge1, (ImageLayout)ConstantTable.ValueLookup(57388));
            gauge1.DecimalPlaces = ConstantTable.ValueLookup(57392);
            gauge1.Caption = Strings.GetString(50334);
            gauge1.CaptionColor = ServiceHolder100.Invoke();
            gauge1.BorderColor = SingletonHolder024.Invoke();
            QuartzCompass.Call(gauge1, new Point(ConstantTable.ValueLookup(57396), ConstantTable.ValueLookup(57400)));
            EmberEmitter.Call(gauge1, Strings.GetString(50363));
            gauge1.Increment = ConstantTable.LabelLookup(57404);
            gauge1.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(57412);
            gauge1.ShowButtons = ConstantTable.ValueLookup(57416) != 0;
            UmberRelay.Call(gauge1, new Size(ConstantTable.ValueLookup(57420), ConstantTable.ValueLookup(57424)));
            InstanceHolder60.Call(gauge1, ConstantTable.ValueLookup(57428));
            gauge1.Unit = Strings.GetString(17857);
            gauge1.ValueColor = ServiceHolder100.Invoke();
            gauge1.ShowUnit = ConstantTable.ValueLookup(57432) != 0;
            gauge1.Value = ConstantTable.LabelLookup(57436);
            gauge1.DisplayText = Strings.GetString(48402);
            gauge1.ValueChanged += new EventHandler(OnValueChanged);
            //
            // gauge2
            //
            gauge2.Editable = ConstantTable.ValueLookup(57444) != 0;
            InstanceHolder114.Call(gauge2, Holder091.Invoke());
            QuartzRelay.Call(gauge2, (ImageLayout)ConstantTable.ValueLookup(57448));
            gauge2.DecimalPlaces = ConstantTable.ValueLookup(57452);
            gauge2.Caption = Strings.GetString(50392);
            gauge2.CaptionColor = ServiceHolder100.Invoke();
            gauge2.BorderColor = SingletonHolder024.Invoke();
            QuartzCompass.Call(gauge2, new Point(ConstantTable.ValueLookup(57456), ConstantTable.ValueLookup(57460)));
            EmberEmitter.Call(gauge2, Strings.GetString(50417));
            gauge2.Increment = ConstantTable.LabelLookup(57464);
            gauge2.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(57472);
            gauge2.ShowButtons = ConstantTable.ValueLookup(57476) != 0;
            UmberRelay.Call(gauge2, new Size(ConstantTable.ValueLookup(57480), ConstantTable.ValueLookup(57484)));
            InstanceHolder60.Call(gauge2, ConstantTable.ValueLookup(57488));
            gauge2.Unit = Strings.GetString(17857);
            gauge2.ValueColor = ServiceHolder100.Invoke();
            gauge2.ShowUnit = ConstantTable.ValueLookup(57492) != 0;
            gauge2.Value = ConstantTable.LabelLookup(57496);
            gauge2.DisplayText = Strings.GetString(48402);
            gauge2.ValueChanged += new EventHandler(OnValueChanged);
            //
            // gauge3
            //
            gauge3.Editable = ConstantTable.ValueLookup(57504) != 0;
            InstanceHolder114.Call(gauge3, Holder091.Invoke());
            QuartzRelay.Call(gauge3, (ImageLayout)ConstantTable.ValueLookup(57508));
            gauge3.DecimalPlaces = ConstantTable.ValueLookup(57512);
            gauge3.Caption = Strings.GetString(50446);
            gauge3.CaptionColor = ServiceHolder100.Invoke();
            gauge3.BorderColor = SingletonHolder024.Invoke();
            QuartzCompass.Call(gauge3, new Point(ConstantTable.ValueLookup(57516), ConstantTable.ValueLookup(57520)));
            EmberEmitter.Call(gauge3, Strings.GetString(50477));
            gauge3.Increment = ConstantTable.LabelLookup(57524);
            gauge3.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(57532);
            gauge3.ShowButtons = ConstantTable.ValueLookup(57536) != 0;
            UmberRelay.Call(gauge3, new Size(ConstantTable.ValueLookup(57540), ConstantTable.ValueLookup(57544)));
            InstanceHolder60.Call(gauge3, ConstantTable.ValueLookup(57548));
            gauge3.Unit = Strings.GetString(17857);
            gauge3.ValueColor = ServiceHolder100.Invoke();
            gauge3.ShowUnit = ConstantTable.ValueLookup(57552) != 0;
            gauge3.Value = ConstantTable.LabelLookup(57556);
            gauge3.DisplayText = Strings.GetString(48259);
            gauge3.ValueChanged += new EventHandler(OnValueChanged);
            //
            // gauge4
            //
            gauge4.Editable = ConstantTable.ValueLookup(57564) != 0;
            InstanceHolder114.Call(gauge4, Holder091.Invoke());
            QuartzRelay.Call(gauge4, (ImageLayout)ConstantTable.ValueLookup(57568));
            gauge4.DecimalPlaces = ConstantTable.ValueLookup(57572);
            gauge4.Caption = Strings.GetString(50494);
            gauge4.CaptionColor = ServiceHolder100.Invoke();
            gauge4.BorderColor = SingletonHolder024.Invoke();
            QuartzCompass.Call(gauge4, new Point(ConstantTable.ValueLookup(57576), ConstantTable.ValueLookup(57580)));
            EmberEmitter.Call(gauge4, Strings.GetString(50533));
            gauge4.Increment = ConstantTable.LabelLookup(57584);
            gauge4.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(57592);
            gauge4.ShowButtons = ConstantTable.ValueLookup(57596) != 0;
            UmberRelay.Call(gauge4, new Size(ConstantTable.ValueLookup(57600), ConstantTable.ValueLookup(57604)));
            InstanceHolder60.Call(gauge4, ConstantTable.ValueLookup(57608));
            gauge4.Unit = Strings.GetString(17857);
            gauge4.ValueColor = ServiceHolder100.Invoke();
            gauge4.ShowUnit = ConstantTable.ValueLookup(57612) != 0;
            gauge4.Value = ConstantTable.LabelLookup(57616);
            gauge4.DisplayText = Strings.GetString(48259);
            gauge4.ValueChanged += new EventHandler(OnValueChanged);
            //
            // gauge5
            //
            gauge5.Editable = ConstantTable.ValueLookup(57624) != 0;
            InstanceHolder114.Call(gauge5, Holder091.Invoke());
            QuartzRelay.Call(gauge5, (ImageLayout)ConstantTable.ValueLookup(57628));
            gauge5.DecimalPlaces = ConstantTable.ValueLookup(57632);
            gauge5.Caption = Strings.GetString(50574);
            gauge5.CaptionColor = ServiceHolder100.Invoke();
            gauge5.BorderColor = SingletonHolder024.Invoke();
            QuartzCompass.Call(gauge5, new Point(ConstantTable.ValueLookup(57636), ConstantTable.ValueLookup(57640)));
            EmberEmitter.Call(gauge5, Strings.GetString(50621));
            gauge5.Increment = ConstantTable.LabelLookup(57644);
            gauge5.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(57652);
            gauge5.ShowButtons = ConstantTable.ValueLookup(57656) != 0;
            UmberRelay.Call(gauge5, new Size(ConstantTable.ValueLookup(57660), ConstantTable.ValueLookup(57664)));
            InstanceHolder60.Call(gauge5, ConstantTable.ValueLookup(57668));
            gauge5.Unit = Strings.GetString(17857);
            gauge5.ValueColor = ServiceHolder100.Invoke();
            gauge5.ShowUnit = ConstantTable.ValueLookup(57672) != 0;
            gauge5.Value = ConstantTable.LabelLookup(57676);
            gauge5.DisplayText = Strings.GetString(48402);
            gauge5.ValueChanged += new EventHandler(OnValueChanged);
            //
            // gauge6
            //
            gauge6.Editable = ConstantTable.ValueLookup(57684) != 0;
            InstanceHolder114.Call(gauge6, Holder091.Invoke());
            QuartzRelay.Call(gauge6, (ImageLayout)ConstantTable.ValueLookup(57688));
            gauge6.DecimalPlaces = ConstantTable.ValueLookup(57692);
            gauge6.Caption = Strings.GetString(50646);
            gauge6.CaptionColor = ServiceHolder100.Invoke();
            gauge6.BorderColor = SingletonHolder024.Invoke();
            QuartzCompass.Call(gauge6, new Point(ConstantTable.ValueLookup(57696), ConstantTable.ValueLookup(57700)));
            EmberEmitter.Call(gauge6, Strings.GetString(50691));
            gauge6.Increment = ConstantTable.LabelLookup(57704);
            gauge6.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(57712);
            gauge6.ShowButtons = ConstantTable.ValueLookup(57716) != 0;
            UmberRelay.Call(gauge6, new Size(ConstantTable.ValueLookup(57720), ConstantTable.ValueLookup(57724)));
            InstanceHolder60.Call(gauge6, ConstantTable.ValueLookup(57728));
            gauge6.Unit = Strings.GetString(17857);
            gauge6.ValueColor = ServiceHolder100.Invoke();
            gauge6.ShowUnit = ConstantTable.ValueLookup(57732) != 0;
            gauge6.Value = ConstantTable.LabelLookup(57736);
            gauge6.DisplayText = Strings.GetString(48259);
            gauge6.ValueChanged += new EventHandler(OnValueChanged);
            //
            // gauge7
            //
            gauge7.Editable = ConstantTable.ValueLookup(57744) != 0;
            InstanceHolder114.Call(gauge7, Holder091.Invoke());
            QuartzRelay.Call(gauge7, (ImageLayout)ConstantTable.ValueLookup(57748));
            gauge7.DecimalPlaces = ConstantTable.ValueLookup(57752);
            gauge7.Caption = Strings.GetString(50720);
            gauge7.CaptionColor = ServiceHolder100.Invoke();
            gauge7.BorderColor = SingletonHolder024.Invoke();
            QuartzCompass.Call(gauge7, new Point(ConstantTable.ValueLookup(57756), ConstantTable.ValueLookup(57760)));
            EmberEmitter.Call(gauge7, Strings.GetString(50769));
            gauge7.Increment = ConstantTable.LabelLookup(57764);
            gauge7.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(57772);
            gauge7.ShowButtons = ConstantTable.ValueLookup(57776) != 0;
            UmberRelay.Call(gauge7, new Size(ConstantTable.ValueLookup(57780), ConstantTable.ValueLookup(57784)));
            InstanceHolder60.Call(gauge7, ConstantTable.ValueLookup(57788));
            gauge7.Unit = Strings.GetString(17857);
            gauge7.ValueColor = ServiceHolder100.Invoke();
            gauge7.ShowUnit = ConstantTable.ValueLookup(57792) != 0;
            gauge7.Value = ConstantTable.LabelLookup(57796);
            gauge7.DisplayText = Strings.GetString(48259);
            gauge7.ValueChanged += new EventHandler(OnValueChanged);
            //
            // gauge8
            //
            gauge8.Editable = ConstantTable.ValueLookup(57804) != 0;
            InstanceHolder114.Call(gauge8, Holder091.Invoke());
            QuartzRelay.Call(gauge8, (ImageLayout)ConstantTable.ValueLookup(57808));
            gauge8.DecimalPlaces = ConstantTable.ValueLookup(57812);
            gauge8.Caption = Strings.GetString(50646);
            gauge8.CaptionColor = ServiceHolder100.Invoke();
            gauge8.BorderColor = SingletonHolder024.Invoke();
            QuartzCompass.Call(gauge8, new Point(ConstantTable.ValueLookup(57816), ConstantTable.ValueLookup(57820)));
            EmberEmitter.Call(gauge8, Strings.GetString(50824));
            gauge8.Increment = ConstantTable.LabelLookup(57824);
            gauge8.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(57832);
            gauge8.ShowButtons = ConstantTable.ValueLookup(57836) != 0;
            UmberRelay.Call(gauge8, new Size(ConstantTable.ValueLookup(57840), ConstantTable.ValueLookup(57844)));
            InstanceHolder60.Call(gauge8, ConstantTable.ValueLookup(57848));
            gauge8.Unit = Strings.GetString(17857);
            gauge8.ValueColor = ServiceHolder100.Invoke();
            gauge8.ShowUnit = ConstantTable.ValueLookup(57852) != 0;
            gauge8.Value = ConstantTable.LabelLookup(57856);
            gauge8.DisplayText = Strings.GetString(48259);
            gauge8.ValueChanged += new EventHandler(OnValueChanged);
            //
            // comboMode
            //
            InstanceHolder114.Call(comboMode, SingletonHolder1282.Invoke());
            InstanceHolder22.Call(comboMode, HollowTicket.Invoke(Strings.GetString(8872), ConstantTable.FloatLookup(57864), (FontStyle)ConstantTable.ValueLookup(57868), (GraphicsUnit)ConstantTable.ValueLookup(57872), (byte)ConstantTable.ValueLookup(57876)));
            SingletonHolder134.Call(comboMode, ServiceHolder100.Invoke());
            comboMode.FormattingEnabled = ConstantTable.ValueLookup(57880) != 0;
            ComboBox.ObjectCollection modeItems = PewterVault.Call(comboMode);
            object[] initialItems = new object[ConstantTable.ValueLookup(57884)];
            initialItems[ConstantTable.ValueLookup(57888)] = Strings.GetString(18746);
            initialItems[ConstantTable.ValueLookup(57892)] = Strings.GetString(18709);
            modeItems.AddRange(initialItems);
            QuartzCompass.Call(comboMode, new Point(ConstantTable.ValueLookup(57896), ConstantTable.ValueLookup(57900)));
            EmberEmitter.Call(comboMode, Strings.GetString(18804));
            UmberRelay.Call(comboMode, new Size(ConstantTable.ValueLookup(57904), ConstantTable.ValueLookup(57908)));
            InstanceHolder60.Call(comboMode, ConstantTable.ValueLookup(57912));
            comboMode.SelectedIndexChanged += new EventHandler(OnModeChanged);
            //
            // gauge9
            //
            gauge9.Editable = ConstantTable.ValueLookup(57916) != 0;
            InstanceHolder114.Call(gauge9, Holder091.Invoke());
            QuartzRelay.Call(gauge9, (ImageLayout)ConstantTable.ValueLookup(57920));
            gauge9.DecimalPlaces = ConstantTable.ValueLookup(57924);
            gauge9.Caption = Strings.GetString(50873);
            gauge9.CaptionColor = ServiceHolder100.Invoke();
            gauge9.BorderColor = SingletonHolder024.Invoke();
            QuartzCompass.Call(gauge9, new Point(ConstantTable.ValueLookup(57928), ConstantTable.ValueLookup(57932)));
            EmberEmitter.Call(gauge9, Strings.GetString(50904));
            gauge9.Increment = ConstantTable.LabelLookup(57936);
            gauge9.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(57944);
            gauge9.ShowButtons = ConstantTable.ValueLookup(57948) != 0;
            UmberRelay.Call(gauge9, new Size(ConstantTable.ValueLookup(57952), ConstantTable.ValueLookup(57956)));
            InstanceHolder60.Call(gauge9, ConstantTable.ValueLookup(57960));
            gauge9.Unit = Strings.GetString(17857);
            gauge9.ValueColor = ServiceHolder100.Invoke();
            gauge9.ShowUnit = ConstantTable.ValueLookup(57964) != 0;
            gauge9.Value = ConstantTable.LabelLookup(57968);
            gauge9.DisplayText = Strings.GetString(48402);
            gauge9.ValueChanged += new EventHandler(OnValueChanged);
            //
            // gauge10
            //
            gauge10.Editable = ConstantTable.ValueLookup(57976) != 0;
            InstanceHolder114.Call(gauge10, Holder091.Invoke());
            QuartzRelay.Call(gauge10, (ImageLayout)ConstantTable.ValueLookup(57980));
            gauge10.DecimalPlaces = ConstantTable.ValueLookup(57984);
            gauge10.Caption = Strings.GetString(50935);
            gauge10.CaptionColor = ServiceHolder100.Invoke();
            gauge10.BorderColor = SingletonHolder024.Invoke();
            QuartzCompass.Call(gauge10, new Point(ConstantTable.ValueLookup(57988), ConstantTable.ValueLookup(57992)));
            EmberEmitter.Call(gauge10, Strings.GetString(50968));
            gauge10.Increment = ConstantTable.LabelLookup(57996);
            gauge10.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(58004);
            gauge10.ShowButtons = ConstantTable.ValueLookup(58008) != 0;
            UmberRelay.Call(gauge10, new Size(ConstantTable.ValueLookup(58012), ConstantTable.ValueLookup(58016)));
            InstanceHolder60.Call(gauge10, ConstantTable.ValueLookup(58020));
            gauge10.Unit = Strings.GetString(17857);
            gauge10.ValueColor = ServiceHolder100.Invoke();
            gauge10.ShowUnit = ConstantTable.ValueLookup(58024) != 0;
            gauge10.Value = ConstantTable.LabelLookup(58028);
            gauge10.DisplayText = Strings.GetString(48402);
            gauge10.ValueChanged += new EventHandler(OnValueChanged);
            //
            // gauge11
            //
            gauge11.Editable = ConstantTable.ValueLookup(58036) != 0;
            InstanceHolder114.Call(gauge11, Holder091.Invoke());
            QuartzRelay.Call(gauge11, (ImageLayout)ConstantTable.ValueLookup(58040));
            gauge11.DecimalPlaces = ConstantTable.ValueLookup(58044);
            gauge11.Caption = Strings.GetString(50999);
            gauge11.CaptionColor = ServiceHolder100.Invoke();
            gauge11.BorderColor = SingletonHolder024.Invoke();
            QuartzCompass.Call(gauge11, new Point(ConstantTable.ValueLookup(58048), ConstantTable.ValueLookup(58052)));
            EmberEmitter.Call(gauge11, Strings.GetString(51032));
            gauge11.Increment = ConstantTable.LabelLookup(58056);
            gauge11.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(58064);
            gauge11.ShowButtons = ConstantTable.ValueLookup(58068) != 0;
            UmberRelay.Call(gauge11, new Size(ConstantTable.ValueLookup(58072), ConstantTable.ValueLookup(58076)));
            InstanceHolder60.Call(gauge11, ConstantTable.ValueLookup(58080));
            gauge11.Unit = Strings.GetString(17857);
            gauge11.ValueColor = ServiceHolder100.Invoke();
            gauge11.ShowUnit = ConstantTable.ValueLookup(58084) != 0;
            gauge11.Value = ConstantTable.LabelLookup(58088);
            gauge11.DisplayText = Strings.GetString(48259);
            gauge11.ValueChanged += new EventHandler(OnValueChanged);
            //
            // gauge12
            //
            gauge12.Editable = ConstantTable.ValueLookup(58096) != 0;
            InstanceHolder114.Call(gauge12, Holder091.Invoke());
            QuartzRelay.Call(gauge12, (ImageLayout)ConstantTable.ValueLookup(58100));
            gauge12.DecimalPlaces = ConstantTable.ValueLookup(58104);
            gauge12.Caption = Strings.GetString(51051);
            gauge12.CaptionColor = ServiceHolder100.Invoke();
            gauge12.BorderColor = SingletonHolder024.Invoke();
            QuartzCompass.Call(gauge12, new Point(ConstantTable.ValueLookup(58108), ConstantTable.ValueLookup(58112)));
            EmberEmitter.Call(gauge12, Strings.GetString(51086));
            gauge12.Increment = ConstantTable.LabelLookup(58116);
            gauge12.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(58124);
            gauge12.ShowButtons = ConstantTable.ValueLookup(58128) != 0;
            UmberRelay.Call(gauge12, new Size(ConstantTable.ValueLookup(58132), ConstantTable.ValueLookup(58136)));
            InstanceHolder60.Call(gauge12, ConstantTable.ValueLookup(58140));
            gauge12.Unit = Strings.GetString(17857);
            gauge12.ValueColor = ServiceHolder100.Invoke();
            gauge12.ShowUnit = ConstantTable.ValueLookup(58144) != 0;
            gauge12.Value = ConstantTable.LabelLookup(58148);
            gauge12.DisplayText = Strings.GetString(48259);
            //
            // gauge13
            //
            gauge13.Editable = ConstantTable.ValueLookup(58156) != 0;
            InstanceHolder114.Call(gauge13, Holder091.Invoke());
            QuartzRelay.Call(gauge13, (ImageLayout)ConstantTable.ValueLookup(58160));
            gauge13.DecimalPlaces = ConstantTable.ValueLookup(58164);
            gauge13.Caption = Strings.GetString(51125);
            gauge13.CaptionColor = ServiceHolder100.Invoke();
            gauge13.BorderColor = SingletonHolder024.Invoke();
            QuartzCompass.Call(gauge13, new Point(ConstantTable.ValueLookup(58168), ConstantTable.ValueLookup(58172)));
            EmberEmitter.Call(gauge13, Strings.GetString(51176));
            gauge13.Increment = ConstantTable.LabelLookup(58176);
            gauge13.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(58184);
            gauge13.ShowButtons = ConstantTable.ValueLookup(58188) != 0;
            UmberRelay.Call(gauge13, new Size(ConstantTable.ValueLookup(58192), ConstantTable.ValueLookup(58196)));
            InstanceHolder60.Call(gauge13, ConstantTable.ValueLookup(58200));
            gauge13.Unit = Strings.GetString(17857);
            gauge13.ValueColor = ServiceHolder100.Invoke();
            gauge13.ShowUnit = ConstantTable.ValueLookup(58204) != 0;
            gauge13.Value = ConstantTable.LabelLookup(58208);
            gauge13.DisplayText = Strings.GetString(48485);
            //
            // listSelector
            //
            InstanceHolder114.Call(listSelector, Holder091.Invoke());
            QuartzRelay.Call(listSelector, (ImageLayout)ConstantTable.ValueLookup(58216));
            listSelector.Caption = Strings.GetString(51231);
            listSelector.CaptionColor = ServiceHolder100.Invoke();
            listSelector.BorderColor = SingletonHolder024.Invoke();
            QuartzCompass.Call(listSelector, new Point(ConstantTable.ValueLookup(58220), ConstantTable.ValueLookup(58224)));
            EmberEmitter.Call(listSelector, Strings.GetString(51270));
            listSelector.Style = (ListSelector.SelectorStyle)ConstantTable.ValueLookup(58228);
            listSelector.AllowCustom = ConstantTable.ValueLookup(58232) != 0;
            listSelector.SelectedIndex = ConstantTable.ValueLookup(58236);
            UmberRelay.Call(listSelector, new Size(ConstantTable.ValueLookup(58240), ConstantTable.ValueLookup(58244)));
            InstanceHolder60.Call(listSelector, ConstantTable.ValueLookup(58248));
            listSelector.CustomText = "";
            listSelector.ValueForeColor = ServiceHolder100.Invoke();
            string[] selectorItems = new string[ConstantTable.ValueLookup(58252)];
            selectorItems[ConstantTable.ValueLookup(58256)] = Strings.GetString(1176);
            selectorItems[ConstantTable.ValueLookup(58260)] = Strings.GetString(51303);
            selectorItems[ConstantTable.ValueLookup(58264)] = Strings.GetString(51308);
            selectorItems[ConstantTable.ValueLookup(58268)] = Strings.GetString(51313);
            selectorItems[ConstantTable.ValueLookup(58272)] = Strings.GetString(51318);
            selectorItems[ConstantTable.ValueLookup(58276)] = Strings.GetString(51323);
            selectorItems[ConstantTable.ValueLookup(58280)] = Strings.GetString(51332);
            selectorItems[ConstantTable.ValueLookup(58284)] = Strings.GetString(51337);
            listSelector.Items = selectorItems;
            //
            // ChartForm2
            //
            InstanceHolder112.Invoke(this, new SizeF(ConstantTable.FloatLookup(58288), ConstantTable.FloatLookup(58292)));
            SingletonHolder065.Invoke(this, (AutoScaleMode)ConstantTable.ValueLookup(58296));
            InstanceHolder114.Call(this, SingletonHolder1282.Invoke());
            InstanceHolder123.Call(NobleMarker.Invoke(this), listSelector);
            InstanceHolder123.Call(NobleMarker.Invoke(this), gauge12);
            InstanceHolder123.Call(NobleMarker.Invoke(this), gauge13);
            InstanceHolder123.Call(NobleMarker.Invoke(this), gauge11);
            InstanceHolder123.Call(NobleMarker.Invoke(this), gauge10);
            InstanceHolder123.Call(NobleMarker.Invoke(this), gauge9);
            InstanceHolder123.Call(NobleMarker.Invoke(this), comboMode);
            InstanceHolder123.Call(NobleMarker.Invoke(this), gauge7);
            InstanceHolder123.Call(NobleMarker.Invoke(this), gauge8);
            InstanceHolder123.Call(NobleMarker.Invoke(this), gauge6);
            InstanceHolder123.Call(NobleMarker.Invoke(this), gauge5);
            InstanceHolder123.Call(NobleMarker.Invoke(this), gauge4);
            InstanceHolder123.Call(NobleMarker.Invoke(this), gauge3);
            InstanceHolder123.Call(NobleMarker.Invoke(this), gauge2);
            InstanceHolder123.Call(NobleMarker.Invoke(this), gauge1);
            EmberEmitter.Invoke(this, Strings.GetString(51344));
            UmberRelay.Invoke(this, new Size(ConstantTable.ValueLookup(58300), ConstantTable.ValueLookup(58304)));
            SingletonHolder1192.Invoke(this, ConstantTable.ValueLookup(58308) != 0);
        }

        #endregion
    }
}
