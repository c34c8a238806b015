using System;

namespace App
{
    /// <summary>
    /// The signal-check flags: fourteen checks, each switched on or off in the configuration's setting store (slot 1 to 14).
    /// </summary>
    public sealed class AppSettings3
    {
        private static readonly AppSettings3 instance = new AppSettings3();

        private AppSettings3()
        {
        }

        public static AppSettings3 Instance
        {
            get { return instance; }
        }

        /// <summary>An update of the program is being installed.</summary>
        public bool IsUpdating { get; set; }

        public bool Flag1 { get; set; }
        public bool Flag2 { get; set; }
        public bool Flag3 { get; set; }
        public bool Flag4 { get; set; }
        public bool Flag5 { get; set; }
        public bool Flag6 { get; set; }
        public bool Flag7 { get; set; }

        private static AppConfig.SettingsStore Store
        {
            get { return AppHost.Instance.Config.Store; }
        }

        private static AppConfig.SettingsStore.SettingValue GetSlot(int slot)
        {
            return Store.Get((AppConfig.SettingsStore.SettingKey)slot);
        }

        private static void SetSlot(int slot, AppConfig.SettingsStore.SettingValue value)
        {
            Store.Set((AppConfig.SettingsStore.SettingKey)slot, value);
        }


        public bool IsCompact()
        {
            return GetSlot(1) == AppConfig.SettingsStore.SettingValue.On;
        }
        public AppConfig.SettingsStore.SettingValue GetSlot01()
        {
            return GetSlot(1);
        }
        public void SetSlot01(AppConfig.SettingsStore.SettingValue value)
        {
            SetSlot(1, value);
        }

        public bool IsLocked()
        {
            return GetSlot(2) == AppConfig.SettingsStore.SettingValue.On;
        }
        public AppConfig.SettingsStore.SettingValue GetSlot02()
        {
            return GetSlot(2);
        }
        public void SetSlot02(AppConfig.SettingsStore.SettingValue value)
        {
            SetSlot(2, value);
        }

        public bool IsPinned()
        {
            return GetSlot(3) == AppConfig.SettingsStore.SettingValue.On;
        }
        public AppConfig.SettingsStore.SettingValue GetSlot03()
        {
            return GetSlot(3);
        }
        public void SetSlot03(AppConfig.SettingsStore.SettingValue value)
        {
            SetSlot(3, value);
        }

        public bool IsHidden()
        {
            return GetSlot(4) == AppConfig.SettingsStore.SettingValue.On;
        }
        public AppConfig.SettingsStore.SettingValue GetSlot04()
        {
            return GetSlot(4);
        }
        public void SetSlot04(AppConfig.SettingsStore.SettingValue value)
        {
            SetSlot(4, value);
        }

        public bool IsReadOnly()
        {
            return GetSlot(5) == AppConfig.SettingsStore.SettingValue.On;
        }
        public AppConfig.SettingsStore.SettingValue GetSlot05()
        {
            return GetSlot(5);
        }
        public void SetSlot05(AppConfig.SettingsStore.SettingValue value)
        {
            SetSlot(5, value);
        }

        public bool IsExpanded()
        {
            return GetSlot(6) == AppConfig.SettingsStore.SettingValue.On;
        }
        public AppConfig.SettingsStore.SettingValue GetSlot06()
        {
            return GetSlot(6);
        }
        public void SetSlot06(AppConfig.SettingsStore.SettingValue value)
        {
            SetSlot(6, value);
        }

        public bool IsFrozen()
        {
            return GetSlot(7) == AppConfig.SettingsStore.SettingValue.On;
        }
        public AppConfig.SettingsStore.SettingValue GetSlot07()
        {
            return GetSlot(7);
        }
        public void SetSlot07(AppConfig.SettingsStore.SettingValue value)
        {
            SetSlot(7, value);
        }

        public bool IsSelected()
        {
            return GetSlot(8) == AppConfig.SettingsStore.SettingValue.On;
        }
        public AppConfig.SettingsStore.SettingValue GetSlot08()
        {
            return GetSlot(8);
        }
        public void SetSlot08(AppConfig.SettingsStore.SettingValue value)
        {
            SetSlot(8, value);
        }

        public bool IsVisible()
        {
            return GetSlot(9) == AppConfig.SettingsStore.SettingValue.On;
        }
        public AppConfig.SettingsStore.SettingValue GetSlot09()
        {
            return GetSlot(9);
        }
        public void SetSlot09(AppConfig.SettingsStore.SettingValue value)
        {
            SetSlot(9, value);
        }

        public bool IsEnabled()
        {
            return GetSlot(10) == AppConfig.SettingsStore.SettingValue.On;
        }
        public AppConfig.SettingsStore.SettingValue GetSlot10()
        {
            return GetSlot(10);
        }
        public void SetSlot10(AppConfig.SettingsStore.SettingValue value)
        {
            SetSlot(10, value);
        }

        public bool IsDirty()
        {
            return GetSlot(11) == AppConfig.SettingsStore.SettingValue.On;
        }
        public AppConfig.SettingsStore.SettingValue GetSlot11()
        {
            return GetSlot(11);
        }
        public void SetSlot11(AppConfig.SettingsStore.SettingValue value)
        {
            SetSlot(11, value);
        }

        public bool IsFocused()
        {
            return GetSlot(12) == AppConfig.SettingsStore.SettingValue.On;
        }
        public AppConfig.SettingsStore.SettingValue GetSlot12()
        {
            return GetSlot(12);
        }
        public void SetSlot12(AppConfig.SettingsStore.SettingValue value)
        {
            SetSlot(12, value);
        }

        public bool IsDefault()
        {
            return GetSlot(13) == AppConfig.SettingsStore.SettingValue.On;
        }
        public AppConfig.SettingsStore.SettingValue GetSlot13()
        {
            return GetSlot(13);
        }
        public void SetSlot13(AppConfig.SettingsStore.SettingValue value)
        {
            SetSlot(13, value);
        }

        public bool IsPrimary()
        {
            return GetSlot(14) == AppConfig.SettingsStore.SettingValue.On;
        }
        public AppConfig.SettingsStore.SettingValue GetSlot14()
        {
            return GetSlot(14);
        }
        public void SetSlot14(AppConfig.SettingsStore.SettingValue value)
        {
            SetSlot(14, value);
        }
    }
}
