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

	internal static class InstanceHolder47 {
		public static int Invoke(SignalChannel channel) { return channel.ErrorNumber; }
	}
	internal static class InstanceHolder68 {
		public static int Invoke(string s) { return s.Length; }
		public static int Call(string s) { return s.Length; }
	}
	internal static class InstanceHolder32 {
		public static string Call(ref double value) { return value.ToString(); }
		public static string Format(ref double value) { return value.ToString(); }
		public static string Invoke(ref double value) { return value.ToString(); }
	}
}
