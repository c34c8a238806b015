namespace App
{
    // The main window's periodic tasks: PluginHost (STARTUP.cs) is created and activated at start, deactivated on close.
    public sealed partial class MainForm13
    {
        private PluginHost pluginHost;

        partial void StartPlugins()
        {
            // the application's state (DialogHost) comes up first: it gives AppHost the program's commands that the screens read
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(DialogHost).TypeHandle);
            pluginHost = new PluginHost();
            // the connection wizard (ticked by PluginHost) connects to the unit handler; the unit's file store reports to the
            // status line once shown, after the licence check (whose refusal has its dialog), so that its state stays there
            Wizard.StartRequested = true;
            Shown += (sender, e) => FileCleaner.Start(AppSettings2.StationName, this);
            pluginHost.Activate();
        }

        partial void StopPlugins()
        {
            pluginHost?.Deactivate();
        }
    }
}
