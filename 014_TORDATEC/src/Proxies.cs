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

    internal static class BasaltFixture
    {
        internal static string Call(string text, int startIndex, string value) => text.Insert(startIndex, value);
    }

    internal static class BirchRef
    {
        internal static void Apply(ComboBox comboBox, bool value) => comboBox.FormattingEnabled = value;
        internal static void Call(ComboBox comboBox, bool value) => comboBox.FormattingEnabled = value;
        internal static void Invoke(ComboBox comboBox, bool value) => comboBox.FormattingEnabled = value;
    }

    internal static class BirchRelay
    {
        internal static void Invoke<T>(System.Collections.Generic.List<T> list, int index, T value) => list[index] = value;
    }

    internal static class BriskBeacon
    {
        internal static void Apply(IDisposable item) => item.Dispose();
        internal static void Invoke(IDisposable item) => item.Dispose();
    }

    internal static class CedarHolder
    {
        internal static void Call(System.Diagnostics.ProcessStartInfo startInfo, string value) => startInfo.WorkingDirectory = value;
    }

    internal static class CobaltCursor
    {
        internal static void Invoke(Control.ControlCollection controls, Control value) => controls.Remove(value);
    }

    internal static class DeltaMark
    {
        internal static void Call(Microsoft.Win32.RegistryKey key, string name, object value) => key.SetValue(name, value);
    }

    internal static class DeltaRelay
    {
        internal static System.Drawing.Color Call() => System.Drawing.Color.Transparent;
    }

    internal static class FooterStyle
    {
        internal static void Apply(ComboBox comboBox, int value) => comboBox.SelectedIndex = value;
        internal static void Call(ComboBox comboBox, int value) => comboBox.SelectedIndex = value;
        internal static void Invoke(ComboBox comboBox, int value) => comboBox.SelectedIndex = value;
    }

    internal static class FrostTicket
    {
        internal static uint Invoke(Enum value) => Convert.ToUInt32(value);
    }

    internal static class Hasher
    {
        internal static string BuildKey(string a, string b, int c) => string.Concat(a, b, c);
        internal static string Combine(string path1, string path2) => System.IO.Path.Combine(path1, path2);
    }

    internal static class Holder014
    {
        internal static System.IO.DirectoryInfo Invoke(string path) => System.IO.Directory.CreateDirectory(path);
    }

    internal static class Holder029
    {
        internal static string Invoke(Control control) => control.Name;
    }

    internal static class Holder037
    {
        internal static void Apply(ListView listView, bool value) => listView.Scrollable = value;
        internal static void Invoke(ListView listView, bool value) => listView.Scrollable = value;
    }

    internal static class Holder045
    {
        internal static System.Globalization.CultureInfo Invoke(string name) => new System.Globalization.CultureInfo(name);
    }

    internal static class Holder053
    {
        internal static void Apply(ListView listView, bool value) => listView.ShowGroups = value;
        internal static void Invoke(ListView listView, bool value) => listView.ShowGroups = value;
    }

    internal static class Holder074
    {
        internal static System.Drawing.Color Call() => System.Drawing.Color.LightGray;
    }

    internal static class Holder075
    {
        internal static int Call(ref System.Drawing.Rectangle rectangle) => rectangle.Width;
    }

    internal static class Holder084
    {
        internal static string Format(ref double value, string format) => value.ToString(format);
        internal static string Invoke(ref double value, string format) => value.ToString(format);
    }

    internal static class Holder099
    {
        internal static System.Text.RegularExpressions.Match Call(string input, string pattern) => System.Text.RegularExpressions.Regex.Match(input, pattern);
    }

    internal static class Holder104
    {
        internal static void Call(ComboBox comboBox, int value) => comboBox.SelectedIndex = value;
    }

    internal static class Holder105
    {
        internal static void Call(System.IO.StreamWriter writer) => writer.Flush();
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

    internal static class InstanceHolder116
    {
        internal static void Call(System.Diagnostics.ProcessStartInfo startInfo, bool value) => startInfo.UseShellExecute = value;
        internal static void Run(System.Diagnostics.ProcessStartInfo startInfo, bool value) => startInfo.UseShellExecute = value;
    }

    internal static class InstanceHolder126
    {
        internal static System.Collections.Generic.List<T>.Enumerator Invoke<T>(System.Collections.Generic.List<T> list) => list.GetEnumerator();
    }

    internal static class InstanceHolder137
    {
        internal static T Invoke<T>(System.Collections.Generic.List<T> list, int index) => list[index];
    }

    internal static class InstanceHolder141
    {
        internal static ColumnStyle Call(SizeType sizeType, float width) => new ColumnStyle(sizeType, width);
    }

    internal static class InstanceHolder142
    {
        internal static double Call(double value) => Convert.ToDouble(value);
        internal static double Get(double value) => Convert.ToDouble(value);
        internal static double Invoke(double value) => Convert.ToDouble(value);
        internal static double ToDouble(double value) => Convert.ToDouble(value);
        internal static double ToValue(double value) => Convert.ToDouble(value);
    }

    internal static class InstanceHolder143
    {
        internal static void Invoke(Control control, Padding value) => control.Padding = value;
    }

    internal static class InstanceHolder15
    {
        internal static T Apply<T>(System.Collections.Generic.List<T> list, int index) => list[index];
        internal static T Invoke<T>(System.Collections.Generic.List<T> list, int index) => list[index];
    }

    internal static class InstanceHolder16
    {
        internal static void Invoke(ComboBox comboBox, bool value) => comboBox.IntegralHeight = value;
    }

    internal static class InstanceHolder26
    {
        internal static T Call<T>(System.Collections.Generic.List<T> list, int index) => list[index];
    }

    internal static class InstanceHolder53
    {
        internal static bool Invoke(string text, string value) => text.StartsWith(value);
    }

    internal static class InstanceHolder60
    {
        internal static void Apply(Control control, int value) => control.TabIndex = value;
        internal static void Call(Control control, int value) => control.TabIndex = value;
        internal static void Invoke(Control control, int value) => control.TabIndex = value;
        internal static void Run(Control control, int value) => control.TabIndex = value;
        internal static void c20a4ea397dbca3700b6aaa0e46d7d341(Control control, int value) => control.TabIndex = value;
    }

    internal static class InstanceHolder94
    {
        internal static string Compose(string format, object arg0, object arg1, object arg2) => string.Format(format, arg0, arg1, arg2);
        internal static string Format(string format, object arg0, object arg1, object arg2) => string.Format(format, arg0, arg1, arg2);
        internal static string Invoke(string format, object arg0, object arg1, object arg2) => string.Format(format, arg0, arg1, arg2);
    }

    internal static class LumenMark
    {
        internal static void Invoke(Form form, FormClosingEventHandler handler) => form.FormClosing += handler;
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

    internal static class Marker09
    {
        internal static int Invoke(ref DateTime value) => value.Year;
    }

    internal static class Marker13
    {
        internal static DateTime Call() => DateTime.Now;
        internal static DateTime Invoke() => DateTime.Now;
    }

    internal static class Marker16
    {
        internal static void Invoke(TableLayoutPanel panel, int value) => panel.RowCount = value;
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

    internal static class Marker36
    {
        internal static string Invoke(ref DateTime value) => value.ToString();
    }

    internal static class Marker50
    {
        internal static void Call(System.Diagnostics.ProcessStartInfo startInfo, bool value) => startInfo.CreateNoWindow = value;
        internal static void Run(System.Diagnostics.ProcessStartInfo startInfo, bool value) => startInfo.CreateNoWindow = value;
    }

    internal static class Marker57
    {
        internal static string Invoke(string text) => text.Trim();
    }

    internal static class Marker58
    {
        internal static void Apply(Control control) => control.Show();
    }

    internal static class Marker71
    {
        internal static System.Drawing.Color Get() => System.Drawing.Color.Transparent;
        internal static System.Drawing.Color Invoke() => System.Drawing.Color.Transparent;
    }

    internal static class Marker74
    {
        internal static void Apply(ColumnHeader header, int value) => header.Width = value;
    }

    internal static class NovaAnchor
    {
        internal static string Invoke(decimal value) => value.ToString();
    }

    internal static class NovaMark
    {
        internal static bool Invoke(string path) => System.IO.Directory.Exists(path);
    }

    internal static class PewterFixture
    {
        internal static void Call(int millisecondsTimeout) => Thread.Sleep(millisecondsTimeout);
        internal static void Invoke(int millisecondsTimeout) => Thread.Sleep(millisecondsTimeout);
    }

    internal static class PewterMarker
    {
        internal static void Call(string message, string category) => System.Diagnostics.Trace.WriteLine(message, category);
        internal static void Invoke(string message, string category) => System.Diagnostics.Trace.WriteLine(message, category);
    }

    internal static class PineRelay
    {
        internal static IFormatProvider Invoke() => System.Globalization.CultureInfo.InvariantCulture;
    }

    internal static class PineVault
    {
        internal static bool Call<T>(ref System.Collections.Generic.List<T>.Enumerator enumerator) => enumerator.MoveNext();
    }

    internal static class QuartzAnchor
    {
        internal static void Apply(ListView listView, View value) => listView.View = value;
        internal static void Invoke(ListView listView, View value) => listView.View = value;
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

    internal static class RavenRelay
    {
        internal static string Call(ref char value) => value.ToString();
    }

    internal static class SableBeacon
    {
        internal static void Apply(Control control, string value) => control.Text = value;
        internal static void Call(Control control, string value) => control.Text = value;
        internal static void Invoke(Control control, string value) => control.Text = value;
        internal static void Run(Control control, string value) => control.Text = value;
    }

    internal static class ServiceHolder018
    {
        internal static string Invoke() => System.IO.Path.GetRandomFileName();
    }

    internal static class ServiceHolder033
    {
        internal static int Count<T>(System.Collections.Generic.List<T> list) => list.Count;
        internal static int GetCount<T>(System.Collections.Generic.List<T> list) => list.Count;
    }

    internal static class ServiceHolder035
    {
        internal static System.Drawing.Color Call() => System.Drawing.Color.Blue;
        internal static System.Drawing.Color Invoke() => System.Drawing.Color.Blue;
    }

    internal static class ServiceHolder038
    {
        internal static void Call(object obj) => Monitor.Exit(obj);
        internal static void Exit(object obj) => Monitor.Exit(obj);
        internal static void Invoke(object obj) => Monitor.Exit(obj);
        internal static void Run(object obj) => Monitor.Exit(obj);
    }

    internal static class ServiceHolder062
    {
        internal static void Call(System.Diagnostics.ProcessStartInfo startInfo, string value) => startInfo.Arguments = value;
        internal static void Run(System.Diagnostics.ProcessStartInfo startInfo, string value) => startInfo.Arguments = value;
    }

    internal static class ServiceHolder063
    {
        internal static void Apply(ColumnHeader header, string value) => header.Text = value;
        internal static void Invoke(ColumnHeader header, string value) => header.Text = value;
    }

    internal static class ServiceHolder065
    {
        internal static void Apply(Control control, ImeMode value) => control.ImeMode = value;
        internal static void Invoke(Control control, ImeMode value) => control.ImeMode = value;
    }

    internal static class ServiceHolder067
    {
        internal static object Call(Control control, Delegate method) => control.Invoke(method);
        internal static object Invoke(Control control, Delegate method) => control.Invoke(method);
    }

    internal static class ServiceHolder075
    {
        internal static bool Invoke(decimal d1, decimal d2) => d1 > d2;
    }

    internal static class ServiceHolder088
    {
        internal static decimal Call(NumericUpDown upDown) => upDown.Value;
    }

    internal static class ServiceHolder094
    {
        internal static void Invoke(Control control) => control.Refresh();
    }

    internal static class ServiceHolder097
    {
        internal static int Call(string text, char[] anyOf) => text.IndexOfAny(anyOf);
    }

    internal static class ServiceHolder100
    {
        internal static System.Drawing.Color Call() => System.Drawing.Color.Black;
        internal static System.Drawing.Color Execute() => System.Drawing.Color.Black;
        internal static System.Drawing.Color Get() => System.Drawing.Color.Black;
        internal static System.Drawing.Color Invoke() => System.Drawing.Color.Black;
        internal static System.Drawing.Color cc597f04714932fd2a1eaca27aad7fc0f() => System.Drawing.Color.Black;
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

    internal static class ServiceHolder138
    {
        internal static TableLayoutColumnStyleCollection Invoke(TableLayoutPanel panel) => panel.ColumnStyles;
    }

    internal static class SingletonHolder006
    {
        internal static string Invoke(string text, char oldChar, char newChar) => text.Replace(oldChar, newChar);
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
    }

    internal static class SingletonHolder032
    {
        internal static int Invoke(ref DateTime value) => value.Month;
    }

    internal static class SingletonHolder056
    {
        internal static void Invoke(Control.ControlCollection controls, Control[] value) => controls.AddRange(value);
    }

    internal static class SingletonHolder061
    {
        internal static void Invoke(ComboBox comboBox, int value) => comboBox.MaxDropDownItems = value;
    }

    internal static class SingletonHolder068
    {
        internal static int Call(int val1, int val2) => Math.Max(val1, val2);
    }

    internal static class SingletonHolder073
    {
        internal static System.Drawing.Rectangle Invoke(Screen screen) => screen.Bounds;
    }

    internal static class SingletonHolder076
    {
        internal static void Invoke(Delegate handler, string text) => handler.DynamicInvoke(text);
        internal static void Send(Delegate handler, string text) => handler.DynamicInvoke(text);
    }

    internal static class SingletonHolder082
    {
        internal static ComboBox Call() => new ComboBox();
        internal static ComboBox Execute() => new ComboBox();
        internal static ComboBox Invoke() => new ComboBox();
    }

    internal static class SingletonHolder085
    {
        internal static int Call<T>(System.Collections.Generic.List<T> list) => list.Count;
        internal static int Invoke<T>(System.Collections.Generic.List<T> list) => list.Count;
    }

    internal static class SingletonHolder102
    {
        internal static bool Invoke(System.Text.RegularExpressions.Match match) => match.Success;
    }

    internal static class SingletonHolder1062
    {
        internal static string Call(string format, object arg0) => string.Format(format, arg0);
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

    internal static class SingletonHolder126
    {
        internal static string Apply(PictureBox pictureBox) => pictureBox.ImageLocation;
    }

    internal static class SingletonHolder1262
    {
        internal static System.Drawing.Font Call(string familyName, float emSize, System.Drawing.FontStyle style) => new System.Drawing.Font(familyName, emSize, style);
    }

    internal static class SingletonHolder1302
    {
        internal static System.Collections.Generic.List<string> Call() => new System.Collections.Generic.List<string>();
        internal static System.Collections.Generic.List<string> Invoke() => new System.Collections.Generic.List<string>();
    }

    internal static class SingletonHolder1312
    {
        internal static void Apply(System.Diagnostics.Process process) => process.Kill();
        internal static void Run(System.Diagnostics.Process process) => process.Kill();
    }

    internal static class SingletonHolder1412
    {
        internal static void Apply(ISupportInitialize component) => component.EndInit();
        internal static void Invoke(ISupportInitialize component) => component.EndInit();
    }

    internal static class SingletonHolder144
    {
        internal static object Call(Control control, Delegate method, object[] args) => control.Invoke(method, args);
        internal static object Invoke(Control control, Delegate method, object[] args) => control.Invoke(method, args);
    }

    internal static class SingletonHolder1452
    {
        internal static void Apply(ISupportInitialize component) => component.BeginInit();
        internal static void Invoke(ISupportInitialize component) => component.BeginInit();
    }

    internal static class SingletonHolder30
    {
        internal static System.Drawing.Image Invoke(Control control) => control.BackgroundImage;
    }

    internal static class SingletonHolder40
    {
        internal static double Call(double value) => Convert.ToDouble(value);
        internal static double Invoke(string value) => Convert.ToDouble(value);
        internal static double Invoke(double value) => Convert.ToDouble(value);
    }

    internal static class SingletonHolder48
    {
        internal static void Apply(ListView listView, bool value) => listView.MultiSelect = value;
        internal static void Invoke(ListView listView, bool value) => listView.MultiSelect = value;
    }

    internal static class SingletonHolder49
    {
        internal static void Apply(PictureBox pictureBox, PictureBoxSizeMode value) => pictureBox.SizeMode = value;
        internal static void Invoke(PictureBox pictureBox, PictureBoxSizeMode value) => pictureBox.SizeMode = value;
    }

    internal static class SingletonHolder61
    {
        internal static bool Apply(System.Diagnostics.Process process) => process.HasExited;
        internal static bool Run(System.Diagnostics.Process process) => process.HasExited;
    }

    internal static class SingletonHolder80
    {
        internal static string Invoke(ref DateTime value) => value.ToShortTimeString();
    }

    internal static class SingletonHolder98
    {
        internal static int Call(ref System.Drawing.Rectangle rectangle) => rectangle.Height;
    }

    internal static class TabStyle
    {
        internal static void Invoke(TableLayoutPanel panel, BorderStyle value) => panel.BorderStyle = value;
    }

    internal static class ValeHolder
    {
        internal static object Invoke(Control control, Delegate method) => control.Invoke(method);
    }

    internal static class VelvetCursor
    {
        internal static void Apply(Control control, PaintEventHandler handler) => control.Paint += handler;
        internal static void Invoke(Control control, PaintEventHandler handler) => control.Paint += handler;
    }

    internal static class ZephyrRelay
    {
        internal static void Invoke(Control control, bool value) => control.TabStop = value;
    }

    internal static class GaleAnchor
    {
        internal static void Send(Delegate handler, string text) => handler.DynamicInvoke(text);
        internal static void Show(Delegate handler, string text) => handler.DynamicInvoke(text);
    }

    internal static class Holder018
    {
        internal static void Invoke(Delegate handler, string text) => handler.DynamicInvoke(text);
        internal static void Post(Delegate handler, string text) => handler.DynamicInvoke(text);
    }

    internal static class HollowEmitter
    {
        internal static void Raise(Delegate handler) => handler.DynamicInvoke();
    }

    internal static class HollowWorker
    {
        internal static void Raise(Delegate handler) => handler.DynamicInvoke();
    }

    internal static class InstanceHolder88
    {
        internal static void c20a4ea397dbca3700b6aaa0e46d7d341(Delegate handler, string text) => handler.DynamicInvoke(text);
    }

    internal static class JadeEmitter
    {
        internal static void Emit(Delegate handler, string text) => handler.DynamicInvoke(text);
        internal static void Invoke(Delegate handler, string text) => handler.DynamicInvoke(text);
        internal static void Post(Delegate handler, string text) => handler.DynamicInvoke(text);
        internal static void Show(Delegate handler, string text) => handler.DynamicInvoke(text);
    }

    internal static class SableRelay
    {
        internal static string Format(ref ulong value) => value.ToString();
        internal static string Pack(ref ulong value) => value.ToString();
    }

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
