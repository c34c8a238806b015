namespace App
{
    // The main window's periodic tasks: PluginHost (STARTUP.cs) is created and activated at start, deactivated on close.
    public sealed partial class MainForm13
    {
        private PluginHost pluginHost;

        partial void StartPlugins()
        {
            pluginHost = new PluginHost();
            pluginHost.Activate();
        }

        partial void StopPlugins()
        {
            pluginHost?.Deactivate();
        }
    }
}
