/*
 * Holds one lazily created shared instance that copies user preference values into the application
 * config's parameters object and sets its mode and phase from constant-table lookups. Merge writes
 * each differing field and folds whether it read back equal into a starting flag from the table.
 * The mode methods and Initialize each write a looked-up value, then compare it with a second
 * lookup.
 */
namespace App
{
    public sealed class Settings2
    {
        /// <summary>
        /// Volatile so a thread passing the unlocked null check sees a fully constructed instance.
        /// </summary>
        private static volatile Settings2 instance = null;
        private static object syncRoot = new object();
        /// <summary>
        /// Read once, when the first Instance access constructs the singleton, so the config must
        /// exist by then; every method writes to this shared object.
        /// </summary>
        private AppConfig.Parameters parameters = AppHost.Instance.Config.Parameters;

        public static Settings2 Instance
        {
            get
            {
                if (Settings2.instance == null)
                {
                    lock (Settings2.syncRoot)
                    {
                        // The second null check inside the lock stops two threads that both passed
                        // the outer check from each constructing an instance.
                        if (Settings2.instance == null)
                            Settings2.instance = new Settings2();
                    }
                }
                return Settings2.instance;
            }
        }

        public bool Merge(UserPreferences c)
        {
            // A null argument returns this table-derived flag with no writes.
            bool b = ConstantTable.ValueLookup(107948) != 0;
            if (c == null)
            {
                return b;
            }
            // Each field is written only when it differs, so unchanged fields leave the flag as it
            // was.
            if (parameters.FirstValue != c.SettingsBinding)
            {
                parameters.FirstValue = c.SettingsBinding;
                b = (parameters.FirstValue == c.SettingsBinding) && b;
            }
            if (parameters.SecondValue != c.DeviceChoice)
            {
                parameters.SecondValue = c.DeviceChoice;
                b = (parameters.SecondValue == c.DeviceChoice) && b;
            }
            if (parameters.ThirdValue != c.SecondaryDeviceChoice)
            {
                parameters.ThirdValue = c.SecondaryDeviceChoice;
                b = (parameters.ThirdValue == c.SecondaryDeviceChoice) && b;
            }
            if (parameters.FourthValue != c.CaseBinding)
            {
                parameters.FourthValue = c.CaseBinding;
                b = (parameters.FourthValue == c.CaseBinding) && b;
            }
            if (parameters.FifthValue != c.AutoBinding)
            {
                parameters.FifthValue = c.AutoBinding;
                b = (parameters.FifthValue == c.AutoBinding) && b;
            }
            if (parameters.SixthValue != c.DocumentProgress)
            {
                parameters.SixthValue = c.DocumentProgress;
                b = (parameters.SixthValue == c.DocumentProgress) && b;
            }
            if (parameters.SeventhValue != c.ChartChoice)
            {
                parameters.SeventhValue = c.ChartChoice;
                b = (parameters.SeventhValue == c.ChartChoice) && b;
            }
            return b;
        }

        public bool IsFirstMode()
        {
            // Assigns the mode as a side effect before comparing.
            parameters.mode = (AppConfig.Parameters.Mode)ConstantTable.ValueLookup(107952);
            return (int)parameters.mode == ConstantTable.ValueLookup(107956);
        }
        public bool IsSecondMode()
        {
            parameters.mode = (AppConfig.Parameters.Mode)ConstantTable.ValueLookup(107960);
            return (int)parameters.mode == ConstantTable.ValueLookup(107964);
        }
        public bool Initialize()
        {
            // These resets run before the phase is assigned.
            FeedbackController2.Instance.Reset();
            ChannelSet.Instance.ResetAll();
            SampleChart.Instance.Refresh();
            parameters.phase = (AppConfig.Parameters.Phase)ConstantTable.ValueLookup(107968);
            return (int)parameters.phase == ConstantTable.ValueLookup(107972);
        }
    }

}
