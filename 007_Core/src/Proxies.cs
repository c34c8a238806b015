namespace App
{
	using System;

	internal static class InstanceHolder56 {
		public static DateTime InvokeStatic() { return DateTime.Now; }
	}
	internal static class InstanceHolder31 {
		public static long InvokeStatic(ref DateTime time) { return time.Ticks; }
	}

	internal static class InstanceHolder119 { public static void Run(LicenceChecker checker, string text) { checker.KeyLabel = text; } }
	internal static class SingletonHolder78 { public static void Run(LicenceChecker checker, string text) { checker.ProductLabel = text; } }

	internal static class InstanceHolder47 {
		public static int Invoke(SignalChannel channel) { return channel.ErrorNumber; }
	}
}
