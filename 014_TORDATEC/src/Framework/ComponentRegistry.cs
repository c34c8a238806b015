namespace App
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    /// <summary>
    /// The program's periodic tasks (PluginHost registers them): each runs on the window thread every Interval
    /// seconds while the registry is active.
    /// </summary>
    public sealed class ComponentRegistry
    {
        private readonly Dictionary<string, RegistrationEntry> entries = new Dictionary<string, RegistrationEntry>();

        /// <summary>Registers the task; a task of the same member registered before is replaced.</summary>
        public void Register(RegistrationEntry entry)
        {
            RegistrationEntry old;
            if (entries.TryGetValue(entry.Key.Name, out old))
            {
                old.Deactivate();
            }
            entries[entry.Key.Name] = entry;
        }

        public void ActivateAll()
        {
            foreach (RegistrationEntry entry in entries.Values)
            {
                entry.Activate();
            }
        }

        public void DeactivateAll()
        {
            foreach (RegistrationEntry entry in entries.Values)
            {
                entry.Deactivate();
            }
        }
    }

    /// <summary>A periodic task: the member it runs and how often (seconds).</summary>
    public sealed class RegistrationEntry
    {
        private readonly Timer timer = new Timer();
        private DateTime activated;

        public RegistrationEntry(MemberKey key, double interval)
        {
            Key = key;
            Interval = interval;
            timer.Tick += (sender, e) => Run();
        }

        public MemberKey Key { get; }

        /// <summary>The time between two runs, in seconds.</summary>
        public double Interval { get; }

        /// <summary>Where above 0, the task stops by itself that many seconds after it was activated.</summary>
        public double Timeout { get; set; }

        public bool IsActive
        {
            get { return timer.Enabled; }
        }

        public void Activate()
        {
            activated = DateTime.Now;
            timer.Interval = Math.Max(1, (int)(Interval * 1000.0));
            timer.Start();
        }

        public void Deactivate()
        {
            timer.Stop();
        }

        private void Run()
        {
            if (Timeout > 0.0 && (DateTime.Now - activated).TotalSeconds > Timeout)
            {
                Deactivate();
                return;
            }
            Key.Invoke();
        }
    }

    /// <summary>The member that a task runs, named by its class and method.</summary>
    public sealed class MemberKey
    {
        private readonly Action member;

        public MemberKey(Action member)
        {
            this.member = member;
            Name = member.Method.DeclaringType.Name + "." + member.Method.Name;
        }

        public string Name { get; }

        public void Invoke()
        {
            member();
        }
    }

    /// <summary>The settings that the program keeps in the registry of the user (read again by Refresh).</summary>
    public sealed class RegistrySettings
    {
        public static readonly RegistrySettings Instance = new RegistrySettings();

        private RegistrySettings()
        {
            Refresh();
        }

        /// <summary>The program that shows the reports (where the registry names none, the ViewerPath setting).</summary>
        public string ViewerPath { get; private set; } = string.Empty;

        /// <summary>Reads the settings again.</summary>
        public void Refresh()
        {
            using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\" + Application.ProductName))
            {
                ViewerPath = key == null ? AppSettings.ViewerPath : Convert.ToString(key.GetValue("ViewerPath", AppSettings.ViewerPath));
            }
        }
    }
}
