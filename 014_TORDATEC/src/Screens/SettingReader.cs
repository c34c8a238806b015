namespace App
{
    /// <summary>A setting read by name: whether it is given, and its text.</summary>
    public sealed class SettingResult
    {
        public SettingResult(bool found, string value)
        {
            Found = found;
            Value = value;
        }

        public bool Found { get; }

        public string Value { get; }
    }

    /// <summary>Reads a setting of the program's configuration (ConfigReader) and tells whether it is given.</summary>
    public sealed class SettingReader
    {
        public SettingResult Read(string name)
        {
            ConfigEntry entry = new ConfigReader().Read(name);
            return new SettingResult(!string.IsNullOrEmpty(entry.Value), entry.Value);
        }
    }
}
