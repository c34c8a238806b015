// The one-line framework calls that the obfuscator put in place of the calls of part 005_PELSALIX (CONVENTIONS §3).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using HLocalise;

namespace App.Controls
{
  /// <summary>Calls a base-class method without virtual dispatch, as the part's bound proxy fields did (see MethodDelegateBinder).</summary>
  internal static class BaseCall
  {
    static readonly Dictionary<MethodInfo, Delegate> Bound = new Dictionary<MethodInfo, Delegate>();

    internal static T Of<T>(Type type, string name, params Type[] parameters) where T : class
    {
      MethodInfo method = type.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, parameters, null);
      lock (Bound)
      {
        Delegate bound;
        if (!Bound.TryGetValue(method, out bound))
        {
          Type[] arguments = new Type[parameters.Length + 1];
          arguments[0] = typeof(object);
          parameters.CopyTo(arguments, 1);
          System.Reflection.Emit.DynamicMethod call = new System.Reflection.Emit.DynamicMethod(name, method.ReturnType, arguments, typeof(BaseCall).Module, true);
          System.Reflection.Emit.ILGenerator il = call.GetILGenerator();
          il.Emit(System.Reflection.Emit.OpCodes.Ldarg_0);
          il.Emit(System.Reflection.Emit.OpCodes.Castclass, method.DeclaringType);
          for (int i = 1; i < arguments.Length; i++) il.Emit(System.Reflection.Emit.OpCodes.Ldarg, i);
          il.Emit(System.Reflection.Emit.OpCodes.Call, method);
          il.Emit(System.Reflection.Emit.OpCodes.Ret);
          bound = call.CreateDelegate(typeof(T));
          Bound[method] = bound;
        }
        return (T)(object)bound;
      }
    }
  }

  /// <summary>The cache of the key-name switch in KeypadControl.ProcessInput (compiler-made in the original).</summary>
  internal static class KeyTableCache
  {
    internal static Dictionary<string, int> cf211e701152f331bc3f1168ed00966e6;
  }

  internal static class AutoScaleDimensionsSetter { internal static void Call(ContainerControl control, SizeF value) => control.AutoScaleDimensions = value; }

  internal static class AutoScaleModeSetter
  {
    internal static void Call(ContainerControl control, AutoScaleMode value) => control.AutoScaleMode = value;
    internal static void cc597f04714932fd2a1eaca27aad7fc0f(ContainerControl control, AutoScaleMode value) => control.AutoScaleMode = value;
  }

  internal static class AutoSizeStyle { internal static RowStyle Call() => new RowStyle(); }

  internal static class BaseMouseUpInvoker { internal static void Invoke(TextBox control, MouseEventArgs e) => BaseCall.Of<Action<object, MouseEventArgs>>(typeof(TextBox), "OnMouseUp", typeof(MouseEventArgs))(control, e); }

  internal static class BasePaintInvoker
  {
    internal static void Call(TextBox control, PaintEventArgs e) => BaseCall.Of<Action<object, PaintEventArgs>>(typeof(TextBox), "OnPaint", typeof(PaintEventArgs))(control, e);
    internal static void Invoke(TextBox control, PaintEventArgs e) => BaseCall.Of<Action<object, PaintEventArgs>>(typeof(TextBox), "OnPaint", typeof(PaintEventArgs))(control, e);
  }

  internal static class ButtonEnabledSetter { internal static void c20a4ea397dbca3700b6aaa0e46d7d341(Control control, bool value) => control.Visible = value; }

  internal static class ButtonVisibleSetter { internal static void c20a4ea397dbca3700b6aaa0e46d7d341(Control control, bool value) => control.Enabled = value; }

  internal static class CellSizeMeasurer { internal static int Invoke(TableLayoutRowStyleCollection styles, RowStyle style) => styles.Add(style); }

  internal static class ClientSizeSetter { internal static void Call(Form form, Size value) => form.ClientSize = value; }

  internal static class ColourReader { internal static Color Apply(TextBox control) => control.BackColor; }

  internal static class ColumnCollectionSizer { internal static int Invoke(TableLayoutColumnStyleCollection styles, ColumnStyle style) => styles.Add(style); }

  internal static class ColumnCountSetter { internal static void Invoke(TableLayoutPanel panel, int value) => panel.ColumnCount = value; }

  internal static class ColumnStyleAccess { internal static TableLayoutColumnStyleCollection Invoke(TableLayoutPanel panel) => panel.ColumnStyles; }

  internal static class ColumnStyleFactory { internal static ColumnStyle Call(SizeType type, float width) => new ColumnStyle(type, width); }

  internal static class ContainerFactory
  {
    internal static Container Call() => new Container();
    internal static Container Invoke() => new Container();
  }

  internal static class ControlAdder
  {
    internal static void Invoke(Control.ControlCollection controls, Control control) => controls.Add(control);
    internal static void c20a4ea397dbca3700b6aaa0e46d7d341(Control.ControlCollection controls, Control control) => controls.Add(control);
  }

  internal static class ControlCellPlacer { internal static void Invoke(TableLayoutControlCollection controls, Control control, int column, int row) => controls.Add(control, column, row); }

  internal static class ControlContainerGetter
  {
    internal static Control.ControlCollection Call(Control control) => control.Controls;
    internal static Control.ControlCollection c20a4ea397dbca3700b6aaa0e46d7d341(Control control) => control.Controls;
    internal static Control.ControlCollection cc597f04714932fd2a1eaca27aad7fc0f(Control control) => control.Controls;
  }

  internal static class ControlDisposer
  {
    internal static void Call(UserControl control, bool disposing) => BaseCall.Of<Action<object, bool>>(typeof(UserControl), "Dispose", typeof(bool))(control, disposing);
    internal static void cc597f04714932fd2a1eaca27aad7fc0f(UserControl control, bool disposing) => BaseCall.Of<Action<object, bool>>(typeof(UserControl), "Dispose", typeof(bool))(control, disposing);
  }

  internal static class ControlInitializer { internal static void Invoke(TextBox control, string value) => control.AccessibleName = value; }

  internal static class ControlLayout
  {
    internal static void Call(Control control) => control.SuspendLayout();
    internal static void Invoke(Control control) => control.SuspendLayout();
    internal static void c20a4ea397dbca3700b6aaa0e46d7d341(Control control) => control.SuspendLayout();
    internal static void cc597f04714932fd2a1eaca27aad7fc0f(Control control) => control.SuspendLayout();
  }

  internal static class ControlTextGetter
  {
    internal static string Invoke(Control control) => control.Text;
    internal static string Run(Control control) => control.Text;
  }

  internal static class DefaultColorGetter { internal static Color Call() => SystemColors.Control; }

  internal static class DefaultHolder006 { internal static void Invoke(Control control, bool value) => control.TabStop = value; }

  internal static class DefaultHolder018 { internal static void c20a4ea397dbca3700b6aaa0e46d7d341(Control control, PaintEventHandler handler) => control.Paint += handler; }

  internal static class DefaultHolder022 { internal static void c20a4ea397dbca3700b6aaa0e46d7d341(ButtonBase button, bool value) => button.UseVisualStyleBackColor = value; }

  internal static class DefaultHolder036
  {
    internal static void Invoke(Control control, bool value) => control.AutoSize = value;
    internal static void c20a4ea397dbca3700b6aaa0e46d7d341(Control control, bool value) => control.AutoSize = value;
  }

  internal static class DefaultHolder037 { internal static object c20a4ea397dbca3700b6aaa0e46d7d341(ComponentResourceManager resources, string name) => resources.GetObject(name); }

  internal static class DefaultHolder038 { internal static void c20a4ea397dbca3700b6aaa0e46d7d341(Control control, bool value) => control.TabStop = value; }

  internal static class DefaultHolder050 { internal static void Invoke(TextBoxBase control, BorderStyle value) => control.BorderStyle = value; }

  internal static class DefaultHolder058 { internal static void Invoke(TableLayoutPanel panel, AutoSizeMode value) => panel.AutoSizeMode = value; }

  internal static class DefaultHolder066
  {
    internal static void Apply(Control control, Color value) => control.BackColor = value;
    internal static void Invoke(Control control, Color value) => control.BackColor = value;
    internal static void c20a4ea397dbca3700b6aaa0e46d7d341(Control control, Color value) => control.BackColor = value;
  }

  internal static class DefaultHolder073
  {
    internal static bool Invoke(Control control) => control.Focused;
    internal static bool c20a4ea397dbca3700b6aaa0e46d7d341(Control control) => control.Focused;
  }

  internal static class DefaultHolder081 { internal static TableLayoutRowStyleCollection Invoke(TableLayoutPanel panel) => panel.RowStyles; }

  internal static class DefaultHolder090 { internal static TableLayoutControlCollection Invoke(TableLayoutPanel panel) => panel.Controls; }

  internal static class DefaultHolder092
  {
    internal static void Invoke(IContainer components) => components.Dispose();
    internal static void Run(IContainer components) => components.Dispose();
    internal static void c20a4ea397dbca3700b6aaa0e46d7d341(IContainer components) => components.Dispose();
  }

  internal static class DefaultHolder100 { internal static void Apply(Control control, Color value) => control.ForeColor = value; }

  internal static class DefaultHolder105 { internal static void c20a4ea397dbca3700b6aaa0e46d7d341(PictureBox box, Image value) => box.Image = value; }

  internal static class DefaultHolder107 { internal static void Invoke(TextBox control, HorizontalAlignment value) => control.TextAlign = value; }

  internal static class DefaultHolder108 { internal static void Invoke(Label label, ContentAlignment value) => label.TextAlign = value; }

  internal static class DefaultHolder110 { internal static void Invoke(Control control, MouseEventHandler handler) => control.MouseUp += handler; }

  internal static class DefaultHolder115
  {
    internal static void Invoke(Control control, Point value) => control.Location = value;
    internal static void c20a4ea397dbca3700b6aaa0e46d7d341(Control control, Point value) => control.Location = value;
  }

  internal static class DefaultHolder118 { internal static void Invoke(Control control, AnchorStyles value) => control.Anchor = value; }

  internal static class DefaultHolder122
  {
    internal static void Invoke(Control control, int value) => control.TabIndex = value;
    internal static void c20a4ea397dbca3700b6aaa0e46d7d341(Control control, int value) => control.TabIndex = value;
  }

  internal static class DefaultHolder127 { internal static SizeF c20a4ea397dbca3700b6aaa0e46d7d341(Graphics graphics, string text, Font font, int width) => graphics.MeasureString(text, font, width); }

  internal static class DockSetter { internal static void Invoke(Control control, DockStyle value) => control.Dock = value; }

  internal static class EnabledSetter
  {
    internal static void Call(Control control, bool performLayout) => control.ResumeLayout(performLayout);
    internal static void Invoke(Control control, bool performLayout) => control.ResumeLayout(performLayout);
    internal static void c20a4ea397dbca3700b6aaa0e46d7d341(Control control, bool performLayout) => control.ResumeLayout(performLayout);
    internal static void cc597f04714932fd2a1eaca27aad7fc0f(Control control, bool performLayout) => control.ResumeLayout(performLayout);
  }

  internal static class FontCreator { internal static Font Call(FontFamily family, float size, FontStyle style) => new Font(family, size, style); }

  internal static class FontEmSizeGetter { internal static float Invoke(Font font) => font.Size; }

  internal static class FontFamilyGetter { internal static FontFamily Invoke(Font font) => font.FontFamily; }

  internal static class FontGetter
  {
    internal static Font Invoke(Control control) => control.Font;
    internal static Font c20a4ea397dbca3700b6aaa0e46d7d341(Control control) => control.Font;
  }

  internal static class FontSetter
  {
    internal static void Invoke(Control control, Font value) => control.Font = value;
    internal static void c20a4ea397dbca3700b6aaa0e46d7d341(Control control, Font value) => control.Font = value;
  }

  internal static class FontStyleGetter { internal static FontStyle Invoke(Font font) => font.Style; }

  internal static class FormBaseDisposer { internal static void Call(Form form, bool disposing) => BaseCall.Of<Action<object, bool>>(typeof(Form), "Dispose", typeof(bool))(form, disposing); }

  internal static class FormDismisser { internal static void Call(Form form) => form.Close(); }

  internal static class FormFlagSetter { internal static void Call(Form form, bool value) => form.KeyPreview = value; }

  internal static class FormOptionSetter { internal static void Call(Form form, bool value) => form.MinimizeBox = value; }

  internal static class HandleGetter
  {
    internal static IntPtr Invoke(Control control) => control.Handle;
    internal static IntPtr c20a4ea397dbca3700b6aaa0e46d7d341(Control control) => control.Handle;
  }

  internal static class InRangeColours { internal static Color Call() => Color.Black; }

  internal static class InitialFlagSetter { internal static void Call(TextBoxBase control, bool value) => control.AutoSize = value; }

  internal static class InstanceHolder001 { internal static Button cc597f04714932fd2a1eaca27aad7fc0f() => new Button(); }

  internal static class InstanceHolder004
  {
    internal static void Call(TextBox control, KeyEventArgs e) => BaseCall.Of<Action<object, KeyEventArgs>>(typeof(TextBox), "OnKeyDown", typeof(KeyEventArgs))(control, e);
    internal static void Invoke(TextBox control, KeyEventArgs e) => BaseCall.Of<Action<object, KeyEventArgs>>(typeof(TextBox), "OnKeyDown", typeof(KeyEventArgs))(control, e);
  }

  internal static class InstanceHolder007 { internal static void Call(Control control, KeyEventHandler handler) => control.KeyDown += handler; }

  internal static class InstanceHolder009
  {
    internal static Color Call(int red, int green, int blue) => Color.FromArgb(red, green, blue);
    internal static Color cc597f04714932fd2a1eaca27aad7fc0f(int red, int green, int blue) => Color.FromArgb(red, green, blue);
  }

  internal static class InstanceHolder013 { internal static ColumnStyle Call() => new ColumnStyle(); }

  internal static class InstanceHolder021 { internal static ComponentResourceManager cc597f04714932fd2a1eaca27aad7fc0f(Type type) => new ComponentResourceManager(type); }

  internal static class InstanceHolder025 { internal static void cc597f04714932fd2a1eaca27aad7fc0f(Control control, bool invalidateChildren) => control.Invalidate(invalidateChildren); }

  internal static class InstanceHolder028
  {
    internal static void Call(Form form, FormBorderStyle value) => form.FormBorderStyle = value;
    internal static void cc597f04714932fd2a1eaca27aad7fc0f(Form form, FormBorderStyle value) => form.FormBorderStyle = value;
  }

  internal static class InstanceHolder034 { internal static Image cc597f04714932fd2a1eaca27aad7fc0f() => SystemIcons.Warning.ToBitmap(); }

  internal static class InstanceHolder041 { internal static void cc597f04714932fd2a1eaca27aad7fc0f(Form form) => form.Close(); }

  internal static class InstanceHolder051 { internal static Color Call() => Color.Gray; }

  internal static class InstanceHolder052 { internal static void Invoke(TextBox control, EventArgs e) => BaseCall.Of<Action<object, EventArgs>>(typeof(TextBox), "OnEnter", typeof(EventArgs))(control, e); }

  internal static class InstanceHolder061 { internal static RowStyle Call(SizeType type, float height) => new RowStyle(type, height); }

  internal static class InstanceHolder065 { internal static void cc597f04714932fd2a1eaca27aad7fc0f(Form form) => form.Activate(); }

  internal static class InstanceHolder068 { internal static void cc597f04714932fd2a1eaca27aad7fc0f(Form form, FormWindowState value) => form.WindowState = value; }

  internal static class InstanceHolder069
  {
    internal static bool Call(TextBoxBase control) => control.ReadOnly;
    internal static bool Invoke(TextBoxBase control) => control.ReadOnly;
  }

  internal static class InstanceHolder078
  {
    internal static void Call(TextBox control, bool disposing) => BaseCall.Of<Action<object, bool>>(typeof(TextBox), "Dispose", typeof(bool))(control, disposing);
    internal static void Invoke(TextBox control, bool disposing) => BaseCall.Of<Action<object, bool>>(typeof(TextBox), "Dispose", typeof(bool))(control, disposing);
  }

  internal static class InstanceHolder087 { internal static Color cc597f04714932fd2a1eaca27aad7fc0f() => Color.LightSkyBlue; }

  internal static class InstanceHolder094
  {
    internal static void Call(Form form, bool value) => form.MaximizeBox = value;
    internal static void cc597f04714932fd2a1eaca27aad7fc0f(Form form, bool value) => form.MaximizeBox = value;
  }

  internal static class InstanceHolder095 { internal static Color Call() => Color.Green; }

  internal static class InstanceHolder097 { internal static Brush cc597f04714932fd2a1eaca27aad7fc0f(Color color) => new SolidBrush(color); }

  internal static class InstanceHolder106 { internal static void Call(Control control, SizeF factor) => control.Scale(factor); }

  internal static class InstanceHolder116 { internal static void Invoke(TextBox control, EventArgs e) => BaseCall.Of<Action<object, EventArgs>>(typeof(TextBox), "OnLeave", typeof(EventArgs))(control, e); }

  internal static class InstanceHolder119
  {
    internal static Font Call(string family, float size, FontStyle style, GraphicsUnit unit, byte charSet) => new Font(family, size, style, unit, charSet);
    internal static Font cc597f04714932fd2a1eaca27aad7fc0f(string family, float size, FontStyle style, GraphicsUnit unit, byte charSet) => new Font(family, size, style, unit, charSet);
  }

  internal static class InstanceHolder124 { internal static void Invoke(TextBox control, EventArgs e) => BaseCall.Of<Action<object, EventArgs>>(typeof(TextBox), "OnGotFocus", typeof(EventArgs))(control, e); }

  internal static class InstanceHolder133
  {
    internal static Label Call() => new Label();
    internal static Label cc597f04714932fd2a1eaca27aad7fc0f() => new Label();
  }

  internal static class InstanceHolder139 { internal static Color cc597f04714932fd2a1eaca27aad7fc0f() => SystemColors.ControlText; }

  internal static class InstanceHolder141
  {
    internal static void Call(TextBox control, EventArgs e) => BaseCall.Of<Action<object, EventArgs>>(typeof(TextBox), "OnTextChanged", typeof(EventArgs))(control, e);
    internal static void Invoke(TextBox control, EventArgs e) => BaseCall.Of<Action<object, EventArgs>>(typeof(TextBox), "OnTextChanged", typeof(EventArgs))(control, e);
  }

  internal static class KeyPressHandlerSetter { internal static void Call(Control control, KeyPressEventHandler handler) => control.KeyPress += handler; }

  internal static class LoadEventBinder { internal static void Call(UserControl control, EventHandler handler) => control.Load += handler; }

  internal static class NameSetter
  {
    internal static void Call(Control control, string value) => control.Name = value;
    internal static void Invoke(Control control, string value) => control.Name = value;
    internal static void c20a4ea397dbca3700b6aaa0e46d7d341(Control control, string value) => control.Name = value;
    internal static void cc597f04714932fd2a1eaca27aad7fc0f(Control control, string value) => control.Name = value;
  }

  internal static class OutOfRangeColours { internal static Color Call() => Color.Red; }

  internal static class PaddingSetter { internal static void Invoke(Control control, Padding value) => control.Margin = value; }

  internal static class SharedHolder039
  {
    internal static void Call(Control control) => control.PerformLayout();
    internal static void Invoke(Control control) => control.PerformLayout();
    internal static void c20a4ea397dbca3700b6aaa0e46d7d341(Control control) => control.PerformLayout();
  }

  internal static class SharedHolder070
  {
    internal static void Apply(TextBox control, CancelEventArgs e) => BaseCall.Of<Action<object, CancelEventArgs>>(typeof(TextBox), "OnValidating", typeof(CancelEventArgs))(control, e);
    internal static void Run(TextBox control, CancelEventArgs e) => BaseCall.Of<Action<object, CancelEventArgs>>(typeof(TextBox), "OnValidating", typeof(CancelEventArgs))(control, e);
  }

  internal static class SharedHolder089 { internal static void Invoke(TextBoxBase control, bool value) => control.ReadOnly = value; }

  internal static class SharedHolder123
  {
    internal static void Call(TextBox control, KeyPressEventArgs e) => BaseCall.Of<Action<object, KeyPressEventArgs>>(typeof(TextBox), "OnKeyPress", typeof(KeyPressEventArgs))(control, e);
    internal static void Invoke(TextBox control, KeyPressEventArgs e) => BaseCall.Of<Action<object, KeyPressEventArgs>>(typeof(TextBox), "OnKeyPress", typeof(KeyPressEventArgs))(control, e);
  }

  internal static class SharedHolder140
  {
    internal static void Apply(TextBox control, EventArgs e) => BaseCall.Of<Action<object, EventArgs>>(typeof(TextBox), "OnValidated", typeof(EventArgs))(control, e);
    internal static void Invoke(TextBox control, EventArgs e) => BaseCall.Of<Action<object, EventArgs>>(typeof(TextBox), "OnValidated", typeof(EventArgs))(control, e);
  }

  internal static class SizeSetter
  {
    internal static void Call(Control control, Size value) => control.Size = value;
    internal static void Invoke(Control control, Size value) => control.Size = value;
    internal static void c20a4ea397dbca3700b6aaa0e46d7d341(Control control, Size value) => control.Size = value;
  }

  internal static class StartPositionSetter { internal static void Call(Form form, FormStartPosition value) => form.StartPosition = value; }

  internal static class StringTransform
  {
    internal static string Translate(string text) => App.Localizer.Translate(text);
    internal static void cec7ddfbda7183b9d7e3ee5627d09b2bf(Control control) => App.Localizer.Localize(control);
  }

  internal static class TabIndexSetter { internal static void Invoke(TableLayoutPanel panel, int value) => panel.RowCount = value; }

  internal static class TableLayoutPanelFactory { internal static TableLayoutPanel Call() => new TableLayoutPanel(); }

  internal static class TextBoxFactory { internal static TextBox Call() => new TextBox(); }

  internal static class TextSetter
  {
    internal static void Invoke(Control control, string value) => control.Text = value;
    internal static void Run(Control control, string value) => control.Text = value;
    internal static void c20a4ea397dbca3700b6aaa0e46d7d341(Control control, string value) => control.Text = value;
  }

}

namespace c0c8729959ede5a79c634f9e3c6cf3f52
{
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;

  internal static class c0423f6189f39e6158158ce979d6cad4f { internal static void cc597f04714932fd2a1eaca27aad7fc0f(Form form, bool value) => form.TopMost = value; }

  internal static class c04c9b9dd9c234cf7a4d919d8146e7909 { internal static void cc597f04714932fd2a1eaca27aad7fc0f(Form form, AutoSizeMode value) => form.AutoSizeMode = value; }

  internal static class c0f804c2670bfe9ce9b3f018f392bc61e { internal static void cc597f04714932fd2a1eaca27aad7fc0f(Form form, FormStartPosition value) => form.StartPosition = value; }

  internal static class c19e3a39d3a8f8e03cd7cd8d3d81f68ec { internal static Panel cc597f04714932fd2a1eaca27aad7fc0f() => new Panel(); }

  internal static class c208cffa52a0329639c218979c0ea0c15 { internal static void c20a4ea397dbca3700b6aaa0e46d7d341(ISupportInitialize control) => control.EndInit(); }

  internal static class c98e507229f92dd592684532fa1db9968 { internal static void cc597f04714932fd2a1eaca27aad7fc0f(Form form, bool disposing) => App.Controls.BaseCall.Of<Action<object, bool>>(typeof(Form), "Dispose", typeof(bool))(form, disposing); }

  internal static class c9e3e19f0ed0791faa408566a85899d11 { internal static Graphics cc597f04714932fd2a1eaca27aad7fc0f(Control control) => control.CreateGraphics(); }

  internal static class c9e62e8fb9bc67ea5f0ba14a00f5f7006 { internal static Type cc597f04714932fd2a1eaca27aad7fc0f(RuntimeTypeHandle handle) => Type.GetTypeFromHandle(handle); }

  internal static class c9e9d1bdac58892bc95170005171e47e0 { internal static void c20a4ea397dbca3700b6aaa0e46d7d341(ISupportInitialize control) => control.BeginInit(); }

  internal static class cb4fdd9804b8f8703a2c574b26198f9bf { internal static PictureBox cc597f04714932fd2a1eaca27aad7fc0f() => new PictureBox(); }

  internal static class cb684c478841717e1678c9e8de88318bb { internal static void cc597f04714932fd2a1eaca27aad7fc0f(Form form, EventHandler handler) => form.Load += handler; }

  internal static class cb8a353b9c24d310f171ac31f77dac6d1 { internal static void cc597f04714932fd2a1eaca27aad7fc0f(Form form, Icon value) => form.Icon = value; }

  internal static class cbc3eac5789a577f34c23f1b86b38e3cc { internal static void cc597f04714932fd2a1eaca27aad7fc0f(Form form, Size value) => form.ClientSize = value; }

  internal static class cc38302065b192adacd3c6df6fd976f76 { internal static void c20a4ea397dbca3700b6aaa0e46d7d341(Control control, int value) => control.TabIndex = value; }

  internal static class cc3abab6b9679e19f496fbe6ac87c6a83 { internal static Image cc597f04714932fd2a1eaca27aad7fc0f() => SystemIcons.Information.ToBitmap(); }

  internal static class cc46b29eea843dd8608d4e4398a35da6c { internal static void c20a4ea397dbca3700b6aaa0e46d7d341(Control control, EventHandler handler) => control.Click += handler; }

  internal static class cc93cfb71d046101e078495259f880c71 { internal static void cc597f04714932fd2a1eaca27aad7fc0f(ContainerControl control, SizeF value) => control.AutoScaleDimensions = value; }

  internal static class cca33eae27fe5fbb4cb2f50f28c435fae { internal static void cc597f04714932fd2a1eaca27aad7fc0f(Form form, DialogResult value) => form.DialogResult = value; }

  internal static class cebf0c1b06d55fc0322b5b910496fb0a4 { internal static void c20a4ea397dbca3700b6aaa0e46d7d341(Panel panel, BorderStyle value) => panel.BorderStyle = value; }

  internal static class cf26b2fcd4a0bd47f81efbb882bac9206 { internal static void c20a4ea397dbca3700b6aaa0e46d7d341(Graphics graphics, string text, Font font, Brush brush, RectangleF layout) => graphics.DrawString(text, font, brush, layout); }

  internal static class cf76db3fc49ebdf9acf01f84d445ead37 { internal static void cc597f04714932fd2a1eaca27aad7fc0f(Form form, bool value) => form.MinimizeBox = value; }
}
