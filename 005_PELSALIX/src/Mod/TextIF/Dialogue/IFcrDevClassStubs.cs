using System;
using System.IO;
using System.Reflection;

namespace App.Controls{

  internal sealed class EmbeddedAssemblyLoader
  {
    static readonly Assembly embeddedAssembly;
    static EmbeddedAssemblyLoader() {
      AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(ResolveAssembly);
      AppDomain.CurrentDomain.TypeResolve += new ResolveEventHandler(ResolveEmbeddedType);
      Assembly executingAssembly = Assembly.GetExecutingAssembly();
      string resourceName = GetResourceName(executingAssembly);
      embeddedAssembly =
      AssemblyByNameLoader.Call(resourceName);
    }
    internal static void Initialize() {
    }
    private static Assembly ResolveEmbeddedType(object sender, ResolveEventArgs args) {
      Assembly assembly = Assembly.GetExecutingAssembly();
      string resourceName = GetResourceName(assembly);
      if (DefaultHolder016.Invoke(args).StartsWith(resourceName)) {
        Stream stream = ResourceStreamGetter.Invoke(assembly, resourceName);
        byte[] data = App.Testing.ResourceDecoder.ReadEncodedResourceSafe(97L, stream);
        return AssemblyFromBytesLoader.Call(data);
      }
      return null;
    }
    private static string GetResourceName(Assembly assembly) {
      string name = AssemblyFullNameGetter.Invoke(assembly);
      int commaIndex = name.IndexOf(',');
      if (commaIndex >= 0) {
        name = name.Substring(0, commaIndex);
      }
      return string.Concat(name, '&');
    }
    private static Assembly ResolveAssembly(object sender, ResolveEventArgs args) {
      if (embeddedAssembly != null) {
        foreach (string resourceName in ResourceNamesGetter.Invoke(embeddedAssembly)) {
          if (resourceName == DefaultHolder016.Invoke(args)) {
            return
            embeddedAssembly;
          }
        }
        return
        null;
      }
      else {
        return
        embeddedAssembly;
      }
    }
  }

}
