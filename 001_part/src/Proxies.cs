using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Threading;
namespace App.Singletons {
internal static class SingletonHolder02 { internal static CultureInfo Invoke(string name) => new CultureInfo(name); }
internal static class SingletonHolder03 { internal static string Invoke(string folder, string name) => Path.Combine(folder, name); }
internal static class SingletonHolder04 { internal static void Invoke(string path) => File.Delete(path); }
internal static class SingletonHolder10 { internal static bool Invoke(string text, CultureInfo culture, DateTimeStyles styles, out DateTime date) => DateTime.TryParse(text, culture, styles, out date); }
internal static class SingletonHolder13 { internal static CultureInfo Call(Thread thread) => thread.CurrentCulture; }
internal static class SingletonHolder24 { internal static string Invoke(ref int value) => value.ToString(); }
internal static class SingletonHolder38 { internal static Thread Invoke() => Thread.CurrentThread; }
internal static class CurrentCultureProxy { internal static void Call(Thread thread, CultureInfo culture) => thread.CurrentCulture = culture; }
internal static class StringEqualsProxy { internal static bool Invoke(string a, string b) => string.Equals(a, b); }
internal static class TimestampProxy { internal static DateTime Invoke() => DateTime.Now; }
internal static class UIntTextProxy { internal static string Invoke(ref uint value) => value.ToString(); }
}
