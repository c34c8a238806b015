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
      Assembly.Load(resourceName);
    }
    internal static void Initialize() {
    }
    private static Assembly ResolveEmbeddedType(object sender, ResolveEventArgs args) {
      Assembly assembly = Assembly.GetExecutingAssembly();
      string resourceName = GetResourceName(assembly);
      if (args.Name.StartsWith(resourceName)) {
        Stream stream = assembly.GetManifestResourceStream(resourceName);
        byte[] data = App.Testing.ResourceDecoder.ReadEncodedResourceSafe(97L, stream);
        return Assembly.Load(data);
      }
      return null;
    }
    private static string GetResourceName(Assembly assembly) {
      string name = assembly.FullName;
      int commaIndex = name.IndexOf(',');
      if (commaIndex >= 0) {
        name = name.Substring(0, commaIndex);
      }
      return string.Concat(name, '&');
    }
    private static Assembly ResolveAssembly(object sender, ResolveEventArgs args) {
      if (embeddedAssembly != null) {
        foreach (string resourceName in embeddedAssembly.GetManifestResourceNames()) {
          if (resourceName == args.Name) {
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
