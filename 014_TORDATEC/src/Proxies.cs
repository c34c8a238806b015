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
        internal static void Invoke(Form form, EventHandler handler) => form.Load += handler;
        internal static void Execute(Form form, EventHandler handler) => form.Load += handler;
        internal static void Call(Form form, EventHandler handler) => form.Load += handler;
        internal static void Attach(Form form, EventHandler handler) => form.Load += handler;
        internal static void Invoke(UserControl control, EventHandler handler) => control.Load += handler;
        internal static void Call(UserControl control, EventHandler handler) => control.Load += handler;
        internal static void Attach(UserControl control, EventHandler handler) => control.Load += handler;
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

    internal static class SingletonHolder22
    {
        internal static string Invoke(ref int value, string format) => value.ToString(format);
        internal static string Format(ref int value, string format) => value.ToString(format);
        internal static string Call(ref int value, string format) => value.ToString(format);
        internal static string Invoke(ref uint value, string format) => value.ToString(format);
        internal static string Format(ref uint value, string format) => value.ToString(format);
        internal static string Call(ref uint value, string format) => value.ToString(format);
    }

    internal static class ServiceHolder041
    {
        internal static void Invoke(System.IO.TextWriter writer, string value) => writer.Write(value);
    }

    internal static class Holder093
    {
        internal static string Invoke(ref float value) => value.ToString();
        internal static string Format(ref float value) => value.ToString();
    }

    internal static class SingletonHolder55
    {
        internal static TableLayoutRowStyleCollection Invoke(TableLayoutPanel panel) => panel.RowStyles;
    }

    internal static class Holder124
    {
        internal static int Invoke(TableLayoutRowStyleCollection styles, RowStyle style) => styles.Add(style);
    }

    internal static class SableGateway
    {
        internal static RowStyle Call() => new RowStyle();
    }

    internal static class SingletonHolder090
    {
        internal static void Invoke(Form form, EventHandler handler) => form.Load += handler;
        internal static void Call(Form form, EventHandler handler) => form.Load += handler;
    }

    internal static class SingletonHolder56
    {
        internal static void Invoke(PictureBox pictureBox, System.Drawing.Image image) => pictureBox.Image = image;
        internal static void Apply(PictureBox pictureBox, System.Drawing.Image image) => pictureBox.Image = image;
    }

    internal static class GraniteGateway
    {
        internal static void Apply(ComboBox comboBox, EventHandler handler) => comboBox.SelectedIndexChanged += handler;
        internal static void Invoke(ComboBox comboBox, EventHandler handler) => comboBox.SelectedIndexChanged += handler;
        internal static void Call(ComboBox comboBox, EventHandler handler) => comboBox.SelectedIndexChanged += handler;
    }

    internal static class SingletonHolder60
    {
        internal static string Invoke(ref int value) => value.ToString();
        internal static string Call(ref int value) => value.ToString();
        internal static string Format(ref int value) => value.ToString();
        internal static string Invoke(ref uint value) => value.ToString();
        internal static string Call(ref uint value) => value.ToString();
        internal static string Format(ref uint value) => value.ToString();
    }

    internal static class NobleDispatch
    {
        internal static string Pack(object[] values) => string.Concat(values);
    }

    internal static class InstanceHolder146
    {
        internal static string Call(object a, object b) => string.Concat(a, b);
        internal static string Compose(object a, object b) => string.Concat(a, b);
        internal static string Pack(object a, object b) => string.Concat(a, b);
        internal static string Invoke(object a, object b) => string.Concat(a, b);
    }

    internal static class SingletonHolder046
    {
        internal static string Call(ref bool value) => value.ToString();
        internal static string Invoke(ref bool value) => value.ToString();
    }

    internal static class ServiceHolder050
    {
        internal static void Apply(ListView.ColumnHeaderCollection columns, ColumnHeader[] headers) => columns.AddRange(headers);
        internal static void Invoke(ListView.ColumnHeaderCollection columns, ColumnHeader[] headers) => columns.AddRange(headers);
    }

    internal static class InstanceHolder109
    {
        internal static void Apply(ListView listView, ColumnHeaderStyle style) => listView.HeaderStyle = style;
        internal static void Invoke(ListView listView, ColumnHeaderStyle style) => listView.HeaderStyle = style;
    }

    internal static class SingletonHolder095
    {
        internal static bool Invoke(string path) => System.IO.File.Exists(path);
    }

    internal static class InstanceHolder27
    {
        internal static void Invoke(Label label, bool autoSize) => label.AutoSize = autoSize;
    }

    internal static class Holder043
    {
        internal static void Invoke(ComboBox.ObjectCollection items) => items.Clear();
        internal static void Call(ComboBox.ObjectCollection items) => items.Clear();
    }

    internal static class SingletonHolder72
    {
        internal static void Call(Control control) => control.PerformLayout();
        internal static void Invoke(Control control) => control.PerformLayout();
    }

    internal static class SingletonHolder1112
    {
        internal static System.Diagnostics.Process Invoke(string fileName) => System.Diagnostics.Process.Start(fileName);
    }

    internal static class ServiceHolder055
    {
        internal static DialogResult Apply(Form form) => form.DialogResult;
        internal static DialogResult Invoke(Form form) => form.DialogResult;
        internal static DialogResult Call(Form form) => form.DialogResult;
    }

    internal static class InstanceHolder2
    {
        internal static string Call(ref System.Collections.Generic.List<string>.Enumerator enumerator) => enumerator.Current;
    }

    internal static class Holder046
    {
        internal static bool Call(string text, ref double value) => double.TryParse(text, out value);
        internal static bool Invoke(string text, ref double value) => double.TryParse(text, out value);
    }

    internal static class SingletonHolder064
    {
        internal static void Invoke(IDisposable component) => component.Dispose();
    }

    internal static class InstanceHolder128
    {
        internal static Container Call() => new Container();
        internal static Container Invoke() => new Container();
    }

    internal static class Holder088
    {
        internal static int Invoke(object value) => Convert.ToInt32(value);
    }

    internal static class SingletonHolder31
    {
        internal static bool Invoke(string text, string value) => text.Contains(value);
        internal static bool Call(string text, string value) => text.Contains(value);
    }

    internal static class SingletonHolder087
    {
        internal static bool Call(System.Diagnostics.Process process) => process.Start();
        internal static bool Run(System.Diagnostics.Process process) => process.Start();
    }

    internal static class SingletonHolder009
    {
        internal static void Apply(Panel panel, BorderStyle style) => panel.BorderStyle = style;
        internal static void Invoke(UserControl control, BorderStyle style) => control.BorderStyle = style;
    }

    internal static class ServiceHolder078
    {
        internal static void Invoke(System.IO.TextWriter writer, double value) => writer.WriteLine(value);
    }

    internal static class ServiceHolder057
    {
        internal static string Invoke(ref DateTime value) => value.ToString();
    }

    internal static class InstanceHolder115
    {
        internal static void Call(System.Diagnostics.Process process) => process.WaitForExit();
        internal static void Invoke(System.Diagnostics.Process process) => process.WaitForExit();
    }

    internal static class Holder119
    {
        internal static System.Diagnostics.Process[] Invoke(string processName) => System.Diagnostics.Process.GetProcessesByName(processName);
    }

    internal static class GraniteSession
    {
        internal static int Invoke(Array array, int dimension) => array.GetLength(dimension);
    }

    internal static class WillowRelay2
    {
        internal static void Apply(ListView listView, EventHandler handler) => listView.SelectedIndexChanged += handler;
    }

    internal static class Holder024
    {
        internal static void Run(System.Diagnostics.Process process) => process.Close();
    }

    internal static class Holder019
    {
        internal static System.Diagnostics.Process Invoke() => new System.Diagnostics.Process();
    }

    internal static class OpalMark
    {
        internal static void Call(System.Diagnostics.Process process, System.Diagnostics.ProcessStartInfo startInfo) => process.StartInfo = startInfo;
    }

    internal static class SingletonHolder17
    {
        internal static string Invoke(string path) => System.IO.Path.GetDirectoryName(path);
    }

    internal static class MapleTicket
    {
        internal static bool Invoke(WaitCallback callback, object state) => ThreadPool.QueueUserWorkItem(callback, state);
    }

    internal static class LumenKernel
    {
        internal static DateTime Invoke(string path) => System.IO.File.GetLastWriteTime(path);
    }

    internal static class Holder095
    {
        internal static System.Text.RegularExpressions.Regex Call(string pattern, System.Text.RegularExpressions.RegexOptions options) => new System.Text.RegularExpressions.Regex(pattern, options);
    }

    internal static class SingletonHolder013
    {
        internal static System.Text.RegularExpressions.MatchCollection Invoke(System.Text.RegularExpressions.Regex regex, string input) => regex.Matches(input);
    }

    internal static class SingletonHolder025
    {
        internal static int Invoke(System.Text.RegularExpressions.MatchCollection matches) => matches.Count;
    }

    internal static class EmberSession
    {
        internal static TableLayoutPanel Call() => new TableLayoutPanel();
    }

    internal static class ServiceHolder126
    {
        internal static int Invoke(TableLayoutColumnStyleCollection styles, ColumnStyle style) => styles.Add(style);
    }

    internal static class AmberCursor
    {
        internal static void Apply(ComboBox comboBox, FlatStyle style) => comboBox.FlatStyle = style;
    }

    internal static class SingletonHolder09
    {
        internal static char Invoke(string text, int index) => text[index];
    }

    internal static class DeltaRef
    {
        internal static string Invoke(System.Collections.Generic.List<string> list, int index) => list[index];
    }

    internal static class XenonAnchor
    {
        internal static string Invoke(System.Text.RegularExpressions.Capture capture) => capture.Value;
    }

    internal static class SingletonHolder055
    {
        internal static Delegate Invoke(Delegate a, Delegate b) => Delegate.Combine(a, b);
    }

    internal static class SingletonHolder031
    {
        internal static string Invoke(ref DateTime value) => value.ToString();
    }

    internal static class Holder063
    {
        internal static DateTime Invoke(string text) => DateTime.Parse(text);
    }

    internal static class ServiceHolder140
    {
        internal static int Invoke(Control.ControlCollection controls) => controls.Count;
    }

    internal static class KestrelFixture
    {
        internal static int Invoke(Control control) => control.Top;
    }

    internal static class SingletonHolder004
    {
        internal static void Invoke(Control control, int width) => control.Width = width;
    }

    internal static class ServiceHolder026
    {
        internal static int Invoke(Control control) => control.Height;
        internal static int Call(Control control) => control.Height;
    }

    internal static class ServiceHolder120
    {
        internal static void Invoke(Control control, bool tabStop) => control.TabStop = tabStop;
    }

    internal static class ServiceHolder133
    {
        internal static ListViewItem Call(ListView listView) => listView.FocusedItem;
    }

    internal static class Holder057
    {
        internal static void Apply(Control control, System.Drawing.Point location) => control.Location = location;
    }

    internal static class ServiceHolder054
    {
        internal static int Invoke(ref System.Drawing.Point point) => point.Y;
    }

    internal static class InstanceHolder131
    {
        internal static decimal Invoke(string text) => decimal.Parse(text);
    }

    internal static class SingletonHolder052
    {
        internal static bool Invoke(DateTime a, DateTime b) => a > b;
    }

    internal static class ServiceHolder091
    {
        internal static bool Invoke(EventWaitHandle handle) => handle.Set();
    }

    internal static class SingletonHolder1322
    {
        internal static double Call(double value, int digits) => Math.Round(value, digits);
    }

    internal static class Marker80
    {
        internal static int Invoke(decimal value) => decimal.ToInt32(value);
    }

    internal static class InstanceHolder63
    {
        internal static bool Invoke(decimal a, decimal b) => a < b;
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

    internal static class CedarVault2
    {
        internal static System.Drawing.Color Invoke() => System.Drawing.Color.Yellow;
    }

    internal static class SingletonHolder81
    {
        internal static System.Drawing.Color Call() => System.Drawing.SystemColors.ControlText;
        internal static System.Drawing.Color Invoke() => System.Drawing.SystemColors.ControlText;
    }

    internal static class ServiceHolder016
    {
        internal static System.Drawing.Color Call() => System.Drawing.Color.Gray;
    }

    internal static class Marker48
    {
        internal static System.Drawing.Color Invoke() => System.Drawing.Color.Blue;
    }

    internal static class InstanceHolder74
    {
        internal static System.Drawing.Color GetValue() => System.Drawing.SystemColors.Window;
        internal static System.Drawing.Color Invoke() => System.Drawing.SystemColors.Window;
    }

    internal static class IvoryFixture
    {
        internal static System.Drawing.Color Invoke() => System.Drawing.Color.Red;
    }

    internal static class Holder031
    {
        internal static System.Drawing.Color Invoke() => System.Drawing.Color.Lime;
    }

    internal static class TimberAnchor
    {
        internal static BarGraph.Bar Call() => new BarGraph.Bar();
    }

    internal static class SingletonHolder043
    {
        internal static void Invoke(System.Collections.Generic.List<BarGraph.Bar> bars, BarGraph.Bar bar) => bars.Add(bar);
    }

    internal static class SingletonHolder117
    {
        internal static void Invoke(BarGraph.Bar bar, double value) => bar.Value = value;
    }

    internal static class LinkStyle
    {
        internal static T[] Pack<T>(System.Collections.Generic.List<T> list) => list.ToArray();
        internal static T[] Call<T>(System.Collections.Generic.List<T> list) => list.ToArray();
        internal static T[] Apply<T>(System.Collections.Generic.List<T> list) => list.ToArray();
        internal static T[] ToText<T>(System.Collections.Generic.List<T> list) => list.ToArray();
    }

    internal static class SingletonHolder1022
    {
        internal static void Invoke(System.Text.StringBuilder builder, int capacity) => builder.Capacity = capacity;
    }

    internal static class LumenRelay
    {
        internal static void Invoke<TKey, TValue>(System.Collections.Generic.Dictionary<TKey, TValue> dictionary, TKey key, TValue value) => dictionary[key] = value;
    }

    internal static class PewterDispatch
    {
        internal static DataGridViewCellStyle Invoke(DataGridView grid) => grid.DefaultCellStyle;
    }

    internal static class SingletonHolder74
    {
        internal static void Invoke(DataGridView grid) => grid.ClearSelection();
    }

    internal static class UmberMarker
    {
        internal static string Invoke(long value) => Convert.ToString(value);
    }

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
