namespace App
{
	using System;
	using System.IO;
	using System.Reflection;
	
	internal sealed class AssemblyLoader
	{
		private static readonly Assembly s_embeddedAssembly;

		static AssemblyLoader()
		{
			AppDomain domain = AppDomain.CurrentDomain;
			domain.ResourceResolve += new ResolveEventHandler(AssemblyLoader.OnResourceResolve);
			domain.AssemblyResolve += new ResolveEventHandler(AssemblyLoader.OnAssemblyResolve);
			
			Assembly assembly = Assembly.GetExecutingAssembly();
			string embeddedName = AssemblyLoader.GetEmbeddedName(assembly);
			AssemblyLoader.s_embeddedAssembly = Assembly.Load(embeddedName);
		}
		
		public AssemblyLoader()
		{
		}

		internal static void Initialize()
		{
		}

		private static Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
		{
			Assembly assembly = Assembly.GetExecutingAssembly();
			string embeddedName = AssemblyLoader.GetEmbeddedName(assembly);

			if (args.Name == embeddedName)
			{
				Stream stream = assembly.GetManifestResourceStream(embeddedName);
				byte[] rawAssembly = App.Testing.ResourceDecoder.ReadEncodedResourceSafe(97L, stream);
				return Assembly.Load(rawAssembly);
			}
			
			return null;
		}

		private static string GetEmbeddedName(Assembly assembly)
		{
			string fullName = assembly.FullName;
			int num = fullName.IndexOf(',');

			if (num >= 0)
			{
				fullName = fullName.Substring(0, num);
			}
			return string.Concat(fullName, '&');
		}

		private static Assembly OnResourceResolve(object sender, ResolveEventArgs args)
		{
			if (AssemblyLoader.s_embeddedAssembly != null)
			{
				foreach (string resourceName in AssemblyLoader.s_embeddedAssembly.GetManifestResourceNames())
				{
					if (string.Equals(resourceName, args.Name))
					{
						return AssemblyLoader.s_embeddedAssembly;
					}
				}
				return null;
			}
			return AssemblyLoader.s_embeddedAssembly;
		}
	}
}
