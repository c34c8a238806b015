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
            pluginHost.Activate();
            FileCleaner.Start(FileCleaner.Device, this);
        }

        partial void StopPlugins()
        {
            pluginHost?.Deactivate();
        }
    }
}
