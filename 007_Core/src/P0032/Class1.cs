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
			AppDomain domain = InstanceHolder39.InvokeStatic();
			InstanceHolder50.Invoke(domain, new ResolveEventHandler(AssemblyLoader.OnResourceResolve));
			InstanceHolder55.Invoke(domain, new ResolveEventHandler(AssemblyLoader.OnAssemblyResolve));
			
			Assembly assembly = InstanceHolder04.InvokeStatic();
			string embeddedName = AssemblyLoader.GetEmbeddedName(assembly);
			AssemblyLoader.s_embeddedAssembly = InstanceHolder45.InvokeStatic(embeddedName);
		}
		
		public AssemblyLoader()
		{
		}

		internal static void Initialize()
		{
		}

		private static Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
		{
			Assembly assembly = InstanceHolder04.InvokeStatic();
			string embeddedName = AssemblyLoader.GetEmbeddedName(assembly);

			if (InstanceHolder59.Invoke(InstanceHolder44.Invoke(args), embeddedName))
			{
				Stream stream = InstanceHolder47.Invoke(assembly, embeddedName);
				byte[] rawAssembly = App.Testing.ResourceDecoder.ReadEncodedResourceSafe(97L, stream);
				return InstanceHolder68.InvokeStatic(rawAssembly);
			}
			
			return null;
		}

		private static string GetEmbeddedName(Assembly assembly)
		{
			string fullName = InstanceHolder36.Invoke(assembly);
			int num = CharIndexHolder.Invoke(fullName, ',');

			if (num >= 0)
			{
				fullName = InstanceHolder25.Invoke(fullName, 0, num);
			}
			return InstanceHolder05.InvokeStatic(fullName, (object)'&');
		}

		private static Assembly OnResourceResolve(object sender, ResolveEventArgs args)
		{
			if (AssemblyLoader.s_embeddedAssembly != null)
			{
				foreach (string resourceName in InstanceHolder32.Invoke(AssemblyLoader.s_embeddedAssembly))
				{
					if (InstanceHolder14.InvokeStatic(resourceName, InstanceHolder44.Invoke(args)))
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
