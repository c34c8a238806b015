using System;

namespace App
{
    public sealed class PluginHost
    {
        private ComponentRegistry registry;
        private EventHub eventHub = EventHub.Instance;
        private RegistrySettings registrySettings = RegistrySettings.Instance;

        public PluginHost()
        {
            try
            {
                registry = new ComponentRegistry();

                registry.Register(new RegistrationEntry(new MemberKey(DialogHost.Advance), AppSettings.AdvanceLabel));
                registry.Register(new RegistrationEntry(new MemberKey(Wizard.MoveNext), ConstantTable.LabelLookup(71736)));
                registry.Register(new RegistrationEntry(new MemberKey(FeedbackSession.Instance.Acknowledge), ConstantTable.LabelLookup(71744)));
                registry.Register(
                                 new RegistrationEntry(new MemberKey(eventHub.TimerTick), eventHub.TimeMargin));
                eventHub.TimerTick();
                RegistrationEntry entry = new RegistrationEntry(new MemberKey(LaunchSettings.ShowErrorReport), ConstantTable.LabelLookup(71752));
                registry.Register(entry);
                entry.Timeout = LaunchSettings.TimeoutSeconds;
                registry.Register(new RegistrationEntry(new MemberKey(LaunchSettings.UpdateEventCounter), ConstantTable.LabelLookup(71760)));
                registry.Register(new RegistrationEntry(new MemberKey(registrySettings.Refresh), AppSettings.RefreshLabel));
                registry.Register(new RegistrationEntry(new MemberKey(PageCache.Instance.Refresh), AppSettings.CacheCheckLabel));
                registry.Register(new RegistrationEntry(new MemberKey(PageCache.Instance.Save), AppSettings.SaveLabel));
            }
            catch (Exception)
            {
            }
        }

        public void Activate()
        {
            registry.ActivateAll();
        }

        public void Deactivate()
        {
            registry.DeactivateAll();
        }
    }
}
