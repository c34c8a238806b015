// The framework calls of 014_TORDATEC (namespace App) that the obfuscator moved into one-line proxy classes.
namespace App
{
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;
    using System.Drawing;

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
        internal static string Call(ref int value) => value.ToString();
        internal static string Execute(ref int value) => value.ToString();
    }

    internal static class ServiceHolder004
    {
        internal static DialogResult Run(Form dialog) => dialog.ShowDialog();
        internal static DialogResult Call(Form dialog) => dialog.ShowDialog();
        internal static DialogResult Apply(Form dialog) => dialog.ShowDialog();
        internal static DialogResult Invoke(Form dialog) => dialog.ShowDialog();
        internal static DialogResult Execute(Form dialog) => dialog.ShowDialog();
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
        internal static void Execute(IContainer components) => components.Dispose();
        internal static void Release(IContainer components) => components.Dispose();
        internal static void Invoke(IDisposable value) => value.Dispose();
    }

    internal static class WillowMarker
    {
        internal static void Invoke(Form form, bool topLevel) => form.TopLevel = topLevel;
        internal static void Call(Form form, bool topLevel) => form.TopLevel = topLevel;
        internal static void Apply(Form form, bool topLevel) => form.TopLevel = topLevel;
        internal static void Set(Form form, bool topLevel) => form.TopLevel = topLevel;
        internal static void Execute(Form form, bool topLevel) => form.TopLevel = topLevel;
        internal static void Invoke(Control control, bool visible) => control.Visible = visible;
        internal static void Call(Control control, bool visible) => control.Visible = visible;
        internal static void Apply(Control control, bool visible) => control.Visible = visible;
        internal static void Set(Control control, bool visible) => control.Visible = visible;
    }

    internal static class Holder004
    {
        internal static string GetBaseDirectory() => AppDomain.CurrentDomain.BaseDirectory;
    }

    internal static class SingletonHolder096
    {
        internal static string Combine(string path1, string path2) => System.IO.Path.Combine(path1, path2);
        internal static string Invoke(string path1, string path2) => System.IO.Path.Combine(path1, path2);
        internal static string Call(string path1, string path2) => System.IO.Path.Combine(path1, path2);
    }

    // ---- proxies 1 ----

    internal static class BirchRelay
    {
        internal static void Invoke<T>(System.Collections.Generic.List<T> list, int index, T value) => list[index] = value;
    }

    internal static class Holder037
    {
        internal static void Apply(ListView listView, bool value) => listView.Scrollable = value;
        internal static void Invoke(ListView listView, bool value) => listView.Scrollable = value;
    }

    internal static class Holder053
    {
        internal static void Apply(ListView listView, bool value) => listView.ShowGroups = value;
        internal static void Invoke(ListView listView, bool value) => listView.ShowGroups = value;
    }

    internal static class HollowTicket
    {
        internal static System.Drawing.Font Call(string familyName, float emSize, System.Drawing.FontStyle style, System.Drawing.GraphicsUnit unit, byte gdiCharSet) => new System.Drawing.Font(familyName, emSize, style, unit, gdiCharSet);
        internal static System.Drawing.Font Execute(string familyName, float emSize, System.Drawing.FontStyle style, System.Drawing.GraphicsUnit unit, byte gdiCharSet) => new System.Drawing.Font(familyName, emSize, style, unit, gdiCharSet);
        internal static System.Drawing.Font Invoke(string familyName, float emSize, System.Drawing.FontStyle style, System.Drawing.GraphicsUnit unit, byte gdiCharSet) => new System.Drawing.Font(familyName, emSize, style, unit, gdiCharSet);
    }

    internal static class InstanceHolder112
    {
        internal static void Call(ContainerControl control, System.Drawing.SizeF value) => control.AutoScaleDimensions = value;
        internal static void Execute(ContainerControl control, System.Drawing.SizeF value) => control.AutoScaleDimensions = value;
        internal static void Invoke(ContainerControl control, System.Drawing.SizeF value) => control.AutoScaleDimensions = value;
    }

    internal static class InstanceHolder126
    {
        internal static System.Collections.Generic.List<T>.Enumerator Invoke<T>(System.Collections.Generic.List<T> list) => list.GetEnumerator();
    }

    internal static class InstanceHolder137
    {
        internal static T Invoke<T>(System.Collections.Generic.List<T> list, int index) => list[index];
    }

    internal static class InstanceHolder142
    {
        internal static double Call(double value) => Convert.ToDouble(value);
        internal static double Get(double value) => Convert.ToDouble(value);
        internal static double Invoke(double value) => Convert.ToDouble(value);
        internal static double ToDouble(double value) => Convert.ToDouble(value);
        internal static double ToValue(double value) => Convert.ToDouble(value);
    }

    internal static class InstanceHolder15
    {
        internal static T Apply<T>(System.Collections.Generic.List<T> list, int index) => list[index];
        internal static T Invoke<T>(System.Collections.Generic.List<T> list, int index) => list[index];
    }



    internal static class MapleRelay
    {
        internal static int Apply<T>(System.Collections.Generic.List<T> list) => list.Count;
        internal static int Invoke<T>(System.Collections.Generic.List<T> list) => list.Count;
    }

    internal static class Marker02
    {
        internal static void Apply(Control control, bool value) => typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(control, value, null);
        internal static void Invoke(Control control, bool value) => typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(control, value, null);
        internal static void c20a4ea397dbca3700b6aaa0e46d7d341(Control control, bool value) => typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(control, value, null);
    }

    internal static class Marker05
    {
        internal static string Call(string str0, string str1, string str2, string str3) => string.Concat(str0, str1, str2, str3);
        internal static string Compose(string str0, string str1, string str2, string str3) => string.Concat(str0, str1, str2, str3);
        internal static string Concat(string str0, string str1, string str2, string str3) => string.Concat(str0, str1, str2, str3);
        internal static string Format(string str0, string str1, string str2, string str3) => string.Concat(str0, str1, str2, str3);
        internal static string Invoke(string str0, string str1, string str2, string str3) => string.Concat(str0, str1, str2, str3);
        internal static string Pack(string str0, string str1, string str2, string str3) => string.Concat(str0, str1, str2, str3);
    }

    internal static class Marker13
    {
        internal static DateTime Call() => DateTime.Now;
        internal static DateTime Invoke() => DateTime.Now;
    }

    internal static class Marker24
    {
        internal static void Apply(Control control, bool value) => control.TabStop = value;
        internal static void Invoke(Control control, bool value) => control.TabStop = value;
    }

    internal static class Marker25
    {
        internal static void Apply(Control control, Padding value) => control.Margin = value;
        internal static void Call(Control control, Padding value) => control.Margin = value;
        internal static void Invoke(Control control, Padding value) => control.Margin = value;
        internal static void c20a4ea397dbca3700b6aaa0e46d7d341(Control control, Padding value) => control.Margin = value;
    }

    internal static class PineVault
    {
        internal static bool Call<T>(ref System.Collections.Generic.List<T>.Enumerator enumerator) => enumerator.MoveNext();
    }

    internal static class QuartzCompass
    {
        internal static void Apply(Control control, System.Drawing.Point value) => control.Location = value;
        internal static void Call(Control control, System.Drawing.Point value) => control.Location = value;
        internal static void Invoke(Control control, System.Drawing.Point value) => control.Location = value;
        internal static void Run(Control control, System.Drawing.Point value) => control.Location = value;
        internal static void c20a4ea397dbca3700b6aaa0e46d7d341(Control control, System.Drawing.Point value) => control.Location = value;
    }

    internal static class RavenJournal
    {
        internal static void Apply(Control control, System.Drawing.Image value) => control.BackgroundImage = value;
        internal static void Call(Control control, System.Drawing.Image value) => control.BackgroundImage = value;
        internal static void Invoke(Control control, System.Drawing.Image value) => control.BackgroundImage = value;
        internal static void Run(Control control, System.Drawing.Image value) => control.BackgroundImage = value;
        internal static void SetImage(Control control, System.Drawing.Image value) => control.BackgroundImage = value;
    }

    internal static class SableBeacon
    {
        internal static void Apply(Control control, string value) => control.Text = value;
        internal static void Call(Control control, string value) => control.Text = value;
        internal static void Invoke(Control control, string value) => control.Text = value;
        internal static void Run(Control control, string value) => control.Text = value;
    }

    internal static class ServiceHolder033
    {
        internal static int Count<T>(System.Collections.Generic.List<T> list) => list.Count;
        internal static int GetCount<T>(System.Collections.Generic.List<T> list) => list.Count;
    }

    internal static class ServiceHolder038
    {
        internal static void Call(object obj) => Monitor.Exit(obj);
        internal static void Exit(object obj) => Monitor.Exit(obj);
        internal static void Invoke(object obj) => Monitor.Exit(obj);
        internal static void Run(object obj) => Monitor.Exit(obj);
    }

    internal static class ServiceHolder063
    {
        internal static void Apply(ColumnHeader header, string value) => header.Text = value;
        internal static void Invoke(ColumnHeader header, string value) => header.Text = value;
    }

    internal static class ServiceHolder067
    {
        internal static object Call(Control control, Delegate method) => control.Invoke(method);
        internal static object Invoke(Control control, Delegate method) => control.Invoke(method);
    }

    internal static class ServiceHolder100
    {
        internal static System.Drawing.Color Call() => System.Drawing.Color.Black;
        internal static System.Drawing.Color Execute() => System.Drawing.Color.Black;
        internal static System.Drawing.Color Get() => System.Drawing.Color.Black;
        internal static System.Drawing.Color Invoke() => System.Drawing.Color.Black;
        internal static System.Drawing.Color cc597f04714932fd2a1eaca27aad7fc0f() => System.Drawing.Color.Black;
        internal static System.Drawing.Color GetStyle() => System.Drawing.Color.Black;
    }

    internal static class ServiceHolder106
    {
        internal static void Apply(TextBox textBox, BorderStyle value) => textBox.BorderStyle = value;
        internal static void Invoke(TextBox textBox, BorderStyle value) => textBox.BorderStyle = value;
    }

    internal static class ServiceHolder110
    {
        internal static void Apply(Control control) => control.Hide();
        internal static void Call(Control control) => control.Hide();
        internal static void Execute(Control control) => control.Hide();
        internal static void Invoke(Control control) => control.Hide();
        internal static void Run(Control control) => control.Hide();
    }

    internal static class ServiceHolder112
    {
        internal static string Convert(object value) => System.Convert.ToString(value);
        internal static string Invoke(object value) => System.Convert.ToString(value);
    }

    internal static class ServiceHolder115
    {
        internal static System.Diagnostics.ProcessStartInfo Run(System.Diagnostics.Process process) => process.StartInfo;
    }

    internal static class ServiceHolder129
    {
        internal static DateTime Invoke(DateTime value, TimeSpan span) => value.Add(span);
    }

    internal static class SingletonHolder021
    {
        internal static void Apply(ListView listView, bool value) => listView.FullRowSelect = value;
        internal static void Invoke(ListView listView, bool value) => listView.FullRowSelect = value;
    }

    internal static class SingletonHolder024
    {
        internal static System.Drawing.Color Call() => System.Drawing.Color.Gray;
        internal static System.Drawing.Color Get() => System.Drawing.Color.Gray;
        internal static System.Drawing.Color Invoke() => System.Drawing.Color.Gray;
        internal static System.Drawing.Color cc597f04714932fd2a1eaca27aad7fc0f() => System.Drawing.Color.Gray;
        internal static System.Drawing.Color GetKey() => System.Drawing.Color.Gray;
    }

    internal static class SingletonHolder085
    {
        internal static int Call<T>(System.Collections.Generic.List<T> list) => list.Count;
        internal static int Invoke<T>(System.Collections.Generic.List<T> list) => list.Count;
        internal static string Call(object item) => Convert.ToString(item);
    }

    internal static class SingletonHolder1132
    {
        internal static void Apply(ListView listView, bool value) => listView.AutoArrange = value;
        internal static void Invoke(ListView listView, bool value) => listView.AutoArrange = value;
    }

    internal static class SingletonHolder116
    {
        internal static TimeSpan Call(DateTime d1, DateTime d2) => d1 - d2;
    }

    internal static class SingletonHolder1412
    {
        internal static void Apply(ISupportInitialize component) => component.EndInit();
        internal static void Invoke(ISupportInitialize component) => component.EndInit();
    }

    internal static class SingletonHolder1452
    {
        internal static void Apply(ISupportInitialize component) => component.BeginInit();
        internal static void Invoke(ISupportInitialize component) => component.BeginInit();
    }

    internal static class SingletonHolder40
    {
        internal static double Call(double value) => Convert.ToDouble(value);
        internal static double Invoke(string value) => Convert.ToDouble(value);
        internal static double Invoke(double value) => Convert.ToDouble(value);
    }

    internal static class Holder018
    {
        internal static void Invoke(Delegate handler, string text) => handler.DynamicInvoke(text);
        internal static void Post(Delegate handler, string text) => handler.DynamicInvoke(text);
    }

    internal static class JadeEmitter
    {
        internal static void Emit(Delegate handler, string text) => handler.DynamicInvoke(text);
        internal static void Invoke(Delegate handler, string text) => handler.DynamicInvoke(text);
        internal static void Post(Delegate handler, string text) => handler.DynamicInvoke(text);
        internal static void Show(Delegate handler, string text) => handler.DynamicInvoke(text);
    }

    // ---- end of proxies 1 ----

    // ---- proxies 2 ----

    internal static class EmberEmitter
    {
        internal static void Apply(Control control, string name) => control.Name = name;
        internal static void Invoke(Control control, string name) => control.Name = name;
        internal static void Run(Control control, string name) => control.Name = name;
        internal static void Call(Control control, string name) => control.Name = name;
        internal static void Execute(Control control, string name) => control.Name = name;
        internal static void c20a4ea397dbca3700b6aaa0e46d7d341(Control control, string name) => control.Name = name;
        internal static void cc597f04714932fd2a1eaca27aad7fc0f(Control control, string name) => control.Name = name;
    }

    internal static class InstanceHolder123
    {
        internal static void Apply(Control.ControlCollection controls, Control control) => controls.Add(control);
        internal static void Invoke(Control.ControlCollection controls, Control control) => controls.Add(control);
        internal static void Run(Control.ControlCollection controls, Control control) => controls.Add(control);
        internal static void Call(Control.ControlCollection controls, Control control) => controls.Add(control);
        internal static void c20a4ea397dbca3700b6aaa0e46d7d341(Control.ControlCollection controls, Control control) => controls.Add(control);
    }

    internal static class InstanceHolder114
    {
        internal static void Apply(Control control, System.Drawing.Color color) => control.BackColor = color;
        internal static void Run(Control control, System.Drawing.Color color) => control.BackColor = color;
        internal static void Invoke(Control control, System.Drawing.Color color) => control.BackColor = color;
        internal static void Call(Control control, System.Drawing.Color color) => control.BackColor = color;
        internal static void c20a4ea397dbca3700b6aaa0e46d7d341(Control control, System.Drawing.Color color) => control.BackColor = color;
    }

    internal static class SingletonHolder123
    {
        internal static object Apply(ComponentResourceManager resources, string name) => resources.GetObject(name);
        internal static object Run(ComponentResourceManager resources, string name) => resources.GetObject(name);
        internal static object Invoke(ComponentResourceManager resources, string name) => resources.GetObject(name);
        internal static object Call(ComponentResourceManager resources, string name) => resources.GetObject(name);
        internal static object c20a4ea397dbca3700b6aaa0e46d7d341(ComponentResourceManager resources, string name) => resources.GetObject(name);
    }

    internal static class XenonVault
    {
        internal static System.Drawing.Color Get() => System.Drawing.Color.White;
        internal static System.Drawing.Color Invoke() => System.Drawing.Color.White;
        internal static System.Drawing.Color Call() => System.Drawing.Color.White;
        internal static System.Drawing.Color cc597f04714932fd2a1eaca27aad7fc0f() => System.Drawing.Color.White;
    }

    internal static class InstanceHolder22
    {
        internal static void Apply(Control control, System.Drawing.Font font) => control.Font = font;
        internal static void Run(Control control, System.Drawing.Font font) => control.Font = font;
        internal static void Invoke(Control control, System.Drawing.Font font) => control.Font = font;
        internal static void Call(Control control, System.Drawing.Font font) => control.Font = font;
    }

    internal static class HavenRef
    {
        internal static System.Drawing.Color Invoke(int red, int green, int blue) => System.Drawing.Color.FromArgb(red, green, blue);
        internal static System.Drawing.Color Execute(int red, int green, int blue) => System.Drawing.Color.FromArgb(red, green, blue);
        internal static System.Drawing.Color Call(int red, int green, int blue) => System.Drawing.Color.FromArgb(red, green, blue);
    }

    internal static class Holder121
    {
        internal static System.Drawing.Color Get() => System.Drawing.Color.Black;
        internal static System.Drawing.Color Invoke() => System.Drawing.Color.Black;
        internal static System.Drawing.Color Call() => System.Drawing.Color.Black;
        internal static System.Drawing.Color cc597f04714932fd2a1eaca27aad7fc0f() => System.Drawing.Color.Black;
    }

    internal static class InstanceHolder105
    {
        internal static object Create() => new object();
        internal static object Call() => new object();
        internal static object Invoke() => new object();
        internal static object Run() => new object();
    }

    internal static class Holder035
    {
        internal static void Invoke(Form form, EventHandler handler) => form.VisibleChanged += handler;
        internal static void Execute(Form form, EventHandler handler) => form.VisibleChanged += handler;
        internal static void Call(Form form, EventHandler handler) => form.VisibleChanged += handler;
        internal static void Attach(Form form, EventHandler handler) => form.VisibleChanged += handler;
        internal static void Invoke(UserControl control, EventHandler handler) => control.VisibleChanged += handler;
        internal static void Call(UserControl control, EventHandler handler) => control.VisibleChanged += handler;
        internal static void Attach(UserControl control, EventHandler handler) => control.VisibleChanged += handler;
    }

    internal static class HollowCursor
    {
        internal static Label Call() => new Label();
        internal static Label Invoke() => new Label();
    }

    internal static class SingletonHolder065
    {
        internal static void Invoke(ContainerControl control, AutoScaleMode mode) => control.AutoScaleMode = mode;
        internal static void Call(ContainerControl control, AutoScaleMode mode) => control.AutoScaleMode = mode;
        internal static void Execute(ContainerControl control, AutoScaleMode mode) => control.AutoScaleMode = mode;
        internal static void cc597f04714932fd2a1eaca27aad7fc0f(ContainerControl control, AutoScaleMode mode) => control.AutoScaleMode = mode;
    }

    internal static class ServiceHolder131
    {
        internal static Type Invoke(RuntimeTypeHandle handle) => Type.GetTypeFromHandle(handle);
        internal static Type Call(RuntimeTypeHandle handle) => Type.GetTypeFromHandle(handle);
        internal static Type Execute(RuntimeTypeHandle handle) => Type.GetTypeFromHandle(handle);
        internal static Type cc597f04714932fd2a1eaca27aad7fc0f(RuntimeTypeHandle handle) => Type.GetTypeFromHandle(handle);
    }

    internal static class JuniperRelay
    {
        internal static void Invoke(Label label, System.Drawing.ContentAlignment alignment) => label.TextAlign = alignment;
        internal static void Apply(Label label, System.Drawing.ContentAlignment alignment) => label.TextAlign = alignment;
    }

    internal static class DeltaHolder
    {
        internal static void Invoke(object obj, ref bool lockTaken) => Monitor.Enter(obj, ref lockTaken);
        internal static void Call(object obj, ref bool lockTaken) => Monitor.Enter(obj, ref lockTaken);
        internal static void Run(object obj, ref bool lockTaken) => Monitor.Enter(obj, ref lockTaken);
        internal static void Enter(object obj, ref bool lockTaken) => Monitor.Enter(obj, ref lockTaken);
    }

    internal static class SingletonHolder28
    {
        internal static void Call(System.IO.TextWriter writer, string value) => writer.WriteLine(value);
        internal static void Invoke(System.IO.TextWriter writer, string value) => writer.WriteLine(value);
    }

    internal static class SingletonHolder027
    {
        internal static string[] Apply(string text, char[] separator) => text.Split(separator);
        internal static string[] Invoke(string text, char[] separator) => text.Split(separator);
        internal static string[] Call(string text, char[] separator) => text.Split(separator);
    }

    internal static class InstanceHolder145
    {
        internal static void Apply(ColumnHeader header, int width) => header.Width = width;
        internal static void Invoke(ColumnHeader header, int width) => header.Width = width;
    }

    internal static class LumenCompass
    {
        internal static int Apply(ComboBox.ObjectCollection items, object item) => items.Add(item);
        internal static int Invoke(ComboBox.ObjectCollection items, object item) => items.Add(item);
        internal static int Call(ComboBox.ObjectCollection items, object item) => items.Add(item);
    }


    internal static class ServiceHolder136
    {
        internal static ListView.ListViewItemCollection Invoke(ListView listView) => listView.Items;
    }

    internal static class InstanceHolder54
    {
        internal static EventArgs Call() => EventArgs.Empty;
        internal static EventArgs Invoke() => EventArgs.Empty;
    }

    internal static class SingletonHolder033
    {
        internal static void Invoke(TableLayoutControlCollection controls, Control control, int column, int row) => controls.Add(control, column, row);
    }

    internal static class InstanceHolder117
    {
        internal static void Invoke(Control control, bool value) => control.Enabled = value;
        internal static void Apply(Control control, bool value) => control.Enabled = value;
    }

    internal static class InstanceHolder146
    {
        internal static string Call(object a, object b) => string.Concat(a, b);
        internal static string Compose(object a, object b) => string.Concat(a, b);
        internal static string Pack(object a, object b) => string.Concat(a, b);
        internal static string Invoke(object a, object b) => string.Concat(a, b);
    }

    // Process.Start of a file: a program runs, a document opens in its program. Mono on Linux runs programs only (a
    // document ends in "Access denied"), so there a document goes to xdg-open; without xdg-open nothing opens.
    internal static class SingletonHolder1112
    {
        internal static System.Diagnostics.Process Invoke(string fileName)
        {
            try { return System.Diagnostics.Process.Start(fileName); }
            catch (Win32Exception) when (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                try { return System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("xdg-open", "\"" + fileName + "\"") { UseShellExecute = false }); }
                catch (Win32Exception e) { Console.Error.WriteLine("xdg-open " + fileName + ": " + e.Message); return null; }
            }
        }
    }

    internal static class InstanceHolder2
    {
        internal static string Call(ref System.Collections.Generic.List<string>.Enumerator enumerator) => enumerator.Current;
    }

    internal static class Holder088
    {
        internal static int Invoke(object value) => Convert.ToInt32(value);
    }

    internal static class SingletonHolder052
    {
        internal static bool Invoke(DateTime a, DateTime b) => a > b;
    }

    internal static class FjordVault
    {
        internal static int Invoke<T>(System.Collections.Generic.List<T> list) => list.Count;
        internal static int GetCount<T>(System.Collections.Generic.List<T> list) => list.Count;
        internal static int Count<T>(System.Collections.Generic.List<T> list) => list.Count;
    }

    internal static class NovaRelay
    {
        internal static T CellAt<T>(System.Collections.Generic.List<T> list, int index) => list[index];
        internal static T Invoke<T>(System.Collections.Generic.List<T> list, int index) => list[index];
    }

    internal static class InstanceHolder80
    {
        internal static void Append<T>(System.Collections.Generic.List<T> list, T item) => list.Add(item);
    }

    internal static class ServiceHolder099
    {
        internal static int Apply<T>(System.Collections.Generic.List<T> list) => list.Count;
    }

    internal static class Marker37
    {
        internal static T Apply<T>(System.Collections.Generic.List<T> list, int index) => list[index];
        internal static T Call<T>(System.Collections.Generic.List<T> list, int index) => list[index];
    }

    internal static class GraniteVault
    {
        internal static void Add<T>(System.Collections.Generic.List<T> list, T item) => list.Add(item);
    }

    internal static class LinkStyle
    {
        internal static T[] Pack<T>(System.Collections.Generic.List<T> list) => list.ToArray();
        internal static T[] Call<T>(System.Collections.Generic.List<T> list) => list.ToArray();
        internal static T[] Apply<T>(System.Collections.Generic.List<T> list) => list.ToArray();
        internal static T[] ToText<T>(System.Collections.Generic.List<T> list) => list.ToArray();
    }

    internal static class LumenRelay
    {
        internal static void Invoke<TKey, TValue>(System.Collections.Generic.Dictionary<TKey, TValue> dictionary, TKey key, TValue value) => dictionary[key] = value;
    }

    internal static class UmberMarker
    {
        internal static string Invoke(long value) => Convert.ToString(value);
    }

    // ---- end of proxies 2 ----

    // ---- proxies 3 ----

    // The proxies of this area that read or write 014 program types stand in 014_TORDATEC/src/Proxies3/Proxies.cs until 014 is in the build.

    internal static class UmberRelay
    {
        internal static void Invoke(Control control, System.Drawing.Size size) => control.Size = size;
        internal static void Call(Control control, System.Drawing.Size size) => control.Size = size;
        internal static void Apply(Control control, System.Drawing.Size size) => control.Size = size;
        internal static void Run(Control control, System.Drawing.Size size) => control.Size = size;
        internal static void Execute(Control control, System.Drawing.Size size) => control.Size = size;
        internal static void c20a4ea397dbca3700b6aaa0e46d7d341(Control control, System.Drawing.Size size) => control.Size = size;
        internal static void cc597f04714932fd2a1eaca27aad7fc0f(Control control, System.Drawing.Size size) => control.Size = size;
    }

    internal static class NobleMarker
    {
        internal static Control.ControlCollection Invoke(Control control) => control.Controls;
        internal static Control.ControlCollection Call(Control control) => control.Controls;
        internal static Control.ControlCollection Apply(Control control) => control.Controls;
        internal static Control.ControlCollection Execute(Control control) => control.Controls;
        internal static Control.ControlCollection cc597f04714932fd2a1eaca27aad7fc0f(Control control) => control.Controls;
    }

    internal static class QuartzRelay
    {
        internal static void Invoke(Control control, ImageLayout layout) => control.BackgroundImageLayout = layout;
        internal static void Call(Control control, ImageLayout layout) => control.BackgroundImageLayout = layout;
        internal static void Apply(Control control, ImageLayout layout) => control.BackgroundImageLayout = layout;
        internal static void Run(Control control, ImageLayout layout) => control.BackgroundImageLayout = layout;
        internal static void c20a4ea397dbca3700b6aaa0e46d7d341(Control control, ImageLayout layout) => control.BackgroundImageLayout = layout;
    }

    internal static class Holder091
    {
        internal static System.Drawing.Color Invoke() => System.Drawing.SystemColors.Control;
        internal static System.Drawing.Color Call() => System.Drawing.SystemColors.Control;
        internal static System.Drawing.Color Get() => System.Drawing.SystemColors.Control;
        internal static System.Drawing.Color Execute() => System.Drawing.SystemColors.Control;
        internal static System.Drawing.Color cc597f04714932fd2a1eaca27aad7fc0f() => System.Drawing.SystemColors.Control;
        internal static System.Drawing.Color GetImage() => System.Drawing.SystemColors.Control;
    }

    internal static class SingletonHolder1282
    {
        internal static System.Drawing.Color Invoke() => System.Drawing.Color.Azure;
        internal static System.Drawing.Color Call() => System.Drawing.Color.Azure;
        internal static System.Drawing.Color Get() => System.Drawing.Color.Azure;
        internal static System.Drawing.Color GetValue() => System.Drawing.Color.Azure;
        internal static System.Drawing.Color Execute() => System.Drawing.Color.Azure;
        internal static System.Drawing.Color cc597f04714932fd2a1eaca27aad7fc0f() => System.Drawing.Color.Azure;
        internal static System.Drawing.Color GetImage() => System.Drawing.Color.Azure;
    }

    internal static class KestrelJournal
    {
        internal static System.Drawing.Color Invoke() => System.Drawing.Color.Gray;
        internal static System.Drawing.Color Call() => System.Drawing.Color.Gray;
        internal static System.Drawing.Color Execute() => System.Drawing.Color.Gray;
        internal static System.Drawing.Color Get() => System.Drawing.Color.Gray;
        internal static System.Drawing.Color cc597f04714932fd2a1eaca27aad7fc0f() => System.Drawing.Color.Gray;
    }

    internal static class SingletonHolder134
    {
        internal static void Invoke(Control control, System.Drawing.Color color) => control.ForeColor = color;
        internal static void Call(Control control, System.Drawing.Color color) => control.ForeColor = color;
        internal static void Apply(Control control, System.Drawing.Color color) => control.ForeColor = color;
        internal static void Run(Control control, System.Drawing.Color color) => control.ForeColor = color;
    }

    internal static class EmberCompass
    {
        internal static bool Invoke(Control control) => control.Enabled;
        internal static bool Call(Control control) => control.Enabled;
        internal static bool Apply(Control control) => control.Enabled;
        internal static bool Run(Control control) => control.Enabled;
        internal static bool Execute(Control control) => control.Enabled;
    }

    internal static class Holder080
    {
        internal static string Invoke(string a, string b) => string.Concat(a, b);
        internal static string Call(string a, string b) => string.Concat(a, b);
        internal static string Get(string a, string b) => string.Concat(a, b);
        internal static string Combine(string a, string b) => string.Concat(a, b);
        internal static string Compose(string a, string b) => string.Concat(a, b);
        internal static string Concat(string a, string b) => string.Concat(a, b);
        internal static string Format(string a, string b) => string.Concat(a, b);
    }

    internal static class SingletonHolder63
    {
        internal static void Invoke(Control control, bool enabled) => control.Enabled = enabled;
        internal static void Call(Control control, bool enabled) => control.Enabled = enabled;
        internal static void Apply(Control control, bool enabled) => control.Enabled = enabled;
        internal static void Run(Control control, bool enabled) => control.Enabled = enabled;
        internal static void Set(Control control, bool enabled) => control.Enabled = enabled;
    }

    internal static class SingletonHolder1202
    {
        internal static void Invoke(Control control) => control.SuspendLayout();
        internal static void Call(Control control) => control.SuspendLayout();
        internal static void Apply(Control control) => control.SuspendLayout();
        internal static void Execute(Control control) => control.SuspendLayout();
        internal static void cc597f04714932fd2a1eaca27aad7fc0f(Control control) => control.SuspendLayout();
    }

    internal static class SingletonHolder1192
    {
        internal static void Invoke(Control control, bool performLayout) => control.ResumeLayout(performLayout);
        internal static void Call(Control control, bool performLayout) => control.ResumeLayout(performLayout);
        internal static void Apply(Control control, bool performLayout) => control.ResumeLayout(performLayout);
        internal static void Execute(Control control, bool performLayout) => control.ResumeLayout(performLayout);
        internal static void cc597f04714932fd2a1eaca27aad7fc0f(Control control, bool performLayout) => control.ResumeLayout(performLayout);
    }

    internal static class Marker04
    {
        internal static PictureBox Invoke() => new PictureBox();
        internal static PictureBox Call() => new PictureBox();
    }

    internal static class Holder109
    {
        internal static int Invoke(ComboBox comboBox) => comboBox.SelectedIndex;
        internal static int Call(ComboBox comboBox) => comboBox.SelectedIndex;
        internal static int Apply(ComboBox comboBox) => comboBox.SelectedIndex;
    }

    internal static class InstanceHolder83
    {
        internal static void Invoke(PictureBox pictureBox, int tabIndex) => pictureBox.TabIndex = tabIndex;
        internal static void Apply(PictureBox pictureBox, int tabIndex) => pictureBox.TabIndex = tabIndex;
    }

    internal static class Holder054
    {
        internal static bool Invoke(Control control) => control.InvokeRequired;
        internal static bool Apply(Control control) => control.InvokeRequired;
        internal static bool Execute(Control control) => control.InvokeRequired;
        internal static bool Check(Control control) => control.InvokeRequired;
        internal static bool InvokeRequired(Control control) => control.InvokeRequired;
    }

    internal static class PewterVault
    {
        internal static ComboBox.ObjectCollection Invoke(ComboBox comboBox) => comboBox.Items;
        internal static ComboBox.ObjectCollection Call(ComboBox comboBox) => comboBox.Items;
        internal static ComboBox.ObjectCollection Apply(ComboBox comboBox) => comboBox.Items;
    }

    internal static class SingletonHolder128
    {
        internal static void Invoke(Form form, bool disposing) => Controls.BaseCall.Of<Action<object, bool>>(typeof(Form), "Dispose", typeof(bool))(form, disposing);
        internal static void Call(Form form, bool disposing) => Controls.BaseCall.Of<Action<object, bool>>(typeof(Form), "Dispose", typeof(bool))(form, disposing);
        internal static void Execute(Form form, bool disposing) => Controls.BaseCall.Of<Action<object, bool>>(typeof(Form), "Dispose", typeof(bool))(form, disposing);
    }

    internal static class HollowJournal
    {
        internal static ColumnHeader Invoke() => new ColumnHeader();
        internal static ColumnHeader Call() => new ColumnHeader();
    }

    internal static class SingletonHolder66
    {
        internal static void Invoke(ListView listView, bool labelWrap) => listView.LabelWrap = labelWrap;
        internal static void Apply(ListView listView, bool labelWrap) => listView.LabelWrap = labelWrap;
    }

    internal static class SableMark
    {
        internal static ListView.ColumnHeaderCollection Invoke(ListView listView) => listView.Columns;
        internal static ListView.ColumnHeaderCollection Apply(ListView listView) => listView.Columns;
    }

    internal static class KestrelMarker
    {
        internal static void Invoke(Control control, EventHandler handler) => control.Click += handler;
        internal static void Apply(Control control, EventHandler handler) => control.Click += handler;
    }




    internal static class SingletonHolder1222
    {
        internal static double Call(ref TimeSpan span) => span.TotalDays;
    }

    internal static class Holder002
    {
        internal static TableLayoutControlCollection Invoke(TableLayoutPanel panel) => panel.Controls;
    }


    internal static class Holder115
    {
        internal static void Invoke(Form form, bool topMost) => form.TopMost = topMost;
    }

    internal static class ServiceHolder027
    {
        internal static string Invoke(string format, object arg0, object arg1) => string.Format(format, arg0, arg1);
        internal static string Call(string format, object arg0, object arg1) => string.Format(format, arg0, arg1);
        internal static string Compose(string format, object arg0, object arg1) => string.Format(format, arg0, arg1);
        internal static string Format(string format, object arg0, object arg1) => string.Format(format, arg0, arg1);
        internal static string cc597f04714932fd2a1eaca27aad7fc0f(string format, object arg0, object arg1) => string.Format(format, arg0, arg1);
    }

    internal static class ServiceHolder012
    {
        internal static string Invoke(object value) => value.ToString();
        internal static string Call(object value) => value.ToString();
        internal static string Apply(object value) => value.ToString();
        internal static string Join(object value) => value.ToString();
        internal static string Lookup(object value) => value.ToString();
        internal static string Relay(object value) => value.ToString();
    }

    internal static class SingletonHolder048
    {
        internal static bool Invoke(Control control) => control.Visible;
        internal static bool Call(Control control) => control.Visible;
        internal static bool Check(Control control) => control.Visible;
    }

    internal static class NobleVault
    {
        internal static void Call(Control control) => control.Refresh();
        internal static void Apply(Control control) => control.Refresh();
        internal static void Run(Control control) => control.Refresh();
    }

    internal static class InstanceHolder93
    {
        internal static int Invoke(System.Collections.ICollection collection) => collection.Count;
        internal static int Count(System.Collections.ICollection collection) => collection.Count;
    }

    internal static class ServiceHolder143
    {
        internal static T GetItem<T>(System.Collections.Generic.List<T> list, int index) => list[index];
        internal static T Get<T>(System.Collections.Generic.List<T> list, int index) => list[index];
    }

    internal static class SingletonHolder057
    {
        internal static void Invoke<T>(System.Collections.Generic.List<T> list, T item) => list.Add(item);
    }

    internal static class ValeAnchor
    {
        internal static void Call<T>(System.Collections.Generic.List<T> list, T item) => list.Add(item);
    }

    internal static class Holder059
    {
        internal static int Invoke(object value) => Convert.ToInt32(value);
        internal static int Call(object value) => Convert.ToInt32(value);
    }

    internal static class ServiceHolder111
    {
        internal static void Invoke<T>(System.Collections.Generic.ICollection<T> collection, T item) => collection.Add(item);
    }

    internal static class SingletonHolder1232
    {
        internal static void Invoke<T>(System.Collections.Generic.ICollection<T> collection) => collection.Clear();
    }

    // ---- end of proxies 3 ----

    // ---- screen framework ----

    // ---- end of screen framework ----

    // ---- application state ----

    // ---- end of application state ----

    // ---- test program ----

    // ---- end of test program ----

    // ---- devices ----

    // ---- end of devices ----

    // ---- state machines ----

    // ---- end of state machines ----

    // ---- leftovers 2 (w4b2) ----
    internal static class SingletonHolder1332
    {
        internal static void Invoke<TKey, TValue>(System.Collections.Generic.Dictionary<TKey, TValue> dictionary) => dictionary.Clear();
    }
    // ---- end of leftovers 2 (w4b2) ----

    // ---- w5b ----
    // ---- end of w5b ----

    // ---- the proxies that call the program's own members (their signatures name 014 types) ----

    internal static class Marker29
    {
        internal static System.Collections.Generic.List<string> Invoke(ISettings settings) => settings.injRefList;
    }

    internal static class WillowFixture
    {
        internal static void Call(System.Collections.Generic.List<FeedbackCommands.FeedbackCmdID> list, FeedbackCommands.FeedbackCmdID id) => list.Add(id);
        internal static void Apply(System.Collections.Generic.List<FeedbackCommands.FeedbackCmdID> list, FeedbackCommands.FeedbackCmdID id) => list.Add(id);
        internal static void Append(System.Collections.Generic.List<FeedbackCommands.FeedbackCmdID> list, FeedbackCommands.FeedbackCmdID id) => list.Add(id);
    }

    internal static class ServiceHolder124
    {
        internal static IGalleryEvents Invoke(ContentPage page) => page.Gallery;
        internal static IGalleryEvents Call(ContentPage page) => page.Gallery;
        internal static IGalleryEvents Get(ContentPage page) => page.Gallery;
    }

    internal static class SingletonHolder62
    {
        internal static void Invoke(ContentPage page, IGalleryEvents gallery) => page.Gallery = gallery;
        internal static void Call(ContentPage page, IGalleryEvents gallery) => page.Gallery = gallery;
        internal static void Apply(ContentPage page, IGalleryEvents gallery) => page.Gallery = gallery;
    }

    // ThumbnailPanel (TORDATEC.7.cs): its list view, columns, items and image list.
    internal static class IvoryVault { internal static int Invoke(ListView.ColumnHeaderCollection columns) => columns.Count; }
    internal static class Holder094 { internal static ColumnHeader Invoke(ListView.ColumnHeaderCollection columns, int index) => columns[index]; }
    internal static class Marker26 { internal static string Invoke(ColumnHeader header) => header.Text; }
    internal static class KestrelMark { internal static ListView Invoke(ColumnHeader header) => header.ListView; }
    internal static class SingletonHolder46 { internal static System.Drawing.Font Invoke(Control control) => control.Font; }
    internal static class Holder012 { internal static ImageList.ImageCollection Invoke(ImageList list) => list.Images; }
    internal static class LumenAnchor { internal static void Invoke(ImageList.ImageCollection images) => images.Clear(); }
    internal static class OnyxLedger { internal static void Invoke(ImageList.ImageCollection images, System.Drawing.Image image) => images.Add(image); }
    internal static class IvoryKernel { internal static void Invoke(ImageList list, System.Drawing.Size size) => list.ImageSize = size; }
    internal static class OpalHolder { internal static void Invoke(ImageList list, ColorDepth depth) => list.ColorDepth = depth; }
    internal static class HeaderStyle { internal static void Invoke(ListView listView, ImageList list) => listView.SmallImageList = list; }
    internal static class Marker35 { internal static void Invoke(ListView listView, ImageList list) => listView.LargeImageList = list; }
    internal static class Holder049 { internal static bool Call(ThumbnailPanel panel) => panel.Blank; }
    internal static class ServiceHolder011 { internal static ListViewItem Invoke(ListView.ListViewItemCollection items, int index) => items[index]; }
    internal static class QuartzGateway { internal static void Invoke(ListViewItem item, int imageIndex) => item.ImageIndex = imageIndex; }
    internal static class SingletonHolder24 { internal static ListViewItem.ListViewSubItemCollection Invoke(ListViewItem item) => item.SubItems; }
    internal static class ServiceHolder089 { internal static ListViewItem.ListViewSubItem Invoke(ListViewItem.ListViewSubItemCollection subItems, int index) => subItems[index]; }
    internal static class YarrowHolder { internal static void Invoke(ListViewItem.ListViewSubItem subItem, string text) => subItem.Text = text; }
    internal static class BriskMarker { internal static int Invoke(ListViewItem.ListViewSubItemCollection subItems) => subItems.Count; }
    internal static class FrostAnchor { internal static string Invoke(ListViewItem.ListViewSubItem subItem) => subItem.Text; }
    internal static class ServiceHolder116 { internal static ListViewItem Call() => new ListViewItem(); }
    internal static class Marker69 { internal static void Invoke(ListViewItem item, System.Drawing.Font font) => item.Font = font; }
    internal static class GaleHolder { internal static System.Drawing.Font Call(System.Drawing.Font font, System.Drawing.FontStyle style) => new System.Drawing.Font(font, style); }
    internal static class SingletonHolder70 { internal static ListViewItem.ListViewSubItem Invoke(ListViewItem.ListViewSubItemCollection subItems, string text) => subItems.Add(text); }
    internal static class SingletonHolder1102 { internal static ListViewItem Invoke(ListView.ListViewItemCollection items, ListViewItem item) => items.Add(item); }

    // The device links' settings (AppSettings4): the ACB and drive network addresses and ports, the PCAN adapter's numbers.
    internal static class SingletonHolder68 { internal static string Invoke() => AppSettings4.ACBIPAddress; }
    internal static class BriskLantern { internal static long Invoke() => AppSettings4.ACBNetPort; }
    internal static class NovaHolder { internal static ulong Call() => AppSettings4.PcanUsbDeviceID; }
    internal static class WillowAnchor { internal static uint Call() => AppSettings4.PcanPortAdd; }
    internal static class Marker18 { internal static uint Call() => AppSettings4.PcanBaudRate; }
    internal static class InstanceHolder18 { internal static uint Call() => AppSettings4.PcanLenzeAdd; }

    // The owner's data and the test plan choices (GlobalSettings), in the order the settings store keeps them.
    internal static class SingletonHolder129 { internal static string Invoke() => GlobalSettings.OwnersName; }
    internal static class Marker64 { internal static string Invoke() => GlobalSettings.OwnersEMail; }
    internal static class InstanceHolder1 { internal static string Invoke() => GlobalSettings.OwnersAddNum; }
    internal static class InstanceHolder5 { internal static string Invoke() => GlobalSettings.OwnersPostCode; }
    internal static class InstanceHolder62 { internal static string Invoke() => GlobalSettings.OwnersCountry; }
    internal static class ServiceHolder025 { internal static void Invoke(string value) => GlobalSettings.OwnersName = value; }
    internal static class SingletonHolder05 { internal static void Invoke(string value) => GlobalSettings.OwnersEMail = value; }
    internal static class SingletonHolder95 { internal static void Invoke(string value) => GlobalSettings.OwnersAddNum = value; }
    internal static class InstanceHolder69 { internal static void Invoke(string value) => GlobalSettings.OwnersStreet = value; }
    internal static class InstanceHolder73 { internal static void Invoke(string value) => GlobalSettings.OwnersCountry = value; }
    internal static class SingletonHolder67 { internal static string Invoke() => GlobalSettings.Language; }
    internal static class InstanceHolder92 { internal static void Invoke(int value) => GlobalSettings.ManufIndex = value; }
    internal static class KestrelAnchor2 { internal static void Invoke(int value) => GlobalSettings.PrefixIndex = value; }

    // ContentPage: whether the step may run (copied by Clone; a step that may not is reported before the report is made).
    internal static class SingletonHolder098 { internal static void Invoke(ContentPage page, bool permitted) => page.IsPermitted = permitted; }

    // The state machines' and steps' handlers, raised with their arguments.
    internal static class SingletonHolder11 { internal static void Refresh(Delegate handler) => handler.DynamicInvoke(); }
    internal static class QuartzMark { internal static void Apply(Delegate handler) => handler.DynamicInvoke(); }
    internal static class Holder016 { internal static void Update(Delegate handler) => handler.DynamicInvoke(); }
    internal static class ServiceHolder030 { internal static void Dispatch(Delegate handler) => handler.DynamicInvoke(); }
    internal static class SingletonHolder69 { internal static void Write(Delegate handler, string message) => handler.DynamicInvoke(message); }

    internal static class FjordRef { internal static void Apply(ChildControl item, bool selected) => item.Selected = selected; }
    internal static class InstanceHolder11 { internal static decimal Invoke(string text) => decimal.Parse(text); }
    // The recent reports list, newest first (the PDF viewer writes it); a missing list reads as one empty line.
    internal static class ServiceHolder103 { internal static string[] Invoke(string path) => System.IO.File.Exists(path) ? System.IO.File.ReadAllLines(path) : new[] { string.Empty }; }

    // The piston settings (PistonSettings), which the user preferences take as their options' defaults, in the same order.
    internal static class Marker72 { internal static DataBinding GetDefault() => PistonSettings.PistonPreTravel; }
    internal static class TimberLedger { internal static Choice GetDefault() => PistonSettings.MinFlyingStarts; }
    internal static class UmberDispatch { internal static Choice GetDefault() => PistonSettings.MaxFlyingStarts; }
    internal static class SingletonHolder008 { internal static DataBinding GetDefault() => PistonSettings.DrainPoint; }
    internal static class SingletonHolder001
    {
        internal static DataBinding GetDefault() => PistonSettings.ReturnPoint;
        internal static DataBinding Invoke() => PistonSettings.ReturnPoint;
        internal static DataBinding Read() => PistonSettings.ReturnPoint;
        internal static DataBinding Call() => PistonSettings.ReturnPoint;
    }
    internal static class LumenGateway { internal static double GetDefault() => PistonSettings.PistonArea; }
    internal static class SingletonHolder035 { internal static Choice GetDefault() => PistonSettings.ShotCount; }
    internal static class Holder118 { internal static bool GetDefault() => PistonSettings.EnableResponseTime; }
    internal static class Holder072 { internal static ColorScheme GetDefault() => PistonSettings.ResponseTimeThreshold; }

    // The calibration limits (CalibrationLimits) that the screens and the calibration channels read: the pressure demand
    // limits and range, the pulse width and duration limits of the step editor, the response limits (mean and spread) of
    // the meter, the DAQ count, resistance and inductance limits, and the rail (PageCache2) and venturi (CommandBar)
    // pressure calibrations (period, gain range, offset range, pressure limits).
    internal static class ServiceHolder059
    {
        internal static Range<AxisKind> Invoke() => CalibrationLimits.PressureDmndLimits;
        internal static Range<AxisKind> Get() => CalibrationLimits.PressureDmndLimits;
        internal static Range<AxisKind> GetInstance() => CalibrationLimits.PressureDmndLimits;
    }
    internal static class InstanceHolder103 { internal static Range<Quantity> Get() => CalibrationLimits.PulseWidthLimits; }
    internal static class AmberRef { internal static Range<Quantity> Get() => CalibrationLimits.DurationLimits; }
    internal static class SingletonHolder028 { internal static Range<Choice> Get() => CalibrationLimits.DAQCountLimits; }
    internal static class PewterLantern { internal static Range<Coordinate> Invoke() => CalibrationLimits.ResistanceLimits; }
    internal static class SingletonHolder92 { internal static Range<Bound> Invoke() => CalibrationLimits.InductanceLimits; }
    internal static class Holder028 { internal static TimeSpan Invoke() => CalibrationLimits.RailPressCalPeriod; }
    internal static class Holder015 { internal static Range<double> Invoke() => CalibrationLimits.PressureCalGain; }
    internal static class Holder101 { internal static Range<AxisKind> Invoke() => CalibrationLimits.PressureCalOffset; }
    internal static class SingletonHolder51 { internal static TimeSpan Run() => CalibrationLimits.VenturiPressCalPeriod; }
    internal static class ToolStyle { internal static Range<double> Run() => CalibrationLimits.VenturiPressureCalGain; }
    internal static class BirchAnchor { internal static Range<AxisKind> Run() => CalibrationLimits.VenturiPressureCalOffset; }
    internal static class OnyxEmitter { internal static Range<AxisKind> Invoke() => CalibrationLimits.VenturiPressureCalLimits; }

    // Whether the steps' results are graded (GlobalSettings): the report's grade lines, the grading step's choice, the store.
    internal static class SingletonHolder127
    {
        internal static bool Invoke() => GlobalSettings.GlobalGradingEnable;
        internal static bool Call() => GlobalSettings.GlobalGradingEnable;
    }

    internal static class ServiceHolder122 { internal static void Invoke(IExportSettings settings, bool value) => settings.useOffsetDelivery = value; }

    // The access icon of the clean-up screen.
    internal static class ServiceHolder001 { internal static Image Invoke() => IconResources.Image; }

    // The limits screen's preview box is redrawn after its text is set.
    internal static class InstanceHolder96 { internal static void Apply(Control control) => control.Refresh(); }

    // Whether the full report is made (GlobalSettings.FullReport): a short report's file and title carry a suffix; the
    // PDF viewer's mode buttons switch it and save the settings.
    internal static class RavenAnchor { internal static bool Invoke() => GlobalSettings.FullReport; }
    internal static class Marker33 { internal static void Invoke(bool full) => GlobalSettings.FullReport = full; }

    // The chosen test plan (GlobalSettings.TPlanIndex): -1 none.
    internal static class ServiceHolder127 { internal static int Invoke() => GlobalSettings.TPlanIndex; }

    // The administration flags of GlobalSettings that the reports screen (MainForm20) saves from its six toggles, next
    // to the plan, maker and prefix choices and the last test plan, before it writes the settings file; nothing in the
    // code names which toggle is which flag, so they are taken in the order the settings file keeps the flags that no
    // other call reads or writes. The transfer screen's lock and the item picker read the customer flag; the reports
    // screen's buttons are live for the manufacturer.
    internal static class Holder132 { internal static void Invoke(bool value) => GlobalSettings.AllowEndurance = value; }
    internal static class Marker19 { internal static void Invoke(bool value) => GlobalSettings.EnduranceTest = value; }
    internal static class Marker43 { internal static void Invoke(bool value) => GlobalSettings.AutoTest = value; }
    internal static class ServiceHolder002 { internal static void Invoke(bool value) => GlobalSettings.IsManufacturer = value; }
    internal static class LumenOutbox { internal static void Invoke(bool value) => GlobalSettings.IsCustomer = value; }
    internal static class OpalAnchor { internal static void Invoke(bool value) => GlobalSettings.AbortOnFailure = value; }
    internal static class FjordRelay { internal static bool Invoke() => GlobalSettings.IsManufacturer; }
    internal static class HollowLedger { internal static void Invoke(bool value) => GlobalSettings.GlobalGradingEnable = value; }
    internal static class Marker47 { internal static bool Invoke() => GlobalSettings.IsCustomer; }
    internal static class ServiceHolder023 { internal static void Invoke(bool value) => GlobalSettings.IsCustomer = value; }

    // The communication page (DesktopClient ConfigurationForm): the electrical duration beside the ports and the readers.
    internal static class ServiceHolder114 { internal static double Invoke() => AppSettings4.ElectricalDuration.Value; }

    // A gauge that the designer sets enabled or not (the binding panel reads bindingGaugeC.Enabled back).
    // A switch of the program that the callers only read (whether the extra header item and image are shown); nothing
    // names the setting it stands for, so it holds what is set.
    internal static class WillowHolder
    {
        internal static bool Value { get; set; }
        internal static bool Invoke() => Value;
    }

    // The logo of the main form (a picture resource).
    internal static class IrisRelay { internal static System.Drawing.Image Call() => ImageResources.Logo; }

    // The report stamp padded to the width that the table gives (cast to OpenMode at the caller).
    // The pulse-width limits: a test point's pressure, pulse width, quantity and back-leak rows take their limits from
    // CalibrationLimits in that order (the pressure, QuantityLimits and BKLeakFlowLimits rows beside it).
    internal static partial class IconStyle
    {
        internal static Range<Quantity> Invoke() => CalibrationLimits.PulseWidthLimits;
        internal static Range<Quantity> Instance() => CalibrationLimits.PulseWidthLimits;
        internal static Range<Quantity> Current() => CalibrationLimits.PulseWidthLimits;
    }

    // Whether the test stops at a failure (gated by GlobalGradingEnable at each caller: the view is finished).
    // The injector reference: the report's file name and title are the model, this reference and the date.
    internal static class SingletonHolder1292 { internal static string Invoke() => GlobalSettings.InjRef; }

    // The warning picture (a status with an error code, a page not yet judged).
    internal static class SingletonHolder145 { internal static Image Invoke() => ImageResources.WarningIcon; }

    // The name of a step's panel (the page the screen's audit log shows for the step).
    internal static class Marker59 { internal static string Apply(ContentPage page) => page.DataPane; }

    // The name of the chart's reference-line series (its marker is set after the step series').
    internal static class ZenithOutbox { internal static string Invoke() => AppSettings2.ReferenceSeries; }

    internal static class SingletonHolder1142
    {
        internal static void Apply(AxXpdfViewer.AxXpdfViewer viewer) => viewer.rotate = viewer.rotate + 90;
    }

    internal static class SingletonHolder059 { internal static void Invoke(LayoutScope scope) => scope.Dispose(); }
    internal static class SingletonHolder37 { internal static int Call() => AppSettings2.injFamDebug; }

    internal static class InstanceHolder58 { internal static string Invoke(ResultSet result) => result.Code; }
    internal static class InstanceHolder132 { internal static string Invoke(ResultSet result) => result.SecondCode; }
    internal static class SingletonHolder1152 { internal static double[] Invoke(ResultSet result) => result.Values; }
    internal static class Holder067 { internal static string Invoke(ResultSet result) => result.Remark; }
    internal static class ServiceHolder052 { internal static int Invoke(ResultSet result) => result.Number; }
    internal static class SingletonHolder18 { internal static char Invoke(ResultSet result) => result.ISACode; }
    internal static class Holder058 { internal static Torvomex.Library.CodeGen.errorEnums Invoke(ResultSet result) => result.Error; }

    internal static class Marker22 { internal static void Invoke(ResultRecord record, string value) => record.Note = value; }
    internal static class InstanceHolder129 { internal static void Invoke(ResultRecord record, string value) => record.Code = value; }
    internal static class Holder052 { internal static void Invoke(ResultRecord record, string value) => record.SecondCode = value; }
    internal static class LumenHolder { internal static void Invoke(ResultRecord record, double[] value) => record.Values = value; }
    internal static class RavenRelay2 { internal static void Invoke(ResultRecord record, string value) => record.Remark = value; }
    internal static class SingletonHolder64 { internal static void Invoke(ResultRecord record, int value) => record.Number = value; }
    internal static class WillowDispatch { internal static void Invoke(ResultRecord record, char value) => record.ISACode = value; }
    internal static class ServiceHolder051 { internal static void Invoke(ResultRecord record, Torvomex.Library.CodeGen.errorEnums value) => record.Error = value; }

    internal static class SingletonHolder29 { internal static string Invoke(ResultRecord record) => record.Code; }
    internal static class InstanceHolder120 { internal static string Invoke(ResultRecord record) => record.SecondCode; }
    internal static class InstanceHolder3 { internal static double[] Invoke(ResultRecord record) => record.Values; }
    internal static class SingletonHolder1182 { internal static string Invoke(ResultRecord record) => record.Remark; }
    internal static class PineMark { internal static int Invoke(ResultRecord record) => record.Number; }
    internal static class SingletonHolder86 { internal static char Invoke(ResultRecord record) => record.ISACode; }
    internal static class SingletonHolder112 { internal static Torvomex.Library.CodeGen.errorEnums Invoke(ResultRecord record) => record.Error; }

    // The signal channels' error number (SignalChannel.OnMessage sets it from the state's mode and reads its label by it).
    internal static class InstanceHolder144 { internal static void Invoke(SignalChannel channel, int value) => channel.ErrorNumber = value; }

    // The axis cache's size from the settings' level (RuleEngine).
    internal static class InstanceHolder82 { internal static int Invoke(int value) => System.Math.Abs(value); }

    // ---- end of the proxies that call the program's own members ----
}
