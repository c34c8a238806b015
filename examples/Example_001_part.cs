using System;
using System.IO;
using App.Singletons;

namespace Examples
{
    // 001_part: the encrypted store of key -> date entries, visible only to the matching value.
    internal static class Example_001_part
    {
        public static void Run()
        {
            string folder = Path.Combine(Path.GetTempPath(), "Example_001_part");
            Directory.CreateDirectory(folder);
            var store = new SettingsStore(folder, "EXAMPLE");
            store.Clear();
            store.SetExpectedValue(1234);
            store.Set("pump");
            store.Set("injector");

            var again = new SettingsStore(folder, "EXAMPLE");
            again.Matches(1234);
            Console.WriteLine("value 1234: {0} entries: {1}", again.Count, string.Join(", ", again.Keys));
            again.Matches(9999);
            Console.WriteLine("value 9999: {0} entries", again.Count);
            Console.WriteLine("file {0}: {1} encrypted bytes", Path.Combine(folder, "HPartsCrdPck.dat"), new FileInfo(Path.Combine(folder, "HPartsCrdPck.dat")).Length);
        }
    }
}
