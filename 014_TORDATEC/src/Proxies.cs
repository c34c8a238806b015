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
        internal static System.Drawing.Color Invoke() => System.Drawing.Color.Transparent;
        internal static System.Drawing.Color Call() => System.Drawing.Color.Transparent;
        internal static System.Drawing.Color Get() => System.Drawing.Color.Transparent;
        internal static System.Drawing.Color Execute() => System.Drawing.Color.Transparent;
        internal static System.Drawing.Color cc597f04714932fd2a1eaca27aad7fc0f() => System.Drawing.Color.Transparent;
    }

    internal static class SingletonHolder1282
    {
        internal static System.Drawing.Color Invoke() => System.Drawing.Color.Azure;
        internal static System.Drawing.Color Call() => System.Drawing.Color.Azure;
        internal static System.Drawing.Color Get() => System.Drawing.Color.Azure;
        internal static System.Drawing.Color GetValue() => System.Drawing.Color.Azure;
        internal static System.Drawing.Color Execute() => System.Drawing.Color.Azure;
        internal static System.Drawing.Color cc597f04714932fd2a1eaca27aad7fc0f() => System.Drawing.Color.Azure;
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

    internal static class ServiceHolder022
    {
        internal static ListView Invoke() => new ListView();
        internal static ListView Call() => new ListView();
    }

    internal static class SingletonHolder12
    {
        internal static TextBox Invoke() => new TextBox();
        internal static TextBox Call() => new TextBox();
    }

    internal static class SingletonHolder45
    {
        internal static Panel Invoke() => new Panel();
        internal static Panel Call() => new Panel();
        internal static Panel Execute() => new Panel();
    }

    internal static class SingletonHolder14
    {
        internal static void Invoke(TextBox textBox, bool readOnly) => textBox.ReadOnly = readOnly;
        internal static void Apply(TextBox textBox, bool readOnly) => textBox.ReadOnly = readOnly;
    }

    internal static class ServiceHolder141
    {
        internal static void Invoke(Control control, System.Drawing.Size size) => control.MinimumSize = size;
        internal static void Apply(Control control, System.Drawing.Size size) => control.MinimumSize = size;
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

    internal static class InstanceHolder57
    {
        internal static void Invoke(ColumnHeader header, HorizontalAlignment alignment) => header.TextAlign = alignment;
        internal static void Apply(ColumnHeader header, HorizontalAlignment alignment) => header.TextAlign = alignment;
    }

    internal static class SingletonHolder1212
    {
        internal static void Call(ComboBox comboBox, ComboBoxStyle style) => comboBox.DropDownStyle = style;
        internal static void Apply(ComboBox comboBox, ComboBoxStyle style) => comboBox.DropDownStyle = style;
    }

    internal static class KestrelMarker
    {
        internal static void Invoke(Control control, EventHandler handler) => control.Click += handler;
        internal static void Apply(Control control, EventHandler handler) => control.Click += handler;
    }

    internal static class SingletonHolder1252
    {
        internal static void Invoke(ListView.ListViewItemCollection items) => items.Clear();
    }

    internal static class SingletonHolder049
    {
        internal static int Invoke(ListView.ListViewItemCollection items) => items.Count;
    }

    internal static class NovaVault
    {
        internal static void Invoke(Form form, EventHandler handler) => form.Load += handler;
        internal static void Call(Form form, EventHandler handler) => form.Load += handler;
    }

    internal static class SingletonHolder011
    {
        internal static void Invoke(Control control, EventHandler handler) => control.DoubleClick += handler;
    }

    internal static class JuniperMark
    {
        internal static int Invoke(string s) => int.Parse(s);
    }

    internal static class InstanceHolder17
    {
        internal static string Call(Control control) => control.Text;
    }

    internal static class ZenithCompass
    {
        internal static string Invoke(Control control) => control.Text;
        internal static string Call(Control control) => control.Text;
    }

    internal static class Holder041
    {
        internal static void Invoke(string path) => System.IO.File.Delete(path);
    }

    internal static class UmberBeacon
    {
        internal static bool Invoke(string value) => string.IsNullOrEmpty(value);
    }

    internal static class InstanceHolder61
    {
        internal static bool Invoke(string value) => string.IsNullOrEmpty(value);
    }

    internal static class SingletonHolder066
    {
        internal static bool Invoke(Control.ControlCollection controls, Control control) => controls.Contains(control);
    }

    internal static class XenonHolder
    {
        internal static void Invoke(ref System.Drawing.Point point, int y) => point.Y = y;
        internal static void Call(ref System.Drawing.Point point, int y) => point.Y = y;
    }

    internal static class IvoryDispatch
    {
        internal static void Call(ref System.Drawing.Point point, int x) => point.X = x;
    }

    internal static class Holder125
    {
        internal static double Abs(double value) => Math.Abs(value);
    }

    internal static class Holder064
    {
        internal static int Invoke(double value) => Convert.ToInt32(value);
        internal static int Call(double value) => Convert.ToInt32(value);
    }

    internal static class InstanceHolder70
    {
        internal static Delegate Invoke(Delegate source, Delegate value) => Delegate.Remove(source, value);
    }

    internal static class InstanceHolder48
    {
        internal static string Call(string text) => text.ToLower();
    }

    internal static class UmberVault2
    {
        internal static System.Text.RegularExpressions.Match Invoke(System.Text.RegularExpressions.MatchCollection matches, int index) => matches[index];
    }

    internal static class TidalMark
    {
        internal static System.Text.RegularExpressions.Group Invoke(System.Text.RegularExpressions.GroupCollection groups, int index) => groups[index];
    }

    internal static class HavenHolder
    {
        internal static System.Text.RegularExpressions.GroupCollection Invoke(System.Text.RegularExpressions.Match match) => match.Groups;
    }

    internal static class PineHolder
    {
        internal static string Invoke(string text, int startIndex, int length) => text.Substring(startIndex, length);
    }

    internal static class ServiceHolder137
    {
        internal static string Invoke(string text, char[] trimChars) => text.TrimStart(trimChars);
    }

    internal static class Marker45
    {
        internal static string Invoke(string text, char[] trimChars) => text.TrimEnd(trimChars);
    }

    internal static class SingletonHolder1222
    {
        internal static double Call(ref TimeSpan span) => span.TotalDays;
    }

    internal static class SingletonHolder113
    {
        internal static void Invoke(TableLayoutPanel panel, TableLayoutPanelCellBorderStyle style) => panel.CellBorderStyle = style;
    }

    internal static class SingletonHolder58
    {
        internal static void Invoke(TableLayoutPanel panel, int count) => panel.ColumnCount = count;
    }

    internal static class Holder002
    {
        internal static TableLayoutControlCollection Invoke(TableLayoutPanel panel) => panel.Controls;
    }

    internal static class SingletonHolder075
    {
        internal static System.Diagnostics.ProcessStartInfo Invoke(string fileName) => new System.Diagnostics.ProcessStartInfo(fileName);
    }

    internal static class SingletonHolder1072
    {
        internal static void Call(System.Diagnostics.ProcessStartInfo startInfo, bool useShellExecute) => startInfo.UseShellExecute = useShellExecute;
    }

    internal static class SingletonHolder139
    {
        internal static void Apply(AxHost control, AxHost.State state) => control.OcxState = state;
    }

    internal static class UmberMark
    {
        internal static void Invoke(Control control, int left) => control.Left = left;
        internal static void Call(Control control, int left) => control.Left = left;
    }

    internal static class ServiceHolder102
    {
        internal static void Invoke(Control control, int top) => control.Top = top;
        internal static void Call(Control control, int top) => control.Top = top;
    }

    internal static class InstanceHolder77
    {
        internal static int Invoke(Control control) => control.Top;
    }

    internal static class ServiceHolder006
    {
        internal static int Invoke(Control control) => control.Width;
    }

    internal static class AmberJournal
    {
        internal static void Call(Control control, bool visible) => control.Visible = visible;
    }

    internal static class Holder051
    {
        internal static void Invoke(ref System.Drawing.Point point, int x, int y) => point = new System.Drawing.Point(x, y);
    }

    internal static class SingletonHolder020
    {
        internal static Control Invoke(Control.ControlCollection controls, int index) => controls[index];
    }

    internal static class ServiceHolder144
    {
        internal static Screen Call() => Screen.PrimaryScreen;
    }

    internal static class ServiceHolder036
    {
        internal static void Apply(Control control, AnchorStyles anchor) => control.Anchor = anchor;
    }

    internal static class AmberRelay
    {
        internal static void Apply(AxHost control, bool enabled) => control.Enabled = enabled;
    }

    internal static class SingletonHolder04
    {
        internal static void Apply(PictureBox pictureBox, string imageLocation) => pictureBox.ImageLocation = imageLocation;
    }

    internal static class Marker46
    {
        internal static bool Call(CheckBox checkBox) => checkBox.Checked;
    }

    internal static class MapleRelay2
    {
        internal static bool Invoke(Type enumType, object value) => Enum.IsDefined(enumType, value);
    }

    internal static class MapleLedger
    {
        internal static Microsoft.Win32.RegistryKey Call(Microsoft.Win32.RegistryKey key, string name, bool writable) => key.OpenSubKey(name, writable);
    }

    internal static class InstanceHolder37
    {
        internal static RowStyle Call(SizeType sizeType, float height) => new RowStyle(sizeType, height);
    }

    internal static class CobaltLedger
    {
        internal static DataGridViewCellStyle Invoke(DataGridView grid) => grid.DefaultCellStyle;
    }

    internal static class CobaltCompass
    {
        internal static DialogResult Invoke(Form dialog, IWin32Window owner) => dialog.ShowDialog(owner);
    }

    internal static class Holder115
    {
        internal static void Invoke(Form form, bool topMost) => form.TopMost = topMost;
    }

    internal static class ServiceHolder086
    {
        internal static void Run(System.Diagnostics.ProcessStartInfo startInfo, string fileName) => startInfo.FileName = fileName;
    }

    internal static class SingletonHolder022
    {
        internal static string Invoke(ref DateTime value) => value.ToString();
    }

    internal static class SingletonHolder44
    {
        internal static string Invoke(ref DateTime value, string format) => value.ToString(format);
        internal static string Call(ref DateTime value, string format) => value.ToString(format);
    }

    internal static class Marker28
    {
        internal static string Invoke(ref int value, string format) => value.ToString(format);
        internal static string Compose(ref int value, string format) => value.ToString(format);
        internal static string Format(ref int value, string format) => value.ToString(format);
    }

    internal static class DuskMarker
    {
        internal static string Invoke(string[] values) => string.Concat(values);
        internal static string Call(string[] values) => string.Concat(values);
    }

    internal static class JadeWorker
    {
        internal static System.IO.StreamWriter Invoke(string path, bool append) => new System.IO.StreamWriter(path, append);
        internal static System.IO.StreamWriter Call(string path, bool append) => new System.IO.StreamWriter(path, append);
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

    internal static class InstanceHolder20
    {
        internal static void Invoke(Control control) => control.Show();
        internal static void Apply(Control control) => control.Show();
    }

    internal static class Holder070
    {
        internal static void Invoke(Control control) => control.BringToFront();
    }

    internal static class ServiceHolder020
    {
        internal static void Invoke(ListControl control, bool formattingEnabled) => control.FormattingEnabled = formattingEnabled;
        internal static void Call(ListControl control, bool formattingEnabled) => control.FormattingEnabled = formattingEnabled;
        internal static void Apply(ListControl control, bool formattingEnabled) => control.FormattingEnabled = formattingEnabled;
    }

    internal static class Holder131
    {
        internal static void Invoke(ListBox listBox, object item) => listBox.SelectedItem = item;
        internal static void Call(ListBox listBox, object item) => listBox.SelectedItem = item;
        internal static void Apply(ListBox listBox, object item) => listBox.SelectedItem = item;
    }

    internal static class SingletonHolder91
    {
        internal static decimal Invoke(double value) => (decimal)value;
    }

    internal static class ServiceHolder056
    {
        internal static decimal Invoke(double value) => (decimal)value;
        internal static decimal FromDouble(double value) => (decimal)value;
    }

    internal static class Holder102
    {
        internal static Type Call(object value) => value.GetType();
        internal static Type Apply(object value) => value.GetType();
    }

    internal static class SingletonHolder01
    {
        internal static bool Invoke(Type left, Type right) => left == right;
    }

    internal static class InstanceHolder93
    {
        internal static int Invoke(System.Collections.ICollection collection) => collection.Count;
        internal static int Count(System.Collections.ICollection collection) => collection.Count;
    }

    internal static class InstanceHolder101
    {
        internal static int Call(System.Collections.ICollection collection) => collection.Count;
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

    internal static class OnyxCursor
    {
        internal static void Apply(Panel panel, AutoSizeMode mode) => panel.AutoSizeMode = mode;
    }

    internal static class Holder047
    {
        internal static System.Drawing.Color Invoke() => System.Drawing.SystemColors.WindowText;
        internal static System.Drawing.Color Get() => System.Drawing.SystemColors.WindowText;
    }

    internal static class SingletonHolder036
    {
        internal static void Invoke() => GC.Collect();
    }

    internal static class ServiceHolder081
    {
        internal static void Invoke() => Application.DoEvents();
    }

    internal static class ExceptionFormatter
    {
        internal static string Describe(Exception exception) => exception.Message;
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
