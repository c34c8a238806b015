/*
 * Edits a shared UserSettings snapshot through a WinForms form of gauges, combo boxes and list
 * selectors, and registers toolbar buttons that reload, reset or save it. On load, the static
 * currentState is cloned from AppSettings2.Instance.Configuration when AppFlags.IsReady.
 * LoadFromSettings pushes it into the controls, and StoreToSettings reads it back; SaveSettings
 * then copies it into the configuration. Control events set isDirty and call RefreshView, which
 * recomputes which controls are enabled from designMode and the mode and level selections, then
 * sets the state of three toolbar buttons. The isLoading flag brackets the load so the value, mode
 * and level handlers skip while controls are filled in code.
 */
namespace App
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;

    public sealed partial class SettingsForm : BaseForm
    {
        /// <summary>
        /// Static, so the snapshot outlives a single form instance and is exposed through
        /// CurrentState. It is replaced on load (when AppFlags.IsReady) and in ReloadSettings, and
        /// it must be non-null before InitializeControls or the save and reset paths run.
        /// </summary>
        private static UserSettings currentState;
        /// <summary>
        /// Drives the toolbar button states in RefreshView. Value, mode, level and language changes
        /// set it, ReloadSettings sets it, and the load derives it from AppSettings2.HasChanges.
        /// </summary>
        private bool isDirty;
        /// <summary>
        /// Mirrors StoreRefresher.CookieStore.Enabled and is re-read on every RefreshView. Many
        /// controls stay editable only while it is true.
        /// </summary>
        private bool designMode;
        /// <summary>
        /// Parallel to optionCodes and to the entries of modeComboBox: the same combo index is used
        /// to read both arrays, so they must be filled in that order and be at least as long as the
        /// combo list.
        /// </summary>
        private string[] optionKeys;
        private int[] optionCodes;
        private int selectedOption;
        /// <summary>
        /// Checked by Control_ValueChanged and by the mode and level handlers so that values set in
        /// code during SettingsForm_Load are not counted as user edits.
        /// </summary>
        private bool isLoading;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ComboBox modeComboBox;
        private GaugeControl gauge1;
        private GaugeControl gauge2;
        private GaugeControl gauge3;
        private GaugeControl gauge4;
        private GaugeControl gauge5;
        private GaugeControl gauge6;
        private GaugeControl gauge7;
        private GaugeControl gauge8;
        private System.Windows.Forms.Label codeLabel;
        private System.Windows.Forms.ComboBox levelComboBox;
        private GaugeControl gauge9;
        private GaugeControl gauge10;
        private GaugeControl gauge11;
        private System.Windows.Forms.ComboBox unitComboBox;
        private GaugeControl gauge12;
        private GaugeControl gauge13;
        private ListSelector countSelector;
        private ListSelector marginSelector;
        private ListSelector languageSelector;

        /// <summary>
        /// Read-only view of the static snapshot, so other code can see the values being edited
        /// before they are saved.
        /// </summary>
        public static UserSettings CurrentState => currentState;
        
        /// <summary>
        /// Sets each gauge's ValueRange from the limits of a fresh ChartSource, converting each
        /// minimum and maximum to the unit kind that StoreToSettings later uses for the same gauge.
        /// It also fills the unit combo with two translated entries and points
        /// languageSelector.Items at AppSettings.languageCodes; LoadFromSettings relies on that
        /// shared array when it matches languages by index.
        /// </summary>
        private void InitializeRanges()
        {
            ChartSource source = new ChartSource();
            
            this.gauge1.ValueRange = new Range<double>(InstanceHolder142.Call(((ChartDataSet)source).Limits.PrimaryColumn.Minimum.ConvertTo((ColumnInfo.Mode)ConstantTable.ValueLookup(58324))), InstanceHolder142.Call(((ChartDataSet)source).Limits.PrimaryColumn.Maximum.ConvertTo((ColumnInfo.Mode)ConstantTable.ValueLookup(58328))));
            this.gauge2.ValueRange = new Range<double>(InstanceHolder142.Call(((ChartDataSet)source).Limits.SecondaryColumn.Minimum.ConvertTo((ColumnInfo.Mode)ConstantTable.ValueLookup(58332))), InstanceHolder142.Call(((ChartDataSet)source).Limits.SecondaryColumn.Maximum.ConvertTo((ColumnInfo.Mode)ConstantTable.ValueLookup(58336))));
            this.gauge3.ValueRange = new Range<double>(InstanceHolder142.Call(((ChartDataSet)source).Limits.PrimaryQuantity.Minimum.ConvertTo((Quantity.ConditionKind)ConstantTable.ValueLookup(58340))), InstanceHolder142.Call(((ChartDataSet)source).Limits.PrimaryQuantity.Maximum.ConvertTo((Quantity.ConditionKind)ConstantTable.ValueLookup(58344))));
            this.gauge9.ValueRange = new Range<double>(InstanceHolder142.Call(((ChartDataSet)source).Limits.PrimaryColumn.Minimum.ConvertTo((ColumnInfo.Mode)ConstantTable.ValueLookup(58348))), InstanceHolder142.Call(((ChartDataSet)source).Limits.PrimaryColumn.Maximum.ConvertTo((ColumnInfo.Mode)ConstantTable.ValueLookup(58352))));
            this.gauge10.ValueRange = new Range<double>(InstanceHolder142.Call(((ChartDataSet)source).Limits.SecondaryColumn.Minimum.ConvertTo((ColumnInfo.Mode)ConstantTable.ValueLookup(58356))), InstanceHolder142.Call(((ChartDataSet)source).Limits.SecondaryColumn.Maximum.ConvertTo((ColumnInfo.Mode)ConstantTable.ValueLookup(58360))));
            this.gauge11.ValueRange = new Range<double>(InstanceHolder142.Call(((ChartDataSet)source).Limits.PrimaryQuantity.Minimum.ConvertTo((Quantity.ConditionKind)ConstantTable.ValueLookup(58364))), InstanceHolder142.Call(((ChartDataSet)source).Limits.PrimaryQuantity.Maximum.ConvertTo((Quantity.ConditionKind)ConstantTable.ValueLookup(58368))));
            this.gauge4.ValueRange = new Range<double>(InstanceHolder142.Call(((ChartDataSet)source).Limits.PrimaryMargin.Minimum.ConvertTo((MarginValue.Unit)ConstantTable.ValueLookup(58372))), InstanceHolder142.Call(((ChartDataSet)source).Limits.PrimaryMargin.Maximum.ConvertTo((MarginValue.Unit)ConstantTable.ValueLookup(58376))));
            this.gauge5.ValueRange = new Range<double>(InstanceHolder142.Call(((ChartDataSet)source).Limits.TertiaryColumn.Minimum.ConvertTo((ColumnInfo.Mode)ConstantTable.ValueLookup(58380))), InstanceHolder142.Call(((ChartDataSet)source).Limits.TertiaryColumn.Maximum.ConvertTo((ColumnInfo.Mode)ConstantTable.ValueLookup(58384))));
            this.gauge6.ValueRange = new Range<double>(InstanceHolder142.Call(((ChartDataSet)source).Limits.SecondaryQuantity.Minimum.ConvertTo((Quantity.ConditionKind)ConstantTable.ValueLookup(58388))), InstanceHolder142.Call(((ChartDataSet)source).Limits.SecondaryQuantity.Maximum.ConvertTo((Quantity.ConditionKind)ConstantTable.ValueLookup(58392))));
            // gauge7's bounds are passed to Range directly, without InstanceHolder142.Call, unlike
            // the other gauges. gauge8 receives no range in this method.
            this.gauge7.ValueRange = new Range<double>(((ChartDataSet)source).Limits.TertiaryQuantity.Minimum.ConvertTo((Quantity.ConditionKind)ConstantTable.ValueLookup(58396)), ((ChartDataSet)source).Limits.TertiaryQuantity.Maximum.ConvertTo((Quantity.ConditionKind)ConstantTable.ValueLookup(58400)));
            this.gauge12.ValueRange = new Range<double>(InstanceHolder142.Call(((ChartDataSet)source).Limits.PrimaryMargin.Minimum.ConvertTo((MarginValue.Unit)ConstantTable.ValueLookup(58404))), InstanceHolder142.Call(((ChartDataSet)source).Limits.PrimaryMargin.Maximum.ConvertTo((MarginValue.Unit)ConstantTable.ValueLookup(58408))));
            this.gauge13.ValueRange = new Range<double>(InstanceHolder142.Call(((ChartDataSet)source).Limits.TertiaryColumn.Minimum.ConvertTo((ColumnInfo.Mode)ConstantTable.ValueLookup(58412))), InstanceHolder142.Call(((ChartDataSet)source).Limits.TertiaryColumn.Maximum.ConvertTo((ColumnInfo.Mode)ConstantTable.ValueLookup(58416))));
            LumenCompass.Invoke(PewterVault.Invoke(this.unitComboBox), Localizer.Translate(Strings.GetString(51423)));
            LumenCompass.Invoke(PewterVault.Invoke(this.unitComboBox), Localizer.Translate(Strings.GetString(51462)));
            
            // Assigns the same array that LoadFromSettings iterates by length, so
            // languageSelector.Items[j] and AppSettings.languageCodes[j] refer to the same entry.
            this.languageSelector.Items = AppSettings.languageCodes;
        }

        /// <summary>
        /// The flag set at the start and again at the end brackets the whole load; the setup only
        /// happens when SingletonHolder048.Call(this) is true. The order matters: buttons are
        /// registered before RefreshView sets their states, and currentState must exist before
        /// FillLevelItems and InitializeControls read it.
        /// </summary>
        private void SettingsForm_Load(object sender, EventArgs e)
        {
            this.isLoading = ConstantTable.ValueLookup(58420) != 0;
            if (SingletonHolder048.Call(this))
            {
                // Clears the toolbar first so each load registers exactly these five buttons with
                // their handlers, rather than adding to earlier ones.
                ChartLayout.ClearButtons();
                ChartLayout.AddButton(ConstantTable.ValueLookup(58424), ToolbarButtonPrev.Image, (ChartLayout.State)ConstantTable.ValueLookup(58428), new StatusHandler(this.GoPrevious));
                ChartLayout.AddButton(ConstantTable.ValueLookup(58432), ImageResources.Image, (ChartLayout.State)ConstantTable.ValueLookup(58436), new StatusHandler(this.ShowImages));
                ChartLayout.AddButton(ConstantTable.ValueLookup(58440), PlaceholderResources.Image, (ChartLayout.State)ConstantTable.ValueLookup(58444), new StatusHandler(this.ReloadSettings));
                ChartLayout.AddButton(ConstantTable.ValueLookup(58448), ResetResources.Image, (ChartLayout.State)ConstantTable.ValueLookup(58452), new StatusHandler(this.ResetView));
                ChartLayout.AddButton(ConstantTable.ValueLookup(58456), SaveResources.Image, (ChartLayout.State)ConstantTable.ValueLookup(58460), new StatusHandler(this.SaveSettings));
                
                this.designMode = StoreRefresher.CookieStore.Enabled;
                // Picks one of the two unit entries added in InitializeRanges according to the
                // static UserSettings.SharedFlag.
                this.unitComboBox.SelectedIndex = UserSettings.SharedFlag ? ConstantTable.ValueLookup(58468) : ConstantTable.ValueLookup(58464);
                PewterVault.Invoke(this.modeComboBox).Clear();
                // Rebuilds the mode list from optionKeys and selects the entry whose key matches
                // the stored ModeKey. If several keys match, the last one wins; if none match, the
                // selection stays as it was.
                for (int i = ConstantTable.ValueLookup(58472); i < this.optionKeys.Length; i += ConstantTable.ValueLookup(58476))
                {
                    LumenCompass.Invoke(PewterVault.Invoke(this.modeComboBox), Localizer.Translate(Holder080.Call(Strings.GetString(43568), this.optionKeys[i])));
                    if (XenonRelay.Call(ServiceHolder112.Invoke(((ChartHost)AppSettings2.Instance).Options.ModeKey), ServiceHolder112.Invoke(this.optionKeys[i])))
                    {
                        this.modeComboBox.SelectedIndex = i;
                    }
                }
                // When AppFlags.IsReady is false, the snapshot left by an earlier load is reused
                // unchanged.
                if (AppFlags.IsReady)
                {
                    currentState = AppSettings2.Instance.Configuration.Clone();
                }
                
                this.FillLevelItems();
                this.InitializeControls();
                // A pending change in AppSettings2 always marks the form dirty. An earlier dirty
                // flag carries over only when AppFlags.IsReady is false, that is, when the old
                // snapshot was kept instead of re-cloned.
                this.isDirty = AppSettings2.HasChanges || (this.isDirty && !AppFlags.IsReady);
                this.RefreshView();
            }
            this.isLoading = ConstantTable.ValueLookup(58480) != 0;
        }

        public override void RefreshState()
        {
            this.RefreshView();
        }
        
        /// <summary>
        /// Discards the edits by re-cloning the configuration, reloading it into the controls,
        /// setting the dirty flag from its constant and refreshing the buttons.
        /// </summary>
        private void ReloadSettings()
        {
            currentState = AppSettings2.Instance.Configuration.Clone();
            this.LoadFromSettings(currentState);
            this.isDirty = ConstantTable.ValueLookup(58496) != 0;
            this.RefreshView();
        }

        /// <summary>
        /// Sets the zoom mode and writes the control values into currentState, but does not copy
        /// them into the configuration before showing the other form.
        /// </summary>
        private void ResetView()
        {
            AppSettings2.CurrentZoomMode = (AppSettings2.ZoomMode)ConstantTable.ValueLookup(58500);
            this.StoreToSettings(currentState);
            AppFlags.ShowForm(Strings.GetString(50022));
        }

        /// <summary>
        /// Writes the controls into currentState first so the copy sent to
        /// AppSettings2.Instance.Configuration holds the latest edits; Modified then flags the
        /// configuration as changed.
        /// </summary>
        private void SaveSettings()
        {
            this.StoreToSettings(currentState);
            currentState.CopyTo(AppSettings2.Instance.Configuration);
            AppSettings2.Modified = true;
            AppFlags.ShowForm(Strings.GetString(49045));
        }
        
        /// <summary>
        /// Shared handler for every gauge, the count selector and (once LoadFromSettings has
        /// re-attached it) the margin selector.
        /// </summary>
        private void Control_ValueChanged(object sender, EventArgs e)
        {
            if (!this.isLoading)
            {
                this.isDirty = ConstantTable.ValueLookup(58512) != 0;
                this.RefreshView();
            }
        }
        
        /// <summary>
        /// Copies every stored value into its control. Each gauge's text is formatted with that
        /// gauge's own DecimalPlaces; gauge7 and gauge8 use FormatShort instead of ToText.
        /// </summary>
        private void LoadFromSettings(UserSettings settings)
        {
            this.gauge1.DisplayText = settings.Column1.ToText(this.gauge1.DecimalPlaces);
            this.gauge2.DisplayText = settings.Column2.ToText(this.gauge2.DecimalPlaces);
            this.gauge3.DisplayText = settings.Quantity1.ToText(this.gauge3.DecimalPlaces);
            this.gauge9.DisplayText = settings.Column3.ToText(this.gauge9.DecimalPlaces);
            this.gauge10.DisplayText = settings.Column4.ToText(this.gauge10.DecimalPlaces);
            this.gauge11.DisplayText = settings.Quantity2.ToText(this.gauge11.DecimalPlaces);
            this.gauge4.DisplayText = settings.Margin2.ToText(this.gauge4.DecimalPlaces);
            this.gauge5.DisplayText = settings.Column5.ToText(this.gauge5.DecimalPlaces);
            this.gauge6.DisplayText = settings.Quantity3.ToText(this.gauge6.DecimalPlaces);
            this.gauge7.DisplayText = settings.Quantity4.FormatShort(this.gauge7.DecimalPlaces);
            this.gauge8.DisplayText = settings.Quantity5.FormatShort(this.gauge8.DecimalPlaces);
            this.gauge13.DisplayText = settings.Column6.ToText(this.gauge13.DecimalPlaces);
            this.gauge12.DisplayText = settings.Margin3.ToText(this.gauge12.DecimalPlaces);
            // The handler is detached while the index is set in code so that the change does not
            // mark the form dirty. Because removing a delegate that is not attached does nothing,
            // the -= then += pair leaves exactly one subscription.
            this.countSelector.SelectedIndexChanged -= new EventHandler(this.Control_ValueChanged);
            this.countSelector.SelectedIndex = (int)UserSettings.SharedCount;
            this.countSelector.SelectedIndexChanged += new EventHandler(this.Control_ValueChanged);
            this.marginSelector.SelectedIndexChanged -= new EventHandler(this.Control_ValueChanged);
            double value = ConstantTable.LabelLookup(58516);
            // Each margin entry that parses as a number is compared with settings.Margin1 as a
            // MarginValue; entries that do not parse are skipped. A match selects that entry, and
            // with no match the previous index stays. CustomText is rewritten on every pass with
            // the stored value.
            for (int i = ConstantTable.ValueLookup(58524); i < this.marginSelector.Items.Length; i += ConstantTable.ValueLookup(58532))
            {
                if (double.TryParse(this.marginSelector.Items[i], out value))
                {
                    if (MarginValue.IsSame(settings.Margin1, new MarginValue(value, (MarginValue.Unit)ConstantTable.ValueLookup(58528))))
                    {
                        this.marginSelector.SelectedIndex = i;
                    }
                }
                this.marginSelector.CustomText = settings.Margin1.Value.ToString();
            }
            // The first load is where marginSelector gets its change handler; InitializeComponent
            // does not attach one.
            this.marginSelector.SelectedIndexChanged += new EventHandler(this.Control_ValueChanged);
            // The language handler stays attached here, so any change event the selector raises
            // reaches LanguageSelector_SelectedIndexChanged, which does not check isLoading.
            for (int j = ConstantTable.ValueLookup(58536); j < AppSettings.languageCodes.Length; j += ConstantTable.ValueLookup(58540))
            {
                if (XenonRelay.Call(this.languageSelector.Items[j], settings.Language))
                {
                    this.languageSelector.SelectedIndex = j;
                }
            }
            
            this.FillLevelItems();
        }

        /// <summary>
        /// Reads the controls back into the given settings. The selected margin entry is parsed,
        /// and if parsing fails, double.TryParse leaves the value at 0. A valid margin selection is
        /// required, because SelectedIndex is used directly as an array index.
        /// </summary>
        private void StoreToSettings(UserSettings settings)
        {
            double value = ConstantTable.LabelLookup(58544);
            double.TryParse(this.marginSelector.Items[this.marginSelector.SelectedIndex], out value);
            settings.Margin1 = new MarginValue(value, (MarginValue.Unit)ConstantTable.ValueLookup(58552));
            settings.Column1 = new ColumnInfo(this.gauge1.Value, (ColumnInfo.Mode)ConstantTable.ValueLookup(58556));
            settings.Column2 = new ColumnInfo(this.gauge2.Value, (ColumnInfo.Mode)ConstantTable.ValueLookup(58560));
            settings.Quantity1 = new Quantity(this.gauge3.Value, (Quantity.ConditionKind)ConstantTable.ValueLookup(58564));
            settings.Column3 = new ColumnInfo(this.gauge9.Value, (ColumnInfo.Mode)ConstantTable.ValueLookup(58568));
            settings.Column4 = new ColumnInfo(this.gauge10.Value, (ColumnInfo.Mode)ConstantTable.ValueLookup(58572));
            settings.Quantity2 = new Quantity(this.gauge11.Value, (Quantity.ConditionKind)ConstantTable.ValueLookup(58576));
            settings.Margin2 = new MarginValue(this.gauge4.Value, (MarginValue.Unit)ConstantTable.ValueLookup(58580));
            settings.Column5 = new ColumnInfo(this.gauge5.Value, (ColumnInfo.Mode)ConstantTable.ValueLookup(58584));
            settings.Quantity3 = new Quantity(this.gauge6.Value, (Quantity.ConditionKind)ConstantTable.ValueLookup(58588));
            settings.Quantity4 = new Quantity(this.gauge7.Value, (Quantity.ConditionKind)ConstantTable.ValueLookup(58592));
            settings.Quantity5 = new Quantity(this.gauge8.Value, (Quantity.ConditionKind)ConstantTable.ValueLookup(58596));
            settings.Column6 = new ColumnInfo(this.gauge13.Value, (ColumnInfo.Mode)ConstantTable.ValueLookup(58600));
            settings.Margin3 = new MarginValue(this.gauge12.Value, (MarginValue.Unit)ConstantTable.ValueLookup(58604));
            // The unsigned cast makes an unselected combo (index -1, which becomes 4294967295)
            // compare greater than any small constant, so no selection counts as true here.
            settings.Flag1 = (uint)Holder109.Invoke(this.levelComboBox) > (uint)ConstantTable.ValueLookup(58608);
            settings.Flag2 = Holder109.Invoke(this.levelComboBox) == ConstantTable.ValueLookup(58612);
            // The count is stored in a static on UserSettings, not in the given instance, and
            // LoadFromSettings reads it back from there.
            UserSettings.SharedCount = (uint)this.countSelector.SelectedIndex;
        }

        /// <summary>
        /// Loads currentState into the controls, shows the code for the selected mode, and then
        /// immediately stores the controls back, so the snapshot holds the values exactly as the
        /// gauges and selectors represent them.
        /// </summary>
        private void InitializeControls()
        {
            this.LoadFromSettings(currentState);
            this.selectedOption = Holder109.Invoke(this.modeComboBox);
            SableBeacon.Invoke(this.codeLabel, SingletonHolder1362.Call(ref this.optionCodes[this.selectedOption]));
            this.StoreToSettings(currentState);
            this.RefreshView();
        }
        
        /// <summary>
        /// Disabling always applies one fixed style. Enabling keeps the current style unless it
        /// equals one particular style, which is then replaced, so a disabled style is not left on
        /// a re-enabled gauge.
        /// </summary>
        private void SetEnabled(GaugeControl control, bool enabled)
        {
            if (!enabled)
            {
                control.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(58616);
                return;
            }
            control.Style = (int)control.Style != ConstantTable.ValueLookup(58620) ? control.Style : (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(58624);
        }

        /// <summary>
        /// Same rule as the gauge overload, applied to list selectors.
        /// </summary>
        private void SetEnabled(ListSelector control, bool enabled)
        {
            if (!enabled)
            {
                control.Style = (ListSelector.SelectorStyle)ConstantTable.ValueLookup(58628);
                return;
            }
            control.Style = (int)control.Style != ConstantTable.ValueLookup(58632) ? control.Style : (ListSelector.SelectorStyle)ConstantTable.ValueLookup(58636);
        }

        /// <summary>
        /// Each gauge's enabled state depends on designMode and on the selected mode index. When
        /// designMode is false, a per-gauge constant decides instead. The gauge1 to gauge3 lines
        /// compare the mode test once more against a constant, which can invert it.
        /// </summary>
        private void UpdateEnabledStates()
        {
            SingletonHolder63.Invoke(this.modeComboBox, this.designMode);
            this.SetEnabled(this.marginSelector, this.designMode);
            
            this.SetEnabled(this.gauge1, (this.designMode ? ((Holder109.Invoke(this.modeComboBox) == ConstantTable.ValueLookup(58640) ? 1 : 0) == ConstantTable.ValueLookup(58644) ? 1 : 0) : ConstantTable.ValueLookup(58648)) != 0);
            this.SetEnabled(this.gauge2, (this.designMode ? ((Holder109.Invoke(this.modeComboBox) == ConstantTable.ValueLookup(58652) ? 1 : 0) == ConstantTable.ValueLookup(58656) ? 1 : 0) : ConstantTable.ValueLookup(58660)) != 0);
            this.SetEnabled(this.gauge3, (this.designMode ? ((Holder109.Invoke(this.modeComboBox) == ConstantTable.ValueLookup(58664) ? 1 : 0) == ConstantTable.ValueLookup(58668) ? 1 : 0) : ConstantTable.ValueLookup(58672)) != 0);
            this.SetEnabled(this.gauge9, (this.designMode ? (Holder109.Invoke(this.modeComboBox) == ConstantTable.ValueLookup(58676) ? 1 : 0) : ConstantTable.ValueLookup(58680)) != 0);
            this.SetEnabled(this.gauge10, (this.designMode ? (Holder109.Invoke(this.modeComboBox) == ConstantTable.ValueLookup(58684) ? 1 : 0) : ConstantTable.ValueLookup(58688)) != 0);
            this.SetEnabled(this.gauge11, (this.designMode ? (Holder109.Invoke(this.modeComboBox) == ConstantTable.ValueLookup(58692) ? 1 : 0) : ConstantTable.ValueLookup(58696)) != 0);
            this.SetEnabled(this.gauge4, (this.designMode ? (Holder109.Invoke(this.modeComboBox) == ConstantTable.ValueLookup(58700) ? 1 : 0) : ConstantTable.ValueLookup(58704)) != 0);
            this.SetEnabled(this.gauge5, (this.designMode ? (Holder109.Invoke(this.modeComboBox) == ConstantTable.ValueLookup(58708) ? 1 : 0) : ConstantTable.ValueLookup(58712)) != 0);
            this.SetEnabled(this.gauge6, (this.designMode ? (Holder109.Invoke(this.modeComboBox) == ConstantTable.ValueLookup(58716) ? 1 : 0) : ConstantTable.ValueLookup(58720)) != 0);
            SingletonHolder63.Invoke(this.levelComboBox, (this.designMode ? (Holder109.Invoke(this.modeComboBox) == ConstantTable.ValueLookup(58724) ? 1 : 0) : ConstantTable.ValueLookup(58728)) != 0);
            
            // gauge7, gauge8, gauge12 and gauge13 also depend on the level combo, but only when
            // designMode holds and a specific mode is selected; otherwise their constant decides.
            this.SetEnabled(this.gauge7, (this.designMode && Holder109.Invoke(this.modeComboBox) == ConstantTable.ValueLookup(58732) ? (Holder109.Invoke(this.levelComboBox) == ConstantTable.ValueLookup(58736) ? 1 : 0) : ConstantTable.ValueLookup(58740)) != 0);
            this.SetEnabled(this.gauge8, (this.designMode && Holder109.Invoke(this.modeComboBox) == ConstantTable.ValueLookup(58744) ? (Holder109.Invoke(this.levelComboBox) == ConstantTable.ValueLookup(58748) ? 1 : 0) : ConstantTable.ValueLookup(58752)) != 0);
            
            this.SetEnabled(this.gauge12, (this.designMode && Holder109.Invoke(this.modeComboBox) == ConstantTable.ValueLookup(58756) ? (Holder109.Invoke(this.levelComboBox) == ConstantTable.ValueLookup(58760) ? 1 : 0) : ConstantTable.ValueLookup(58764)) != 0);
            this.SetEnabled(this.gauge13, (this.designMode && Holder109.Invoke(this.modeComboBox) == ConstantTable.ValueLookup(58768) ? (Holder109.Invoke(this.levelComboBox) == ConstantTable.ValueLookup(58772) ? 1 : 0) : ConstantTable.ValueLookup(58776)) != 0);
        }
        
        /// <summary>
        /// Re-reads designMode every time, so a change to StoreRefresher.CookieStore.Enabled takes
        /// effect at the next refresh without reopening the form.
        /// </summary>
        private void RefreshView()
        {
            this.designMode = StoreRefresher.CookieStore.Enabled;
            this.UpdateEnabledStates();
            // The dirty and clean branches set the same three toolbar slots, each to a different
            // state.
            if (this.isDirty)
            {
                ChartLayout.SetButtonState(ConstantTable.ValueLookup(58780), (ChartLayout.State)ConstantTable.ValueLookup(58784));
                ChartLayout.SetButtonState(ConstantTable.ValueLookup(58788), (ChartLayout.State)ConstantTable.ValueLookup(58792));
                ChartLayout.SetButtonState(ConstantTable.ValueLookup(58796), (ChartLayout.State)ConstantTable.ValueLookup(58800));
            }
            else
            {
                ChartLayout.SetButtonState(ConstantTable.ValueLookup(58804), (ChartLayout.State)ConstantTable.ValueLookup(58808));
                ChartLayout.SetButtonState(ConstantTable.ValueLookup(58812), (ChartLayout.State)ConstantTable.ValueLookup(58816));
                ChartLayout.SetButtonState(ConstantTable.ValueLookup(58820), (ChartLayout.State)ConstantTable.ValueLookup(58824));
            }
        }
        /// <summary>
        /// Does nothing while currentState is null. The list is cleared and refilled, so the
        /// following SelectedIndex assignment changes the index from -1. A WinForms ComboBox then
        /// raises SelectedIndexChanged, which marks the form dirty unless isLoading is set.
        /// </summary>
        private void FillLevelItems()
        {
            if (currentState != null)
            {
                int index = ConstantTable.ValueLookup(58828);
                PewterVault.Invoke(this.levelComboBox).Clear();
                // For one mode, three levels are offered and the starting index comes from the
                // stored flags: Flag1 picks one index, and Flag2 overrides it when both are set.
                // Any other mode gets a single placeholder entry.
                if (Holder109.Invoke(this.modeComboBox) == ConstantTable.ValueLookup(58832))
                {
                    LumenCompass.Invoke(PewterVault.Invoke(this.levelComboBox), Localizer.Translate(Strings.GetString(18746)));
                    LumenCompass.Invoke(PewterVault.Invoke(this.levelComboBox), Localizer.Translate(Strings.GetString(50226)));
                    LumenCompass.Invoke(PewterVault.Invoke(this.levelComboBox), Localizer.Translate(Strings.GetString(50283)));
                    if (currentState.Flag1)
                    {
                        index = ConstantTable.ValueLookup(58836);
                        if (currentState.Flag2)
                        {
                            index = ConstantTable.ValueLookup(58840);
                        }
                    }
                }
                else
                {
                    LumenCompass.Invoke(PewterVault.Invoke(this.levelComboBox), Localizer.Translate(""));
                }
                this.levelComboBox.SelectedIndex = index;
            }
        }
        
        /// <summary>
        /// The mode key is written to the shared options at once, before any save, and the level
        /// list is rebuilt because its entries depend on the mode.
        /// </summary>
        private void ModeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.isLoading)
            {
                SableBeacon.Invoke(this.codeLabel, SingletonHolder1362.Call(ref this.optionCodes[Holder109.Invoke(this.modeComboBox)]));
                ((ChartHost)AppSettings2.Instance).Options.ModeKey = this.optionKeys[Holder109.Invoke(this.modeComboBox)];
                this.FillLevelItems();
                this.isDirty = ConstantTable.ValueLookup(58844) != 0;
                this.RefreshView();
            }
        }
        
        private void LevelComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.isLoading)
            {
                this.isDirty = ConstantTable.ValueLookup(58848) != 0;
                this.RefreshView();
            }
        }
        
        /// <summary>
        /// Writes the language straight into currentState rather than waiting for StoreToSettings,
        /// and runs whether or not isLoading is set.
        /// </summary>
        private void LanguageSelector_SelectedIndexChanged(object sender, EventArgs e)
        {
            currentState.Language = this.languageSelector.Items[this.languageSelector.SelectedIndex];
            this.isDirty = ConstantTable.ValueLookup(58852) != 0;
            this.RefreshView();
        }
        
        /// <summary>
        /// Standard dispose pattern: the designer's component container is released only when
        /// disposing is true, and the base class is always disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    InstanceHolder106.Invoke(this.components);
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control, sets its font, position, size, tab order, captions and items, and
        /// attaches the change handlers; marginSelector is the one selector left without a handler
        /// here. The controls are then added to the form, which is laid out once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.modeComboBox = new ComboBox();
            this.codeLabel = HollowCursor.Call();
            this.levelComboBox = new ComboBox();
            this.unitComboBox = new ComboBox();
            this.gauge11 = new GaugeControl();
            this.gauge10 = new GaugeControl();
            this.gauge9 = new GaugeControl();
            this.gauge8 = new GaugeControl();
            this.gauge7 = new GaugeControl();
            this.gauge6 = new GaugeControl();
            this.gauge5 = new GaugeControl();
            this.gauge4 = new GaugeControl();
            this.gauge3 = new GaugeControl();
            this.gauge2 = new GaugeControl();
            this.gauge1 = new GaugeControl();
            this.gauge12 = new GaugeControl();
            this.gauge13 = new GaugeControl();
            this.countSelector = new ListSelector();
            this.marginSelector = new ListSelector();
            this.languageSelector = new ListSelector();
            SingletonHolder1202.Call(this);
            InstanceHolder114.Invoke(this.modeComboBox, SingletonHolder1282.Call());
            InstanceHolder22.Invoke(this.modeComboBox, HollowTicket.Call(Strings.GetString(8872), ConstantTable.FloatLookup(58856), (System.Drawing.FontStyle)ConstantTable.ValueLookup(58860), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(58864), (byte)ConstantTable.ValueLookup(58868)));
            SingletonHolder134.Invoke(this.modeComboBox, ServiceHolder100.Call());
            this.modeComboBox.FormattingEnabled = ConstantTable.ValueLookup(58872) != 0;
            QuartzCompass.Invoke(this.modeComboBox, new System.Drawing.Point(ConstantTable.ValueLookup(58876), ConstantTable.ValueLookup(58880)));
            EmberEmitter.Invoke(this.modeComboBox, Strings.GetString(51507));
            UmberRelay.Invoke(this.modeComboBox, new System.Drawing.Size(ConstantTable.ValueLookup(58884), ConstantTable.ValueLookup(58888)));
            InstanceHolder60.Invoke(this.modeComboBox, ConstantTable.ValueLookup(58892));
            this.modeComboBox.SelectedIndexChanged += new System.EventHandler(this.ModeComboBox_SelectedIndexChanged);
            
            this.codeLabel.AutoSize = ConstantTable.ValueLookup(58896) != 0;
            InstanceHolder22.Invoke(this.codeLabel, HollowTicket.Call(Strings.GetString(8872), ConstantTable.FloatLookup(58900), (System.Drawing.FontStyle)ConstantTable.ValueLookup(58904), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(58908), (byte)ConstantTable.ValueLookup(58912)));
            SingletonHolder134.Invoke(this.codeLabel, ServiceHolder100.Call());
            QuartzCompass.Invoke(this.codeLabel, new System.Drawing.Point(ConstantTable.ValueLookup(58916), ConstantTable.ValueLookup(58920)));
            EmberEmitter.Invoke(this.codeLabel, Strings.GetString(51534));
            UmberRelay.Invoke(this.codeLabel, new System.Drawing.Size(ConstantTable.ValueLookup(58924), ConstantTable.ValueLookup(58928)));
            InstanceHolder60.Invoke(this.codeLabel, ConstantTable.ValueLookup(58932));
            SableBeacon.Invoke(this.codeLabel, Strings.GetString(51551));
            
            InstanceHolder114.Invoke(this.levelComboBox, SingletonHolder1282.Call());
            InstanceHolder22.Invoke(this.levelComboBox, HollowTicket.Call(Strings.GetString(8872), ConstantTable.FloatLookup(58936), (System.Drawing.FontStyle)ConstantTable.ValueLookup(58940), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(58944), (byte)ConstantTable.ValueLookup(58948)));
            SingletonHolder134.Invoke(this.levelComboBox, ServiceHolder100.Call());
            this.levelComboBox.FormattingEnabled = ConstantTable.ValueLookup(58952) != 0;
            System.Windows.Forms.ComboBox.ObjectCollection levelItems = PewterVault.Invoke(this.levelComboBox);
            object[] levelEntries = new object[ConstantTable.ValueLookup(58956)];
            levelEntries[ConstantTable.ValueLookup(58960)] = Strings.GetString(18746);
            levelEntries[ConstantTable.ValueLookup(58964)] = Strings.GetString(51556);
            levelItems.AddRange(levelEntries);
            QuartzCompass.Invoke(this.levelComboBox, new System.Drawing.Point(ConstantTable.ValueLookup(58968), ConstantTable.ValueLookup(58972)));
            this.levelComboBox.MaxDropDownItems = ConstantTable.ValueLookup(58976);
            EmberEmitter.Invoke(this.levelComboBox, Strings.GetString(18804));
            UmberRelay.Invoke(this.levelComboBox, new System.Drawing.Size(ConstantTable.ValueLookup(58980), ConstantTable.ValueLookup(58984)));
            InstanceHolder60.Invoke(this.levelComboBox, ConstantTable.ValueLookup(58988));
            this.levelComboBox.SelectedIndexChanged += new System.EventHandler(this.LevelComboBox_SelectedIndexChanged);
            
            InstanceHolder114.Invoke(this.unitComboBox, SingletonHolder1282.Call());
            InstanceHolder22.Invoke(this.unitComboBox, HollowTicket.Call(Strings.GetString(8872), ConstantTable.FloatLookup(58992), (System.Drawing.FontStyle)ConstantTable.ValueLookup(58996), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(59000), (byte)ConstantTable.ValueLookup(59004)));
            SingletonHolder134.Invoke(this.unitComboBox, ServiceHolder100.Call());
            this.unitComboBox.FormattingEnabled = ConstantTable.ValueLookup(59008) != 0;
            QuartzCompass.Invoke(this.unitComboBox, new System.Drawing.Point(ConstantTable.ValueLookup(59012), ConstantTable.ValueLookup(59016)));
            EmberEmitter.Invoke(this.unitComboBox, Strings.GetString(51591));
            UmberRelay.Invoke(this.unitComboBox, new System.Drawing.Size(ConstantTable.ValueLookup(59020), ConstantTable.ValueLookup(59024)));
            InstanceHolder60.Invoke(this.unitComboBox, ConstantTable.ValueLookup(59028));
            this.gauge11.ShowButtons = ConstantTable.ValueLookup(59032) != 0;
            InstanceHolder114.Invoke(this.gauge11, Holder091.Call());
            QuartzRelay.Invoke(this.gauge11, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(59036));
            this.gauge11.DecimalPlaces = ConstantTable.ValueLookup(59040);
            this.gauge11.Caption = Strings.GetString(50999);
            this.gauge11.CaptionColor = ServiceHolder100.Call();
            this.gauge11.FrameColor = SingletonHolder024.Call();
            QuartzCompass.Invoke(this.gauge11, new System.Drawing.Point(ConstantTable.ValueLookup(59044), ConstantTable.ValueLookup(59048)));
            EmberEmitter.Invoke(this.gauge11, Strings.GetString(51032));
            this.gauge11.Increment = ConstantTable.LabelLookup(59052);
            this.gauge11.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(59060);
            this.gauge11.Wrap = ConstantTable.ValueLookup(59064) != 0;
            UmberRelay.Invoke(this.gauge11, new System.Drawing.Size(ConstantTable.ValueLookup(59068), ConstantTable.ValueLookup(59072)));
            InstanceHolder60.Invoke(this.gauge11, ConstantTable.ValueLookup(59076));
            this.gauge11.Unit = Strings.GetString(17857);
            this.gauge11.TextColor = ServiceHolder100.Call();
            this.gauge11.ShowUnit = ConstantTable.ValueLookup(59080) != 0;
            this.gauge11.Value = ConstantTable.LabelLookup(59084);
            this.gauge11.DisplayText = Strings.GetString(48259);
            this.gauge11.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            
            this.gauge10.ShowButtons = ConstantTable.ValueLookup(59092) != 0;
            InstanceHolder114.Invoke(this.gauge10, Holder091.Call());
            QuartzRelay.Invoke(this.gauge10, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(59096));
            this.gauge10.DecimalPlaces = ConstantTable.ValueLookup(59100);
            this.gauge10.Caption = Strings.GetString(51626);
            this.gauge10.CaptionColor = ServiceHolder100.Call();
            this.gauge10.FrameColor = SingletonHolder024.Call();
            QuartzCompass.Invoke(this.gauge10, new System.Drawing.Point(ConstantTable.ValueLookup(59104), ConstantTable.ValueLookup(59108)));
            EmberEmitter.Invoke(this.gauge10, Strings.GetString(50968));
            this.gauge10.Increment = ConstantTable.LabelLookup(59112);
            this.gauge10.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(59120);
            this.gauge10.Wrap = ConstantTable.ValueLookup(59124) != 0;
            UmberRelay.Invoke(this.gauge10, new System.Drawing.Size(ConstantTable.ValueLookup(59128), ConstantTable.ValueLookup(59132)));
            InstanceHolder60.Invoke(this.gauge10, ConstantTable.ValueLookup(59136));
            this.gauge10.Unit = Strings.GetString(17857);
            this.gauge10.TextColor = ServiceHolder100.Call();
            this.gauge10.ShowUnit = ConstantTable.ValueLookup(59140) != 0;
            this.gauge10.Value = ConstantTable.LabelLookup(59144);
            this.gauge10.DisplayText = Strings.GetString(48402);
            this.gauge10.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            
            this.gauge9.ShowButtons = ConstantTable.ValueLookup(59152) != 0;
            InstanceHolder114.Invoke(this.gauge9, Holder091.Call());
            QuartzRelay.Invoke(this.gauge9, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(59156));
            this.gauge9.DecimalPlaces = ConstantTable.ValueLookup(59160);
            this.gauge9.Caption = Strings.GetString(50873);
            this.gauge9.CaptionColor = ServiceHolder100.Call();
            this.gauge9.FrameColor = SingletonHolder024.Call();
            QuartzCompass.Invoke(this.gauge9, new System.Drawing.Point(ConstantTable.ValueLookup(59164), ConstantTable.ValueLookup(59168)));
            EmberEmitter.Invoke(this.gauge9, Strings.GetString(50904));
            this.gauge9.Increment = ConstantTable.LabelLookup(59172);
            this.gauge9.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(59180);
            this.gauge9.Wrap = ConstantTable.ValueLookup(59184) != 0;
            UmberRelay.Invoke(this.gauge9, new System.Drawing.Size(ConstantTable.ValueLookup(59188), ConstantTable.ValueLookup(59192)));
            InstanceHolder60.Invoke(this.gauge9, ConstantTable.ValueLookup(59196));
            this.gauge9.Unit = Strings.GetString(17857);
            this.gauge9.TextColor = ServiceHolder100.Call();
            this.gauge9.ShowUnit = ConstantTable.ValueLookup(59200) != 0;
            this.gauge9.Value = ConstantTable.LabelLookup(59204);
            this.gauge9.DisplayText = Strings.GetString(48402);
            this.gauge9.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            
            this.gauge8.ShowButtons = ConstantTable.ValueLookup(59212) != 0;
            InstanceHolder114.Invoke(this.gauge8, Holder091.Call());
            QuartzRelay.Invoke(this.gauge8, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(59216));
            this.gauge8.DecimalPlaces = ConstantTable.ValueLookup(59220);
            this.gauge8.Caption = Strings.GetString(50720);
            this.gauge8.CaptionColor = ServiceHolder100.Call();
            this.gauge8.FrameColor = SingletonHolder024.Call();
            QuartzCompass.Invoke(this.gauge8, new System.Drawing.Point(ConstantTable.ValueLookup(59224), ConstantTable.ValueLookup(59228)));
            EmberEmitter.Invoke(this.gauge8, Strings.GetString(50769));
            this.gauge8.Increment = ConstantTable.LabelLookup(59232);
            this.gauge8.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(59240);
            this.gauge8.Wrap = ConstantTable.ValueLookup(59244) != 0;
            UmberRelay.Invoke(this.gauge8, new System.Drawing.Size(ConstantTable.ValueLookup(59248), ConstantTable.ValueLookup(59252)));
            InstanceHolder60.Invoke(this.gauge8, ConstantTable.ValueLookup(59256));
            this.gauge8.Unit = Strings.GetString(17857);
            this.gauge8.TextColor = ServiceHolder100.Call();
            this.gauge8.ShowUnit = ConstantTable.ValueLookup(59260) != 0;
            this.gauge8.Value = ConstantTable.LabelLookup(59264);
            this.gauge8.DisplayText = Strings.GetString(48259);
            this.gauge8.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            
            this.gauge7.ShowButtons = ConstantTable.ValueLookup(59272) != 0;
            InstanceHolder114.Invoke(this.gauge7, Holder091.Call());
            QuartzRelay.Invoke(this.gauge7, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(59276));
            this.gauge7.DecimalPlaces = ConstantTable.ValueLookup(59280);
            this.gauge7.Caption = Strings.GetString(50646);
            this.gauge7.CaptionColor = ServiceHolder100.Call();
            this.gauge7.FrameColor = SingletonHolder024.Call();
            QuartzCompass.Invoke(this.gauge7, new System.Drawing.Point(ConstantTable.ValueLookup(59284), ConstantTable.ValueLookup(59288)));
            EmberEmitter.Invoke(this.gauge7, Strings.GetString(50824));
            this.gauge7.Increment = ConstantTable.LabelLookup(59292);
            this.gauge7.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(59300);
            this.gauge7.Wrap = ConstantTable.ValueLookup(59304) != 0;
            UmberRelay.Invoke(this.gauge7, new System.Drawing.Size(ConstantTable.ValueLookup(59308), ConstantTable.ValueLookup(59312)));
            InstanceHolder60.Invoke(this.gauge7, ConstantTable.ValueLookup(59316));
            this.gauge7.Unit = Strings.GetString(17857);
            this.gauge7.TextColor = ServiceHolder100.Call();
            this.gauge7.ShowUnit = ConstantTable.ValueLookup(59320) != 0;
            this.gauge7.Value = ConstantTable.LabelLookup(59324);
            this.gauge7.DisplayText = Strings.GetString(48259);
            this.gauge7.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            
            this.gauge6.ShowButtons = ConstantTable.ValueLookup(59332) != 0;
            InstanceHolder114.Invoke(this.gauge6, Holder091.Call());
            QuartzRelay.Invoke(this.gauge6, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(59336));
            this.gauge6.DecimalPlaces = ConstantTable.ValueLookup(59340);
            this.gauge6.Caption = Strings.GetString(51653);
            this.gauge6.CaptionColor = ServiceHolder100.Call();
            this.gauge6.FrameColor = SingletonHolder024.Call();
            QuartzCompass.Invoke(this.gauge6, new System.Drawing.Point(ConstantTable.ValueLookup(59344), ConstantTable.ValueLookup(59348)));
            EmberEmitter.Invoke(this.gauge6, Strings.GetString(50691));
            this.gauge6.Increment = ConstantTable.LabelLookup(59352);
            this.gauge6.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(59360);
            this.gauge6.Wrap = ConstantTable.ValueLookup(59364) != 0;
            UmberRelay.Invoke(this.gauge6, new System.Drawing.Size(ConstantTable.ValueLookup(59368), ConstantTable.ValueLookup(59372)));
            InstanceHolder60.Invoke(this.gauge6, ConstantTable.ValueLookup(59376));
            this.gauge6.Unit = Strings.GetString(17857);
            this.gauge6.TextColor = ServiceHolder100.Call();
            this.gauge6.ShowUnit = ConstantTable.ValueLookup(59380) != 0;
            this.gauge6.Value = ConstantTable.LabelLookup(59384);
            this.gauge6.DisplayText = Strings.GetString(48259);
            this.gauge6.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            
            this.gauge5.ShowButtons = ConstantTable.ValueLookup(59392) != 0;
            InstanceHolder114.Invoke(this.gauge5, Holder091.Call());
            QuartzRelay.Invoke(this.gauge5, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(59396));
            this.gauge5.DecimalPlaces = ConstantTable.ValueLookup(59400);
            this.gauge5.Caption = Strings.GetString(50574);
            this.gauge5.CaptionColor = ServiceHolder100.Call();
            this.gauge5.FrameColor = SingletonHolder024.Call();
            QuartzCompass.Invoke(this.gauge5, new System.Drawing.Point(ConstantTable.ValueLookup(59404), ConstantTable.ValueLookup(59408)));
            EmberEmitter.Invoke(this.gauge5, Strings.GetString(50621));
            this.gauge5.Increment = ConstantTable.LabelLookup(59412);
            this.gauge5.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(59420);
            this.gauge5.Wrap = ConstantTable.ValueLookup(59424) != 0;
            UmberRelay.Invoke(this.gauge5, new System.Drawing.Size(ConstantTable.ValueLookup(59428), ConstantTable.ValueLookup(59432)));
            InstanceHolder60.Invoke(this.gauge5, ConstantTable.ValueLookup(59436));
            this.gauge5.Unit = Strings.GetString(17857);
            this.gauge5.TextColor = ServiceHolder100.Call();
            this.gauge5.ShowUnit = ConstantTable.ValueLookup(59440) != 0;
            this.gauge5.Value = ConstantTable.LabelLookup(59444);
            this.gauge5.DisplayText = Strings.GetString(48402);
            this.gauge5.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            
            this.gauge4.ShowButtons = ConstantTable.ValueLookup(59452) != 0;
            InstanceHolder114.Invoke(this.gauge4, Holder091.Call());
            QuartzRelay.Invoke(this.gauge4, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(59456));
            this.gauge4.DecimalPlaces = ConstantTable.ValueLookup(59460);
            this.gauge4.Caption = Strings.GetString(50494);
            this.gauge4.CaptionColor = ServiceHolder100.Call();
            this.gauge4.FrameColor = SingletonHolder024.Call();
            QuartzCompass.Invoke(this.gauge4, new System.Drawing.Point(ConstantTable.ValueLookup(59464), ConstantTable.ValueLookup(59468)));
            EmberEmitter.Invoke(this.gauge4, Strings.GetString(50533));
            this.gauge4.Increment = ConstantTable.LabelLookup(59472);
            this.gauge4.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(59480);
            this.gauge4.Wrap = ConstantTable.ValueLookup(59484) != 0;
            UmberRelay.Invoke(this.gauge4, new System.Drawing.Size(ConstantTable.ValueLookup(59488), ConstantTable.ValueLookup(59492)));
            InstanceHolder60.Invoke(this.gauge4, ConstantTable.ValueLookup(59496));
            this.gauge4.Unit = Strings.GetString(17857);
            this.gauge4.TextColor = ServiceHolder100.Call();
            this.gauge4.ShowUnit = ConstantTable.ValueLookup(59500) != 0;
            this.gauge4.Value = ConstantTable.LabelLookup(59504);
            this.gauge4.DisplayText = Strings.GetString(48259);
            this.gauge4.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            
            this.gauge3.ShowButtons = ConstantTable.ValueLookup(59512) != 0;
            InstanceHolder114.Invoke(this.gauge3, Holder091.Call());
            QuartzRelay.Invoke(this.gauge3, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(59516));
            this.gauge3.DecimalPlaces = ConstantTable.ValueLookup(59520);
            this.gauge3.Caption = Strings.GetString(50446);
            this.gauge3.CaptionColor = ServiceHolder100.Call();
            this.gauge3.FrameColor = SingletonHolder024.Call();
            QuartzCompass.Invoke(this.gauge3, new System.Drawing.Point(ConstantTable.ValueLookup(59524), ConstantTable.ValueLookup(59528)));
            EmberEmitter.Invoke(this.gauge3, Strings.GetString(50477));
            this.gauge3.Increment = ConstantTable.LabelLookup(59532);
            this.gauge3.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(59540);
            this.gauge3.Wrap = ConstantTable.ValueLookup(59544) != 0;
            UmberRelay.Invoke(this.gauge3, new System.Drawing.Size(ConstantTable.ValueLookup(59548), ConstantTable.ValueLookup(59552)));
            InstanceHolder60.Invoke(this.gauge3, ConstantTable.ValueLookup(59556));
            this.gauge3.Unit = Strings.GetString(17857);
            this.gauge3.TextColor = ServiceHolder100.Call();
            this.gauge3.ShowUnit = ConstantTable.ValueLookup(59560) != 0;
            this.gauge3.Value = ConstantTable.LabelLookup(59564);
            this.gauge3.DisplayText = Strings.GetString(48259);
            this.gauge3.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            
            this.gauge2.ShowButtons = ConstantTable.ValueLookup(59572) != 0;
            InstanceHolder114.Invoke(this.gauge2, Holder091.Call());
            QuartzRelay.Invoke(this.gauge2, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(59576));
            this.gauge2.DecimalPlaces = ConstantTable.ValueLookup(59580);
            this.gauge2.Caption = Strings.GetString(50392);
            this.gauge2.CaptionColor = ServiceHolder100.Call();
            this.gauge2.FrameColor = SingletonHolder024.Call();
            QuartzCompass.Invoke(this.gauge2, new System.Drawing.Point(ConstantTable.ValueLookup(59584), ConstantTable.ValueLookup(59588)));
            EmberEmitter.Invoke(this.gauge2, Strings.GetString(50417));
            this.gauge2.Increment = ConstantTable.LabelLookup(59592);
            this.gauge2.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(59600);
            this.gauge2.Wrap = ConstantTable.ValueLookup(59604) != 0;
            UmberRelay.Invoke(this.gauge2, new System.Drawing.Size(ConstantTable.ValueLookup(59608), ConstantTable.ValueLookup(59612)));
            InstanceHolder60.Invoke(this.gauge2, ConstantTable.ValueLookup(59616));
            this.gauge2.Unit = Strings.GetString(17857);
            this.gauge2.TextColor = ServiceHolder100.Call();
            this.gauge2.ShowUnit = ConstantTable.ValueLookup(59620) != 0;
            this.gauge2.Value = ConstantTable.LabelLookup(59624);
            this.gauge2.DisplayText = Strings.GetString(48402);
            this.gauge2.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            
            this.gauge1.ShowButtons = ConstantTable.ValueLookup(59632) != 0;
            InstanceHolder114.Invoke(this.gauge1, Holder091.Call());
            QuartzRelay.Invoke(this.gauge1, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(59636));
            this.gauge1.DecimalPlaces = ConstantTable.ValueLookup(59640);
            this.gauge1.Caption = Strings.GetString(50334);
            this.gauge1.CaptionColor = ServiceHolder100.Call();
            this.gauge1.FrameColor = SingletonHolder024.Call();
            QuartzCompass.Invoke(this.gauge1, new System.Drawing.Point(ConstantTable.ValueLookup(59644), ConstantTable.ValueLookup(59648)));
            EmberEmitter.Invoke(this.gauge1, Strings.GetString(50363));
            this.gauge1.Increment = ConstantTable.LabelLookup(59652);
            this.gauge1.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(59660);
            this.gauge1.Wrap = ConstantTable.ValueLookup(59664) != 0;
            UmberRelay.Invoke(this.gauge1, new System.Drawing.Size(ConstantTable.ValueLookup(59668), ConstantTable.ValueLookup(59672)));
            InstanceHolder60.Invoke(this.gauge1, ConstantTable.ValueLookup(59676));
            this.gauge1.Unit = Strings.GetString(17857);
            this.gauge1.TextColor = ServiceHolder100.Call();
            this.gauge1.ShowUnit = ConstantTable.ValueLookup(59680) != 0;
            this.gauge1.Value = ConstantTable.LabelLookup(59684);
            this.gauge1.DisplayText = Strings.GetString(48402);
            this.gauge1.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            
            this.gauge12.ShowButtons = ConstantTable.ValueLookup(59692) != 0;
            InstanceHolder114.Invoke(this.gauge12, Holder091.Call());
            QuartzRelay.Invoke(this.gauge12, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(59696));
            this.gauge12.DecimalPlaces = ConstantTable.ValueLookup(59700);
            this.gauge12.Caption = Strings.GetString(51051);
            this.gauge12.CaptionColor = ServiceHolder100.Call();
            this.gauge12.FrameColor = SingletonHolder024.Call();
            QuartzCompass.Invoke(this.gauge12, new System.Drawing.Point(ConstantTable.ValueLookup(59704), ConstantTable.ValueLookup(59708)));
            EmberEmitter.Invoke(this.gauge12, Strings.GetString(51086));
            this.gauge12.Increment = ConstantTable.LabelLookup(59712);
            this.gauge12.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(59720);
            this.gauge12.Wrap = ConstantTable.ValueLookup(59724) != 0;
            UmberRelay.Invoke(this.gauge12, new System.Drawing.Size(ConstantTable.ValueLookup(59728), ConstantTable.ValueLookup(59732)));
            InstanceHolder60.Invoke(this.gauge12, ConstantTable.ValueLookup(59736));
            this.gauge12.Unit = Strings.GetString(17857);
            this.gauge12.TextColor = ServiceHolder100.Call();
            this.gauge12.ShowUnit = ConstantTable.ValueLookup(59740) != 0;
            this.gauge12.Value = ConstantTable.LabelLookup(59744);
            this.gauge12.DisplayText = Strings.GetString(48259);
            this.gauge12.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            
            this.gauge13.ShowButtons = ConstantTable.ValueLookup(59752) != 0;
            InstanceHolder114.Invoke(this.gauge13, Holder091.Call());
            QuartzRelay.Invoke(this.gauge13, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(59756));
            this.gauge13.DecimalPlaces = ConstantTable.ValueLookup(59760);
            this.gauge13.Caption = Strings.GetString(51125);
            this.gauge13.CaptionColor = ServiceHolder100.Call();
            this.gauge13.FrameColor = SingletonHolder024.Call();
            QuartzCompass.Invoke(this.gauge13, new System.Drawing.Point(ConstantTable.ValueLookup(59764), ConstantTable.ValueLookup(59768)));
            EmberEmitter.Invoke(this.gauge13, Strings.GetString(51176));
            this.gauge13.Increment = ConstantTable.LabelLookup(59772);
            this.gauge13.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(59780);
            this.gauge13.Wrap = ConstantTable.ValueLookup(59784) != 0;
            UmberRelay.Invoke(this.gauge13, new System.Drawing.Size(ConstantTable.ValueLookup(59788), ConstantTable.ValueLookup(59792)));
            InstanceHolder60.Invoke(this.gauge13, ConstantTable.ValueLookup(59796));
            this.gauge13.Unit = Strings.GetString(17857);
            this.gauge13.TextColor = ServiceHolder100.Call();
            this.gauge13.ShowUnit = ConstantTable.ValueLookup(59800) != 0;
            this.gauge13.Value = ConstantTable.LabelLookup(59804);
            this.gauge13.DisplayText = Strings.GetString(48402);
            this.gauge13.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            InstanceHolder114.Invoke(this.countSelector, Holder091.Call());
            QuartzRelay.Invoke(this.countSelector, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(59812));
            this.countSelector.Caption = Strings.GetString(51676);
            this.countSelector.CaptionColor = ServiceHolder100.Call();
            this.countSelector.FrameColor = SingletonHolder024.Call();
            QuartzCompass.Invoke(this.countSelector, new System.Drawing.Point(ConstantTable.ValueLookup(59816), ConstantTable.ValueLookup(59820)));
            EmberEmitter.Invoke(this.countSelector, Strings.GetString(51715));
            this.countSelector.Style = (ListSelector.SelectorStyle)ConstantTable.ValueLookup(59824);
            this.countSelector.AllowCustom = ConstantTable.ValueLookup(59828) != 0;
            this.countSelector.SelectedIndex = ConstantTable.ValueLookup(59832);
            UmberRelay.Invoke(this.countSelector, new System.Drawing.Size(ConstantTable.ValueLookup(59836), ConstantTable.ValueLookup(59840)));
            InstanceHolder60.Invoke(this.countSelector, ConstantTable.ValueLookup(59844));
            this.countSelector.CustomText = "";
            this.countSelector.TextColor = ServiceHolder100.Call();
            string[] countItems = new string[ConstantTable.ValueLookup(59848)];
            countItems[ConstantTable.ValueLookup(59852)] = Strings.GetString(1176);
            countItems[ConstantTable.ValueLookup(59856)] = Strings.GetString(21494);
            countItems[ConstantTable.ValueLookup(59860)] = Strings.GetString(21497);
            countItems[ConstantTable.ValueLookup(59864)] = Strings.GetString(21500);
            countItems[ConstantTable.ValueLookup(59868)] = Strings.GetString(21503);
            this.countSelector.Items = countItems;
            this.countSelector.SelectedIndexChanged += new System.EventHandler(this.Control_ValueChanged);
            InstanceHolder114.Invoke(this.marginSelector, Holder091.Call());
            QuartzRelay.Invoke(this.marginSelector, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(59872));
            this.marginSelector.Caption = Strings.GetString(51231);
            this.marginSelector.CaptionColor = ServiceHolder100.Call();
            this.marginSelector.FrameColor = SingletonHolder024.Call();
            QuartzCompass.Invoke(this.marginSelector, new System.Drawing.Point(ConstantTable.ValueLookup(59876), ConstantTable.ValueLookup(59880)));
            EmberEmitter.Invoke(this.marginSelector, Strings.GetString(51270));
            this.marginSelector.Style = (ListSelector.SelectorStyle)ConstantTable.ValueLookup(59884);
            this.marginSelector.AllowCustom = ConstantTable.ValueLookup(59888) != 0;
            this.marginSelector.SelectedIndex = ConstantTable.ValueLookup(59892);
            UmberRelay.Invoke(this.marginSelector, new System.Drawing.Size(ConstantTable.ValueLookup(59896), ConstantTable.ValueLookup(59900)));
            InstanceHolder60.Invoke(this.marginSelector, ConstantTable.ValueLookup(59904));
            this.marginSelector.CustomText = "";
            this.marginSelector.TextColor = ServiceHolder100.Call();
            string[] marginItems = new string[ConstantTable.ValueLookup(59908)];
            marginItems[ConstantTable.ValueLookup(59912)] = Strings.GetString(1176);
            marginItems[ConstantTable.ValueLookup(59916)] = Strings.GetString(51303);
            marginItems[ConstantTable.ValueLookup(59920)] = Strings.GetString(51308);
            marginItems[ConstantTable.ValueLookup(59924)] = Strings.GetString(51313);
            marginItems[ConstantTable.ValueLookup(59928)] = Strings.GetString(51318);
            marginItems[ConstantTable.ValueLookup(59932)] = Strings.GetString(51323);
            marginItems[ConstantTable.ValueLookup(59936)] = Strings.GetString(51332);
            marginItems[ConstantTable.ValueLookup(59940)] = Strings.GetString(51337);
            this.marginSelector.Items = marginItems;
            
            InstanceHolder114.Invoke(this.languageSelector, Holder091.Call());
            QuartzRelay.Invoke(this.languageSelector, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(59944));
            this.languageSelector.Caption = Strings.GetString(51758);
            this.languageSelector.CaptionColor = ServiceHolder100.Call();
            this.languageSelector.FrameColor = SingletonHolder024.Call();
            QuartzCompass.Invoke(this.languageSelector, new System.Drawing.Point(ConstantTable.ValueLookup(59948), ConstantTable.ValueLookup(59952)));
            EmberEmitter.Invoke(this.languageSelector, Strings.GetString(51787));
            this.languageSelector.Style = (ListSelector.SelectorStyle)ConstantTable.ValueLookup(59956);
            this.languageSelector.AllowCustom = ConstantTable.ValueLookup(59960) != 0;
            this.languageSelector.SelectedIndex = ConstantTable.ValueLookup(59964);
            UmberRelay.Invoke(this.languageSelector, new System.Drawing.Size(ConstantTable.ValueLookup(59968), ConstantTable.ValueLookup(59972)));
            InstanceHolder60.Invoke(this.languageSelector, ConstantTable.ValueLookup(59976));
            this.languageSelector.CustomText = "";
            this.languageSelector.TextColor = ServiceHolder100.Call();
            string[] languageItems = new string[ConstantTable.ValueLookup(59980)];
            languageItems[ConstantTable.ValueLookup(59984)] = Strings.GetString(51826);
            languageItems[ConstantTable.ValueLookup(59988)] = Strings.GetString(51845);
            languageItems[ConstantTable.ValueLookup(59992)] = Strings.GetString(51854);
            this.languageSelector.Items = languageItems;
            
            this.languageSelector.SelectedIndexChanged += new System.EventHandler(this.LanguageSelector_SelectedIndexChanged);
            InstanceHolder112.Call(this, new System.Drawing.SizeF(ConstantTable.FloatLookup(59996), ConstantTable.FloatLookup(60000)));
            SingletonHolder065.Call(this, (System.Windows.Forms.AutoScaleMode)ConstantTable.ValueLookup(60004));
            InstanceHolder114.Invoke(this, SingletonHolder1282.Call());
            InstanceHolder123.Invoke(NobleMarker.Call(this), this.languageSelector);
            InstanceHolder123.Invoke(NobleMarker.Call(this), this.marginSelector);
            InstanceHolder123.Invoke(NobleMarker.Call(this), this.countSelector);
            InstanceHolder123.Invoke(NobleMarker.Call(this), this.gauge12);
            InstanceHolder123.Invoke(NobleMarker.Call(this), this.gauge13);
            InstanceHolder123.Invoke(NobleMarker.Call(this), this.unitComboBox);
            InstanceHolder123.Invoke(NobleMarker.Call(this), this.gauge11);
            InstanceHolder123.Invoke(NobleMarker.Call(this), this.gauge10);
            InstanceHolder123.Invoke(NobleMarker.Call(this), this.gauge9);
            InstanceHolder123.Invoke(NobleMarker.Call(this), this.levelComboBox);
            InstanceHolder123.Invoke(NobleMarker.Call(this), this.codeLabel);
            InstanceHolder123.Invoke(NobleMarker.Call(this), this.gauge8);
            InstanceHolder123.Invoke(NobleMarker.Call(this), this.gauge7);
            InstanceHolder123.Invoke(NobleMarker.Call(this), this.gauge6);
            InstanceHolder123.Invoke(NobleMarker.Call(this), this.gauge5);
            InstanceHolder123.Invoke(NobleMarker.Call(this), this.gauge4);
            InstanceHolder123.Invoke(NobleMarker.Call(this), this.gauge3);
            InstanceHolder123.Invoke(NobleMarker.Call(this), this.gauge2);
            InstanceHolder123.Invoke(NobleMarker.Call(this), this.gauge1);
            InstanceHolder123.Invoke(NobleMarker.Call(this), this.modeComboBox);
            EmberEmitter.Call(this, Strings.GetString(51869));
            UmberRelay.Call(this, new System.Drawing.Size(ConstantTable.ValueLookup(60008), ConstantTable.ValueLookup(60012)));
            SingletonHolder1192.Call(this, ConstantTable.ValueLookup(60016) != 0);
            this.PerformLayout();
        }
    }
}
