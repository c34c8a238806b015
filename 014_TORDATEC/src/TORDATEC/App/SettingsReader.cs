namespace App
{
    using System;
    using System.Configuration;
    using System.Globalization;
    using System.IO;

    /// <summary>
    /// Reads the program's settings (the appSettings of Program.exe.config), each with the default that lets a fresh
    /// start work.
    /// </summary>
    internal static class SettingsReader
    {
        /// <summary>The folder under which the program keeps its files; made on the first run.</summary>
        public static string RootDirectory
        {
            get
            {
                string folder = Read<string>("RootDirectory", Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TORDATEC"));
                Directory.CreateDirectory(folder);
                return folder;
            }
        }

        /// <summary>The setting of that name, or the default where it is not set.</summary>
        public static T Read<T>(string name, T defaultValue)
        {
            string text = ConfigurationManager.AppSettings[name];
            if (string.IsNullOrEmpty(text))
            {
                return defaultValue;
            }
            return (T)Convert.ChangeType(text, typeof(T), CultureInfo.InvariantCulture);
        }
    }
}
