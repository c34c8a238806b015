using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Threading;
namespace App.Singletons {
internal static class SingletonHolder03 { internal static string Invoke(string folder, string name) => Path.Combine(folder, name); }
internal static class SingletonHolder04 { internal static void Invoke(string path) => File.Delete(path); }
internal static class SingletonHolder24 { internal static string Invoke(ref int value) => value.ToString(); }
internal static class StringEqualsProxy { internal static bool Invoke(string a, string b) => string.Equals(a, b); }
internal static class UIntTextProxy { internal static string Invoke(ref uint value) => value.ToString(); }
}
