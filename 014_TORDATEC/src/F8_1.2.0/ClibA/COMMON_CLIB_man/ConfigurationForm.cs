using System;
using System.Windows.Forms;
namespace App
{
	public sealed partial class ConfigurationForm : BaseForm
	{
        private void LoadFlags(object sender, System.EventArgs e)
        {
            bool f0 = settingsStore.IsSet((AppConfig.SettingsStore.SettingKey)ConstantTable.ValueLookup(74368), (AppConfig.SettingsStore.SettingValue)(uint)ConstantTable.ValueLookup(74372));
            bool f1 = settingsStore.IsSet((AppConfig.SettingsStore.SettingKey)ConstantTable.ValueLookup(74376), (AppConfig.SettingsStore.SettingValue)(uint)ConstantTable.ValueLookup(74380));
            bool f2 = settingsStore.IsSet((AppConfig.SettingsStore.SettingKey)ConstantTable.ValueLookup(74384), (AppConfig.SettingsStore.SettingValue)(uint)ConstantTable.ValueLookup(74388));
            bool f3 = settingsStore.IsSet((AppConfig.SettingsStore.SettingKey)ConstantTable.ValueLookup(74392), (AppConfig.SettingsStore.SettingValue)(uint)ConstantTable.ValueLookup(74396));
        }

        private void ResetFlags(object sender, System.EventArgs e)
        {
            LoadFlags(InstanceHolder105.Invoke(), InstanceHolder54.Invoke());

            bool f0 = settingsStore.IsSet((AppConfig.SettingsStore.SettingKey)ConstantTable.ValueLookup(74400), (AppConfig.SettingsStore.SettingValue)(uint)ConstantTable.ValueLookup(74404));
            bool f1 = settingsStore.IsSet((AppConfig.SettingsStore.SettingKey)ConstantTable.ValueLookup(74408), (AppConfig.SettingsStore.SettingValue)(uint)ConstantTable.ValueLookup(74412));
            settingsStore.IsSet((AppConfig.SettingsStore.SettingKey)ConstantTable.ValueLookup(74416), (AppConfig.SettingsStore.SettingValue)(uint)ConstantTable.ValueLookup(74420));
            settingsStore.IsSet((AppConfig.SettingsStore.SettingKey)ConstantTable.ValueLookup(74424), (AppConfig.SettingsStore.SettingValue)(uint)ConstantTable.ValueLookup(74428));
        }

		private void ValidateWidth(object sender, System.EventArgs e)
		{
            RangeEventArgs range = new RangeEventArgs(
                decimal.ToInt32(pageCountUpDown.Value),
                (RangeEventArgs.Kind)ConstantTable.ValueLookup(74432));
            if (settingsStore2.Check(range))
            {
                SingletonHolder134.Call(pageCountUpDown, System.Drawing.SystemColors.WindowText);
                return;
            }
            SingletonHolder134.Call(pageCountUpDown, XenonVault.Invoke());
		}

		private void ValidateHeight(object sender, System.EventArgs e)
		{
            BindingMode value = new BindingMode(
	             decimal.ToInt32(heightUpDown.Value),
                (BindingMode.FontFamilyName)ConstantTable.ValueLookup(74436));
            FeedbackSession.Instance.Height = value;
            if (BindingMode.IsSame(value, FeedbackSession.Instance.Height))
            {
                SingletonHolder134.Call(pageCountUpDown, System.Drawing.SystemColors.WindowText);
                return;
            }
            SingletonHolder134.Call(pageCountUpDown, XenonVault.Invoke());
		}

		private void ValidateLimit(object sender, System.EventArgs e)
		{
            BindingMode value = new BindingMode(
	             decimal.ToInt32(limitUpDown.Value),
                (BindingMode.FontFamilyName)ConstantTable.ValueLookup(74440));
            FeedbackSession.Instance.Limit = value;
            if (BindingMode.IsSame(value, FeedbackSession.Instance.Limit))
            {
                SingletonHolder134.Call(pageCountUpDown, System.Drawing.SystemColors.WindowText);
                return;
            }
            SingletonHolder134.Call(pageCountUpDown, XenonVault.Invoke());
		}

		private void SyncEnabledCheckBox(object sender, System.EventArgs e)
		{
            DialogHost.AutoSave =
				autoSaveCheckBox.Checked;
		}

		private void PathTextChanged(object sender, System.EventArgs e)
		{
			this.selectedPath =
				(sender as Control).Text;
			ResetLayout();
		}

		private void SaveSettings(object sender, System.EventArgs e)
		{
			PageCache.Instance.Refresh();
		}

		private void DiscardChanges(object sender, System.EventArgs e)
		{
			PageCache.Instance.Reload();
		}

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
    }
}
