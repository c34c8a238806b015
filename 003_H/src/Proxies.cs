using System;
using System.Collections.Generic;
using System.Globalization;
using System.Management;
using System.Reflection;
using SKCLNET;

namespace Licensing
{
	internal static class ComponentHolder89 { public static int Invoke(LFile f, int key) { return f.Initialize(key); } }
	internal static class ComponentHolder52 { public static void Invoke(LFile f, SKLFOPENFLAGS v) { f.OpenFlags = v; } }
	internal static class ComponentHolder14 { public static void Invoke(LFile f, string v) { f.Password = v; } }
	internal static class FileTypeProxy { public static void Invoke(LFile f, SKLFTYPES v) { f.FileType = v; } }
	internal static class ComponentHolder82 { public static void Invoke(LFile f, bool v) { f.UseSemaphores = v; } }
	internal static class ComponentHolder95 { public static void Invoke(LFile f, int v) { f.SemaphoreCount = v; } }
	internal static class ConfigIntProxy { public static void Invoke(LFile f, int v) { f.StatusInterval = v; } }
	internal static class ComponentHolder43 { public static void Invoke(LFile f, int v) { f.ClockTolerance = v; } }
	internal static class ComponentHolder67 { public static void Invoke(LFile f, LFile.__Delegate_StatusChanged h) { f.StatusChanged += h; } }
	internal static class ComponentHolder71 { public static void Invoke(LFile f, LFile.__Delegate_Error h) { f.Error += h; } }
	internal static class ClockTurnedBackProxy { public static void Invoke(LFile f, LFile.__Delegate_ClockTurnedBack h) { f.ClockTurnedBack += h; } }
	internal static class CredentialProxy { public static void Invoke(LFile f, string path) { f.OpenFile(path); } }
	internal static class ComponentHolder60 { public static void Invoke(LFile f) { f.CloseFile(); } }
	internal static class LastErrorProxy { public static int Invoke(LFile f) { return f.LastErrorNumber; } }
	internal static class ComponentHolder111 { public static string Invoke(LFile f) { return f.LastErrorString; } }
	internal static class ComponentHolder41 { public static bool Invoke(LFile f) { return f.IsOpen; } }
	internal static class ComponentHolder40 { public static string Invoke(LFile f, int index) { return f.GetUserString(index); } }
	internal static class ComponentHolder38 { public static void Invoke(LFile f, int index, string value) { f.SetUserString(index, value); } }
	internal static class ReadIntProxy { public static int Invoke(LFile f, int index) { return f.GetUserNumber(index); } }
	internal static class WriteIntProxy { public static void Invoke(LFile f, int index, int value) { f.SetUserNumber(index, value); } }
	internal static class ComponentHolder39 { public static int Invoke(LFile f, int field) { return f.GetFieldNumber(field); } }
	internal static class ProductCodeProxy { public static string Invoke(LFile f) { return f.ProductCode; } }
	internal static class ComponentHolder87 { public static int Invoke(LFile f) { return f.Seats; } }
	internal static class UserLimitProxy { public static int Invoke(LFile f, int kind) { return f.GetUserLimit(kind); } }
	internal static class ComponentHolder11 { public static int Invoke(LFile f) { return f.MaxUsers; } }
	internal static class LocalOnlyProxy { public static bool Invoke(LFile f) { return f.IsLocal; } }
	internal static class ComponentHolder35 { public static string Invoke(LFile f) { return f.ServerName; } }
	internal static class ComponentHolder17 { public static bool Invoke(LFile f) { return f.Validate(); } }
	internal static class ErrorCodeProxy { public static int Invoke(LFile f) { return f.ServerError; } }

	internal static class ServiceHolder50 { public static string Call(string folder, string name) { return System.IO.Path.Combine(folder, name); } }
	internal static class ServiceHolder51 { public static void Call() { System.Windows.Forms.Application.Exit(); } }
	internal static class ServiceHolder31 { public static bool Call(string a, string b) { return string.Equals(a, b); } public static bool Invoke(string a, string b) { return string.Equals(a, b); } }
	internal static class ServiceHolder116 { public static bool Call(string a, string b) { return a != b; } }
	internal static class ComponentHolder03 { public static bool Invoke(string a, string b) { return string.Equals(a, b); } public static bool Get(string a, string b) { return string.Equals(a, b); } }
	internal static class ComponentHolder57 { public static string Invoke(string s) { return s.ToUpperInvariant(); } }
	internal static class ComponentHolder56 { public static string Invoke(object o) { return Convert.ToString(o); } }

	internal static class ServiceHolder109 { public static ManagementObjectSearcher Call(string query) { return new ManagementObjectSearcher(query); } }
	internal static class ComponentHolder86 { public static ManagementObjectCollection Invoke(ManagementObjectSearcher s) { return s.Get(); } }
	internal static class ComponentHolder42 { public static ManagementObjectCollection.ManagementObjectEnumerator Invoke(ManagementObjectCollection c) { return c.GetEnumerator(); } }
	internal static class ComponentHolder98 { public static bool Invoke(ManagementObjectCollection.ManagementObjectEnumerator e) { return e.MoveNext(); } }
	internal static class EnumeratorCurrentProxy { public static ManagementBaseObject Invoke(ManagementObjectCollection.ManagementObjectEnumerator e) { return e.Current; } }
	internal static class PropertyValueProxy { public static object Invoke(ManagementObject o, string name) { return o[name]; } }
	internal static class ComponentHolder76 { public static void Invoke(ManagementObjectCollection.ManagementObjectEnumerator e) { e.Dispose(); } }

	internal static class ServiceHolder115 { public static Assembly Invoke() { return Assembly.GetExecutingAssembly(); } }
	internal static class AssemblyNameReader { public static AssemblyName Get(Assembly a) { return a.GetName(); } }
	internal static class ComponentHolder68 { public static Version Get(AssemblyName n) { return n.Version; } }
	internal static class VersionMajor { public static int Get(Version v) { return v.Major; } }
	internal static class ComponentHolder02 { public static int Get(Version v) { return v.Minor; } }
	internal static class ServiceHolder88 { public static string Invoke(ref int v) { return v.ToString(); } }
	internal static class ServiceHolder85 { public static string Invoke(ref int v, string format) { return v.ToString(format); } }
	internal static class TextComposer { public static string Invoke(string a, string b, string c) { return string.Concat(a, b, c); } }
	internal static class CultureLookup { public static CultureInfo Invoke(string name) { return CultureInfo.GetCultureInfo(name); } }
	internal static class ServiceHolder33 { public static bool Invoke(string s, NumberStyles style, IFormatProvider provider, ref double result) { return double.TryParse(s, style, provider, out result); } }
	internal static class ComponentHolder48 { public static int Get(string s) { return s.Length; } }
	internal static class CharIndex { public static int Get(string s, char c) { return s.IndexOf(c); } }
	internal static class ComponentHolder108 { public static string Get(string s, int start, int length) { return s.Substring(start, length); } }

	internal static class TicksDecoder { public static bool Invoke(string s, ref long result) { return long.TryParse(s, out result); } }
	internal static class DateFromTicks { public static DateTime Invoke(long binary) { return DateTime.FromBinary(binary); } }
	internal static class ServiceHolder84 { public static long Invoke(ref DateTime d) { return d.ToBinary(); } }
	internal static class ServiceHolder91 { public static string Invoke(ref long v) { return v.ToString(); } }
	internal static class ServiceHolder96 { public static DateTime Invoke() { return DateTime.Now; } }
	internal static class ServiceHolder78 { public static void Invoke(int milliseconds) { System.Threading.Thread.Sleep(milliseconds); } }
	internal static class TextValidator { public static bool Invoke(string s) { return string.IsNullOrEmpty(s); } }
	internal static class IntegerParser { public static bool Invoke(string s, ref int result) { return int.TryParse(s, out result); } }

	internal static class ComponentHolder66 { public static int Invoke(string s, string value) { return s.IndexOf(value); } }
	internal static class ComponentHolder24 { public static int Invoke(string s, string value) { return s.LastIndexOf(value); } }
	internal static class ComponentHolder12 { public static string Invoke(string s, int start, int length) { return s.Substring(start, length); } }
	internal static class DictionaryFactoryProxy { public static Dictionary<string, int> Call(int capacity) { return new Dictionary<string, int>(capacity); } }
	internal static class ServiceHolder94 { public static void Call(Dictionary<string, int> map, string key, int value) { map.Add(key, value); } }
	internal static class ServiceHolder106 { public static bool Call(Dictionary<string, int> map, string key, ref int value) { return map.TryGetValue(key, out value); } }
	internal static class ConcatProxy { public static string Call(string a, string b) { return string.Concat(a, b); } }
}
