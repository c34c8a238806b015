// The framework calls of 014_TORDATEC (namespace App) that the obfuscator moved into one-line proxy classes.
namespace App
{
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;

    internal static class Marker15
    {
        internal static void Invoke() => Application.EnableVisualStyles();
    }

    internal static class SingletonHolder1382
    {
        internal static void Invoke(bool useCompatibleTextRendering) => Application.SetCompatibleTextRenderingDefault(useCompatibleTextRendering);
    }

    internal static class ServiceHolder069
    {
        internal static Mutex Invoke(bool initiallyOwned, string name, out bool createdNew) => new Mutex(initiallyOwned, name, out createdNew);
    }

    internal static class InstanceHolder91
    {
        internal static void Invoke(Form mainForm) => Application.Run(mainForm);
    }

    internal static class XenonRelay
    {
        internal static bool Invoke(string a, string b) => a == b;
        internal static bool Call(string a, string b) => a == b;
    }

    internal static class InstanceHolder42
    {
        internal static string Invoke(string a, string b, string c) => string.Concat(a, b, c);
        internal static string Call(string a, string b, string c) => string.Concat(a, b, c);
        internal static string Execute(string a, string b, string c) => string.Concat(a, b, c);
    }

    internal static class SingletonHolder1372
    {
        internal static string Run(string text, string oldValue, string newValue) => text.Replace(oldValue, newValue);
        internal static string Invoke(string text, string oldValue, string newValue) => text.Replace(oldValue, newValue);
    }

    internal static class SingletonHolder1362
    {
        internal static string Invoke(ref int value) => value.ToString();
    }

    internal static class ServiceHolder004
    {
        internal static DialogResult Run(Form dialog) => dialog.ShowDialog();
        internal static DialogResult Call(Form dialog) => dialog.ShowDialog();
        internal static DialogResult Apply(Form dialog) => dialog.ShowDialog();
    }

    internal static class SingletonHolder122
    {
        internal static string Run(Exception exception) => exception.Message;
        internal static string Call(Exception exception) => exception.Message;
        internal static string Invoke(Exception exception) => exception.Message;
    }

    internal static class InstanceHolder106
    {
        internal static void Run(IContainer components) => components.Dispose();
        internal static void Apply(IContainer components) => components.Dispose();
        internal static void Call(IContainer components) => components.Dispose();
        internal static void Invoke(IContainer components) => components.Dispose();
    }

    internal static class WillowMarker
    {
        internal static void Invoke(Form form, bool topLevel) => form.TopLevel = topLevel;
        internal static void Call(Form form, bool topLevel) => form.TopLevel = topLevel;
        internal static void Apply(Form form, bool topLevel) => form.TopLevel = topLevel;
    }

    internal static class Holder004
    {
        internal static string GetBaseDirectory() => AppDomain.CurrentDomain.BaseDirectory;
    }

    internal static class SingletonHolder096
    {
        internal static string Combine(string path1, string path2) => System.IO.Path.Combine(path1, path2);
    }

    internal static class AmberHolder
    {
        internal static string Combine(string path1, string path2, string path3) => System.IO.Path.Combine(path1, path2, path3);
    }

    internal static class MapleJournal
    {
        internal static string AddSuffix(string name, string suffix) => string.Concat(name, suffix);
    }

    // ---- proxies 1 ----

    // ---- end of proxies 1 ----

    // ---- proxies 2 ----

    // ---- end of proxies 2 ----

    // ---- proxies 3 ----

    // ---- end of proxies 3 ----

    // ---- screen framework (issue 3) ----

    // ---- end of screen framework (issue 3) ----

    // ---- application state (issue 6) ----

    // ---- end of application state (issue 6) ----

    // ---- test program (issue 7) ----

    // ---- end of test program (issue 7) ----

    // ---- devices (issue 8) ----

    // ---- end of devices (issue 8) ----

    // ---- state machines (issue 9) ----

    // ---- end of state machines (issue 9) ----
}
