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

  internal static class BaseMouseUpInvoker { internal static void Invoke(TextBox control, MouseEventArgs e) => BaseCall.Of<Action<object, MouseEventArgs>>(typeof(TextBox), "OnMouseUp", typeof(MouseEventArgs))(control, e); }

  internal static class BasePaintInvoker
  {
    internal static void Call(TextBox control, PaintEventArgs e) => BaseCall.Of<Action<object, PaintEventArgs>>(typeof(TextBox), "OnPaint", typeof(PaintEventArgs))(control, e);
    internal static void Invoke(TextBox control, PaintEventArgs e) => BaseCall.Of<Action<object, PaintEventArgs>>(typeof(TextBox), "OnPaint", typeof(PaintEventArgs))(control, e);
  }

  internal static class ControlDisposer
  {
    internal static void Call(UserControl control, bool disposing) => BaseCall.Of<Action<object, bool>>(typeof(UserControl), "Dispose", typeof(bool))(control, disposing);
    internal static void cc597f04714932fd2a1eaca27aad7fc0f(UserControl control, bool disposing) => BaseCall.Of<Action<object, bool>>(typeof(UserControl), "Dispose", typeof(bool))(control, disposing);
  }

  internal static class FormBaseDisposer { internal static void Call(Form form, bool disposing) => BaseCall.Of<Action<object, bool>>(typeof(Form), "Dispose", typeof(bool))(form, disposing); }

  internal static class InstanceHolder004
  {
    internal static void Call(TextBox control, KeyEventArgs e) => BaseCall.Of<Action<object, KeyEventArgs>>(typeof(TextBox), "OnKeyDown", typeof(KeyEventArgs))(control, e);
    internal static void Invoke(TextBox control, KeyEventArgs e) => BaseCall.Of<Action<object, KeyEventArgs>>(typeof(TextBox), "OnKeyDown", typeof(KeyEventArgs))(control, e);
  }

  internal static class InstanceHolder052 { internal static void Invoke(TextBox control, EventArgs e) => BaseCall.Of<Action<object, EventArgs>>(typeof(TextBox), "OnEnter", typeof(EventArgs))(control, e); }

  internal static class InstanceHolder078
  {
    internal static void Call(TextBox control, bool disposing) => BaseCall.Of<Action<object, bool>>(typeof(TextBox), "Dispose", typeof(bool))(control, disposing);
    internal static void Invoke(TextBox control, bool disposing) => BaseCall.Of<Action<object, bool>>(typeof(TextBox), "Dispose", typeof(bool))(control, disposing);
  }

  internal static class InstanceHolder116 { internal static void Invoke(TextBox control, EventArgs e) => BaseCall.Of<Action<object, EventArgs>>(typeof(TextBox), "OnLeave", typeof(EventArgs))(control, e); }

  internal static class InstanceHolder124 { internal static void Invoke(TextBox control, EventArgs e) => BaseCall.Of<Action<object, EventArgs>>(typeof(TextBox), "OnGotFocus", typeof(EventArgs))(control, e); }

  internal static class InstanceHolder141
  {
    internal static void Call(TextBox control, EventArgs e) => BaseCall.Of<Action<object, EventArgs>>(typeof(TextBox), "OnTextChanged", typeof(EventArgs))(control, e);
    internal static void Invoke(TextBox control, EventArgs e) => BaseCall.Of<Action<object, EventArgs>>(typeof(TextBox), "OnTextChanged", typeof(EventArgs))(control, e);
  }

  internal static class SharedHolder070
  {
    internal static void Apply(TextBox control, CancelEventArgs e) => BaseCall.Of<Action<object, CancelEventArgs>>(typeof(TextBox), "OnValidating", typeof(CancelEventArgs))(control, e);
    internal static void Run(TextBox control, CancelEventArgs e) => BaseCall.Of<Action<object, CancelEventArgs>>(typeof(TextBox), "OnValidating", typeof(CancelEventArgs))(control, e);
  }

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

  internal static class StringTransform
  {
    internal static string Translate(string text) => App.Localizer.Translate(text);
    internal static void cec7ddfbda7183b9d7e3ee5627d09b2bf(Control control) => App.Localizer.Localize(control);
  }

}

namespace c0c8729959ede5a79c634f9e3c6cf3f52
{
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;

  internal static class c98e507229f92dd592684532fa1db9968 { internal static void cc597f04714932fd2a1eaca27aad7fc0f(Form form, bool disposing) => App.Controls.BaseCall.Of<Action<object, bool>>(typeof(Form), "Dispose", typeof(bool))(form, disposing); }

}
