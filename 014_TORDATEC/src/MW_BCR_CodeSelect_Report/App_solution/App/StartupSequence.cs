/*
 * Lazily creates one shared StartupSequence and runs a fixed series of startup steps, combining
 * their results into a single success flag.
 */
namespace App
{
    internal sealed class StartupSequence
    {
        private static volatile StartupSequence instance;
        private AppConfig.ConfigSection configSection = AppHost.Instance.Configuration.Section;
        private StartupSequence()
        {
        }
        private static object syncRoot = InstanceHolder105.Create();
        public static StartupSequence Instance
        {
            get
            {
                // Double-checked creation: the outer test skips the lock once built, the inner
                // test stops two racing callers from both constructing.
                if (instance == null)
                {
                    object c = syncRoot;
                    bool d = ConstantTable.ValueLookup(107072) != 0;
                    try
                    {
                        DeltaHolder.Enter(c, ref d);
                        if (instance == null)
                        {
                            instance = new StartupSequence();
                        }
                    }
                    finally
                    {
                        // Exit runs only when d is set, so the exit call is paired with a
                        // successful enter.
                        if (d)
                        {
                            ServiceHolder038.Exit(c);
                        }
                    }
                }
                return instance;
            }
        }
        public bool Run()
        {
            // The & operator does not short-circuit, so every later step still runs after an
            // earlier failure; the result is true only if all are true.
            bool c = ConstantTable.ValueLookup(107076) != 0;
            c = FeatureState.Instance.Validate() & c;
            c = AppHost.Instance.SetPrimaryView(AppSettings.PrimaryQuantity) & c;
            c = AppHost.Instance.SetSecondaryView(AppSettings.SecondaryQuantity) & c;
            c = Settings2.Instance.Merge(new UserPreferences()) & c;
            c = ViewState2.Instance.Restore() & c;
            c = AppController.Instance.IsReady & c;
            return c;
        }
    }
}
