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

  internal static class SharedHolder140
  {
    internal static void Apply(TextBox control, EventArgs e) => BaseCall.Of<Action<object, EventArgs>>(typeof(TextBox), "OnValidated", typeof(EventArgs))(control, e);
  }

  internal static class StringTransform
  {
    internal static string Translate(string text) => App.Localizer.Translate(text);
    internal static void cec7ddfbda7183b9d7e3ee5627d09b2bf(Control control) => App.Localizer.Localize(control);
  }
}
