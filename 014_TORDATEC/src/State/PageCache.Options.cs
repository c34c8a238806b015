namespace App
{
    public sealed partial class PageCache
    {
        /// <summary>The folder that the configuration screen shows and sets for the usage counters.</summary>
        public string Path { get; set; } = System.IO.Path.GetDirectoryName(AppSettings.LimitFilePath);

        /// <summary>Whether the controller's run command has been done (set after each command check).</summary>
        public bool RunCommandDone { get; set; }
    }
}
