using System;
using System.IO;
using System.Reflection;

namespace App
{
  internal sealed class AssemblyResolver
  {
    private static readonly Assembly loadedAssembly;

    static AssemblyResolver()
    {
      AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(AssemblyResolver.ResolveFromLoadedAssembly);
      AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(AssemblyResolver.ResolveEmbeddedAssembly);
      Assembly executingAssembly = MethodBase.GetCurrentMethod().DeclaringType.Assembly;
      string resourceName = AssemblyResolver.GetResourceName(executingAssembly);
      AssemblyResolver.loadedAssembly = Assembly.Load(resourceName);
    }

    public AssemblyResolver()
    {
    }

    internal static void EnsureInitialized()
    {
    }

    private static Assembly ResolveEmbeddedAssembly(object sender, ResolveEventArgs args)
    {
      Assembly executingAssembly = MethodBase.GetCurrentMethod().DeclaringType.Assembly;
      string resourceName = AssemblyResolver.GetResourceName(executingAssembly);
      if (args.Name.Equals(resourceName))
      {
        Stream manifestResourceStream = executingAssembly.GetManifestResourceStream(resourceName);
        byte[] buffer = App.Testing.ResourceDecoder.ReadEncodedResourceSafe(97L, manifestResourceStream);
        return Assembly.Load(buffer);
      }
      return null;
    }

    private static string GetResourceName(Assembly assembly)
    {
      string fullName = assembly.FullName;
      int length = fullName.IndexOf(',');
      if (length >= 0)
        fullName = fullName.Substring(0, length);
      return fullName + '&';
    }

    private static Assembly ResolveFromLoadedAssembly(object sender, ResolveEventArgs args)
    {
      if (AssemblyResolver.loadedAssembly != null)
      {
        foreach (string resourceName in AssemblyResolver.loadedAssembly.GetManifestResourceNames())
        {
          if (string.Equals(resourceName, args.Name))
            return AssemblyResolver.loadedAssembly;
        }
        return null;
      }
      return AssemblyResolver.loadedAssembly;
    }
  }
}
