namespace App.Storage {
	using System;
	using System.Collections.Generic;

	internal static class MediaLibrary { internal static void Invoke(Dictionary<string, Type> d, string key, Type value) { d[key] = value; } }
	internal static class ImageCodec { internal static void Invoke(Dictionary<string, string> d, string key, string value) { d[key] = value; } }
	internal static class SearchIndexer { internal static void Invoke(Dictionary<string, bool> d, string key, bool value) { d[key] = value; } }
	internal static class LocaleResolver { internal static void Invoke(Dictionary<string, uint> d, string key, uint value) { d[key] = value; } }
	internal static class SizeMapWriter { internal static void Invoke(Dictionary<string, uint> d, string key, uint value) { d[key] = value; } }
	internal static class SpamFilter { internal static void Invoke(List<string> list, string item) { list.Add(item); } }
	internal static class CurrencyRates { internal static string[] Invoke(List<string> list) { return list.ToArray(); } }
	internal static class RateLimiter { internal static bool Invoke(Dictionary<string, string> d, string key, ref string value) { return d.TryGetValue(key, out value); } }
	internal static class SessionTracker { internal static bool Invoke(Dictionary<string, bool> d, string key, ref bool value) { return d.TryGetValue(key, out value); } }
	internal static class TimerWheel { internal static bool Invoke(Dictionary<string, uint> d, string key, ref uint value) { return d.TryGetValue(key, out value); } }
	internal static class ColorPalette { internal static bool Invoke(Dictionary<string, uint> d, string key) { return d.ContainsKey(key); } }
}
