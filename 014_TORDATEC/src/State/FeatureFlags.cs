using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Principal;

namespace App
{
    /// <summary>A service the program talks to: its name, host address and port.</summary>
    public sealed class ServiceEntry
    {
        public ServiceEntry(string name, string address, int port)
        {
            Name = name;
            Address = address;
            Port = port;
        }

        public string Name { get; }
        public string Address { get; set; }
        public int Port { get; set; }
    }

    /// <summary>
    /// The registry of services (ServiceRegistry's base): the entries, the file they are kept in, the run state and whether
    /// the page dialogs are shown.
    /// </summary>
    public class FeatureFlags
    {
        private readonly List<ServiceEntry> entries = new List<ServiceEntry>();
        protected ConfigFile storage;

        /// <summary>The run state (ServiceRegistry.RunState) of the services.</summary>
        public static int StateCode;

        public static bool DialogsEnabled = SettingsReader.Read<bool>("DialogsEnabled", true);

        protected FeatureFlags()
        {
            if (!TryLoad(AppSettings.DataFolder, "Services.xml"))
            {
                // the first run (or a file that can't be read): the registry starts anew in its file
                storage = new ConfigFile(Path.Combine(AppSettings.DataFolder, "Services.xml"), OpenMode.Write);
                Reload();
            }
        }

        public IList<ServiceEntry> Entries
        {
            get { return entries; }
        }

        protected void AddEntry(ServiceEntry entry)
        {
            entries.Add(entry);
            Read(entry);
        }

        /// <summary>The host address of service number id: the setting "ServiceN", by default this computer.</summary>
        protected string ResolveValue(int id)
        {
            return SettingsReader.Read<string>("Service" + id, "127.0.0.1");
        }

        /// <summary>Opens the registry file; false where it is not a file or cannot be read.</summary>
        public bool TryLoad(string folder, string file)
        {
            if (!File.Exists(Path.Combine(folder, file)))
            {
                return false;
            }
            try
            {
                storage = new ConfigFile(Path.Combine(folder, file), OpenMode.ReadWrite);
            }
            catch (Exception)
            {
                return false;
            }
            Reload();
            return true;
        }

        /// <summary>Reads the address and port of each entry from the file, and writes them there.</summary>
        public void Reload()
        {
            if (storage.GetCount("Service") == 0)
            {
                storage.SetRoot("Services");
            }
            foreach (ServiceEntry entry in entries)
            {
                Read(entry);
            }
        }

        private void Read(ServiceEntry entry)
        {
            if (storage == null)
            {
                return;
            }
            string key = Hasher.BuildKey("", "Service", entries.IndexOf(entry) + 1);
            entry.Address = storage.GetValue(key + "/Address", entry.Address);
            entry.Port = storage.GetValue(key + "/Port", entry.Port);
            storage.SetValue(key + "/@Name", entry.Name);
            storage.SetValue(key + "/Address", entry.Address);
            storage.SetValue(key + "/Port", entry.Port.ToString());
        }
    }

    /// <summary>
    /// Which features the station's gate lets through: set by the device side, read by the screens and steps.
    /// No licence is held here: an extension is licensed only where a licence says so, and none does.
    /// </summary>
    public sealed class FeatureGate
    {
        private static readonly FeatureGate instance = new FeatureGate();

        private FeatureGate()
        {
        }

        public static FeatureGate Instance
        {
            get { return instance; }
        }

        public bool IsOpen { get; set; }
        public bool IsActive { get; set; }
        public bool IsEnabled { get; set; }
        public bool IsInstalled { get; set; }
        public bool IsPrimarySide { get; set; }
        public bool IsSecondaryEnabled { get; set; }

        /// <summary>The gate's input conditions, as the diagnosis screen shows them.</summary>
        public bool Condition1 { get; set; }
        public bool Condition2 { get; set; }
        public bool Condition3 { get; set; }
        public bool Condition4 { get; set; }
        public bool Condition5 { get; set; }
        public bool Condition6 { get; set; }
        public bool Condition7 { get; set; }
        public bool Condition8 { get; set; }
        public bool Condition9 { get; set; }
        public bool Condition10 { get; set; }
        public bool Condition11 { get; set; }

        /// <summary>Whether the licence enables the extension; the main window's licence check sets it.</summary>
        public bool IsExtensionLicensed { get; internal set; }
    }
}
