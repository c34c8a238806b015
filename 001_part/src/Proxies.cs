using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Threading;
namespace App.Singletons {
internal static class SingletonHolder01 { internal static SortedList Invoke(int capacity) => new SortedList(capacity); }
internal static class SingletonHolder02 { internal static CultureInfo Invoke(string name) => new CultureInfo(name); }
internal static class SingletonHolder03 { internal static string Invoke(string folder, string name) => Path.Combine(folder, name); }
internal static class SingletonHolder04 { internal static void Invoke(string path) => File.Delete(path); }
internal static class SingletonHolder10 { internal static bool Invoke(string text, CultureInfo culture, DateTimeStyles styles, out DateTime date) => DateTime.TryParse(text, culture, styles, out date); }
internal static class SingletonHolder13 { internal static CultureInfo Call(Thread thread) => thread.CurrentCulture; }
internal static class SingletonHolder16 { internal static void Call(SortedList list, object key, object value) => list[key] = value; }
internal static class SingletonHolder24 { internal static string Invoke(ref int value) => value.ToString(); }
internal static class SingletonHolder33 { internal static void Call(SortedList list) => list.Clear(); }
internal static class SingletonHolder38 { internal static Thread Invoke() => Thread.CurrentThread; }
internal static class SingletonHolder50 { internal static object Call(SortedList list, int index) => list.GetByIndex(index); }
internal static class CurrentCultureProxy { internal static void Call(Thread thread, CultureInfo culture) => thread.CurrentCulture = culture; }
internal static class KeyAtProxy { internal static object Call(SortedList list, int index) => list.GetKey(index); }
internal static class ListCountProxy { internal static int Call(SortedList list) => list.Count; }
internal static class StringEqualsProxy { internal static bool Invoke(string a, string b) => string.Equals(a, b); }
internal static class TimestampProxy { internal static DateTime Invoke() => DateTime.Now; }
internal static class UIntTextProxy { internal static string Invoke(ref uint value) => value.ToString(); }
}
