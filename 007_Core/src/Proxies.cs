namespace App
{
	using System;
	using System.IO;
	using System.Reflection;

	internal static class InstanceHolder56 {
		public static DateTime InvokeStatic() { return DateTime.Now; }
		public static string Invoke(string path) { return System.IO.Path.GetFileNameWithoutExtension(path); }
	}
	internal static class InstanceHolder31 {
		public static long InvokeStatic(ref DateTime time) { return time.Ticks; }
		public static bool Invoke(string a, string b) { return a != b; }
		public static bool Call(string a, string b) { return a != b; }
	}

	internal static class InstanceHolder119 { public static void Run(LicenceChecker checker, string text) { checker.KeyLabel = text; } }
	internal static class SingletonHolder78 { public static void Run(LicenceChecker checker, string text) { checker.ProductLabel = text; } }

	internal static class InstanceHolder50 {
		public static void Invoke(AppDomain domain, ResolveEventHandler handler) { domain.ResourceResolve += handler; }
		public static T FrameAt<T>(System.Collections.Generic.List<T> list, int index) { return list[index]; }
	}
	internal static class InstanceHolder55 { public static void Invoke(AppDomain domain, ResolveEventHandler handler) { domain.AssemblyResolve += handler; } }
	internal static class InstanceHolder04 { public static Assembly InvokeStatic() { return Assembly.GetExecutingAssembly(); } }
	internal static class InstanceHolder59 { public static bool Invoke(string a, string b) { return a == b; } }
	internal static class InstanceHolder44 {
		public static string Invoke(ResolveEventArgs args) { return args.Name; }
		public static System.ComponentModel.ComponentResourceManager Invoke(Type type) { return new System.ComponentModel.ComponentResourceManager(type); }
		public static System.ComponentModel.ComponentResourceManager Call(Type type) { return new System.ComponentModel.ComponentResourceManager(type); }
		public static System.ComponentModel.ComponentResourceManager Execute(Type type) { return new System.ComponentModel.ComponentResourceManager(type); }
	}
	internal static class InstanceHolder47 {
		public static Stream Invoke(Assembly assembly, string name) { return assembly.GetManifestResourceStream(name); }
		public static int Invoke(SignalChannel channel) { return channel.ErrorNumber; }
	}
	internal static class InstanceHolder68 {
		public static Assembly InvokeStatic(byte[] rawAssembly) { return Assembly.Load(rawAssembly); }
		public static int Invoke(string s) { return s.Length; }
		public static int Call(string s) { return s.Length; }
	}
	internal static class CharIndexHolder { public static int Invoke(string s, char c) { return s.IndexOf(c); } }
	internal static class InstanceHolder25 {
		public static string Invoke(string s, int start, int length) { return s.Substring(start, length); }
		public static void Call(System.Windows.Forms.ComboBox.ObjectCollection items, object[] values) { items.AddRange(values); }
		public static void Invoke(System.Windows.Forms.ComboBox.ObjectCollection items, object[] values) { items.AddRange(values); }
	}
	internal static class InstanceHolder05 { public static string InvokeStatic(object a, object b) { return string.Concat(a, b); } }
	internal static class InstanceHolder32 {
		public static string[] Invoke(Assembly assembly) { return assembly.GetManifestResourceNames(); }
		public static string Call(ref double value) { return value.ToString(); }
		public static string Format(ref double value) { return value.ToString(); }
		public static string Invoke(ref double value) { return value.ToString(); }
	}
}
