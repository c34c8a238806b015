using System.IO;
using App.Singletons;

namespace App {
    /// <summary>A settings object that a report or a screen can take its values from.</summary>
    public interface IConfigSource {
    }

    /// <summary>A settings object that copies itself (Clone, CopyTo).</summary>
    public interface ICopyable {
    }

    /// <summary>A settings object that saves itself into the settings folder when it changes.</summary>
    public interface IAutoSave {
    }

    /// <summary>The change that a settings object is saved or loaded for (passed on to its settings).</summary>
    public sealed class ChangeContext {
    }

    /// <summary>The names of the settings files and of the folder they are kept in.</summary>
    public static class ResourceNames {
        public const string UserSettingsFile = "UserSettings.ini";
        public static string Root {
            get { return AppSettings.DataFolder; }
        }
    }

    /// <summary>File paths and the keys of numbered values in the settings files.</summary>
    public static class Hasher {
        public static string Combine(string path, string file) {
            return Path.Combine(path, file);
        }
        /// <summary>The key of the value numbered so below the prefix ("Page[@No='3']").</summary>
        public static string BuildKey(string prefix, string name, int number) {
            string node = XPathBuilder.IndexedNode(name, number);
            return prefix.Length == 0 ? node : XPathBuilder.Combine(prefix, node);
        }
    }
}

namespace App {
    /// <summary>A setting of the program's configuration (Program.exe.config): its name and text.</summary>
    public sealed class ConfigEntry {
        public ConfigEntry(string name, string value) {
            Name = name;
            Value = value;
        }
        public string Name { get; }
        public string Value { get; }
    }

    /// <summary>Reads the program's settings by name (empty where a setting is not given).</summary>
    public sealed class ConfigReader {
        public ConfigEntry Read(string name) {
            return new ConfigEntry(name, SettingsReader.Read<string>(name, string.Empty));
        }
    }
}
