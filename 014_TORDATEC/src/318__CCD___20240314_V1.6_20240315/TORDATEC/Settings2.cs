namespace App
{
    public sealed class Settings2
    {
        private static volatile Settings2 instance = null;
        private static object syncRoot = new object();
        private AppConfig.Parameters parameters = AppHost.Instance.Config.Parameters;

        public static Settings2 Instance
        {
            get
            {
                if (Settings2.instance == null)
                {
                    lock (Settings2.syncRoot)
                    {
                        if (Settings2.instance == null)
                            Settings2.instance = new Settings2();
                    }
                }
                return Settings2.instance;
            }
        }

        public bool Merge(UserPreferences c)
        {
            bool b = ConstantTable.ValueLookup(107948) != 0;
            if (c == null)
            {
                return b;
            }
            if (parameters.FirstValue != c.FirstValue)
            {
                parameters.FirstValue = c.FirstValue;
                b = (parameters.FirstValue == c.FirstValue) && b;
            }
            if (parameters.SecondValue != c.SecondValue)
            {
                parameters.SecondValue = c.SecondValue;
                b = (parameters.SecondValue == c.SecondValue) && b;
            }
            if (parameters.ThirdValue != c.ThirdValue)
            {
                parameters.ThirdValue = c.ThirdValue;
                b = (parameters.ThirdValue == c.ThirdValue) && b;
            }
            if (parameters.FourthValue != c.FourthValue)
            {
                parameters.FourthValue = c.FourthValue;
                b = (parameters.FourthValue == c.FourthValue) && b;
            }
            if (parameters.FifthValue != c.FifthValue)
            {
                parameters.FifthValue = c.FifthValue;
                b = (parameters.FifthValue == c.FifthValue) && b;
            }
            if (parameters.SixthValue != c.SixthValue)
            {
                parameters.SixthValue = c.SixthValue;
                b = (parameters.SixthValue == c.SixthValue) && b;
            }
            if (parameters.SeventhValue != c.SeventhValue)
            {
                parameters.SeventhValue = c.SeventhValue;
                b = (parameters.SeventhValue == c.SeventhValue) && b;
            }
            return b;
        }

        public bool IsFirstMode()
        {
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
            FeedbackController2.Instance.Reset();
            ChannelSet.Instance.ResetAll();
            SampleChart.Instance.Refresh();
            parameters.phase = (AppConfig.Parameters.Phase)ConstantTable.ValueLookup(107968);
            return (int)parameters.phase == ConstantTable.ValueLookup(107972);
        }
    }

}
