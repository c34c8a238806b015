/*
 * Holds a set of user preferences. Three are plain flags kept in fields, and ten are named values,
 * each held in a Setting or Option wrapper whose label comes from the string table and whose start
 * value comes from a GetDefault call or a constant lookup. The public properties read and write
 * straight through to those fields or to each wrapper's Value, so any change handling lives in the
 * wrapper types. Duplicate builds a fresh instance and assigns it every property except IsDirty,
 * and CopyTo makes the same assignments into an existing instance.
 */
using BoschCode;
using ContiCode;
using DensoCode;
using HBrdACB4;
using Licensing;
using HDevIoLib;
using HGDspCtrl;
using DataLogger;
using HProgInfo;
using HInjCode;
using HMotorCtrlFn;
using HSIdata;
using App.Storage;
using App.Testing;
using HThunderUI;
using HTxtDatRw;
using System.Text;
using System.IO.Ports;

namespace App
{
    public sealed class UserPreferences : IConfigSource, ICopyable, IAutoSave
    {
        private bool isFlashing;
        private bool useFlashColor;
        /// <summary>
        /// Only the IsDirty property touches this field, and neither Duplicate nor CopyTo carries
        /// it over.
        /// </summary>
        private bool isDirty;
        private Setting<bool> powerOnSetting;
        private Option<DataBinding> settingsOption;
        private Option<Choice> deviceOption;
        private Option<Choice> secondaryDeviceOption;
        private Option<DataBinding> caseOption;
        private Option<DataBinding> autoOption;
        private Setting<ProgressBinding> documentProgressSetting;
        private Option<Choice> chartOption;
        private Option<bool> menuModifiedOption;
        private Option<ColorScheme> colorSchemeOption;

        public UserPreferences()
        {
            // The power-on default is true exactly when the looked-up constant is nonzero, and
            // false when it is zero.
            powerOnSetting = new Setting<bool>(Strings.GetString(92721), ConstantTable.ValueLookup(104292) != 0);
            settingsOption = new Option<DataBinding>(Strings.GetString(64312), Marker72.GetDefault());
            deviceOption = new Option<Choice>(Strings.GetString(92768), TimberLedger.GetDefault());
            secondaryDeviceOption = new Option<Choice>(Strings.GetString(92797), UmberDispatch.GetDefault());
            caseOption = new Option<DataBinding>(Strings.GetString(92826), SingletonHolder008.GetDefault());
            autoOption = new Option<DataBinding>(Strings.GetString(92859), SingletonHolder001.GetDefault());
            // The progress kind is the looked-up integer cast to the enum, so the value is not
            // checked against the enum's defined members here.
            documentProgressSetting = new Setting<ProgressBinding>(Strings.GetString(64449), new ProgressBinding(LumenGateway.GetDefault(), (ProgressBinding.ProgressKind)ConstantTable.ValueLookup(104296)));
            chartOption = new Option<Choice>(Strings.GetString(64470), SingletonHolder035.GetDefault());
            menuModifiedOption = new Option<bool>(Strings.GetString(92894), Holder118.GetDefault());
            colorSchemeOption = new Option<ColorScheme>(Strings.GetString(64526), Holder072.GetDefault());
        }

        /// <summary>
        /// These three flags are bare fields with no wrapper, so unlike the properties below they
        /// have no label or default beyond false.
        /// </summary>
        public bool IsFlashing { get => isFlashing; set => isFlashing = value; }
        public bool UseFlashColor { get => useFlashColor; set => useFlashColor = value; }
        public bool IsDirty { get => isDirty; set => isDirty = value; }
        /// <summary>
        /// Each of these properties only forwards to its wrapper's Value, so reading one before it
        /// is set returns the default given in the constructor.
        /// </summary>
        public bool IsPowerOn { get => powerOnSetting.Value; set => powerOnSetting.Value = value; }
        public DataBinding SettingsBinding { get => settingsOption.Value; set => settingsOption.Value = value; }
        public Choice DeviceChoice { get => deviceOption.Value; set => deviceOption.Value = value; }
        public Choice SecondaryDeviceChoice { get => secondaryDeviceOption.Value; set => secondaryDeviceOption.Value = value; }
        public DataBinding CaseBinding { get => caseOption.Value; set => caseOption.Value = value; }
        public DataBinding AutoBinding { get => autoOption.Value; set => autoOption.Value = value; }
        public ProgressBinding DocumentProgress { get => documentProgressSetting.Value; set => documentProgressSetting.Value = value; }
        public Choice ChartChoice { get => chartOption.Value; set => chartOption.Value = value; }
        public bool MenuModified { get => menuModifiedOption.Value; set => menuModifiedOption.Value = value; }
        public ColorScheme InfoColorScheme { get => colorSchemeOption.Value; set => colorSchemeOption.Value = value; }
        /// <summary>
        /// The label is fetched from the string table again on every read, not cached.
        /// </summary>
        public string Label => Strings.GetString(77922);
        /// <summary>
        /// Both checks ignore their context and name arguments, so the answer depends only on
        /// whether the looked-up constant is nonzero.
        /// </summary>
        public bool CanApply(ChangeContext c, string d) => ConstantTable.ValueLookup(104284) != 0;
        public bool CanRevert(ChangeContext c, string d) => ConstantTable.ValueLookup(104288) != 0;
        public UserPreferences Duplicate()
        {
            // The constructor first gives every wrapper its default, then the lines below
            // overwrite them, leaving IsDirty false in the copy.
            UserPreferences obj = new UserPreferences();
            obj.IsFlashing = IsFlashing;
            obj.IsPowerOn = IsPowerOn;
            obj.SettingsBinding = SettingsBinding;
            obj.DeviceChoice = DeviceChoice;
            obj.SecondaryDeviceChoice = SecondaryDeviceChoice;
            obj.CaseBinding = CaseBinding;
            obj.AutoBinding = AutoBinding;
            obj.DocumentProgress = DocumentProgress;
            obj.ChartChoice = ChartChoice;
            obj.MenuModified = MenuModified;
            obj.InfoColorScheme = InfoColorScheme;
            obj.UseFlashColor = UseFlashColor;
            return obj;
        }
        public void CopyTo(UserPreferences c)
        {
            // A null target throws NullReferenceException here before any value is written, and
            // the target's IsDirty keeps whatever it held.
            c.IsFlashing = IsFlashing;
            c.IsPowerOn = IsPowerOn;
            c.SettingsBinding = SettingsBinding;
            c.DeviceChoice = DeviceChoice;
            c.SecondaryDeviceChoice = SecondaryDeviceChoice;
            c.CaseBinding = CaseBinding;
            c.AutoBinding = AutoBinding;
            c.DocumentProgress = DocumentProgress;
            c.ChartChoice = ChartChoice;
            c.MenuModified = MenuModified;
            c.InfoColorScheme = InfoColorScheme;
            c.UseFlashColor = UseFlashColor;
        }
    }
}
