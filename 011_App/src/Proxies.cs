using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Text;
using System.Threading;

namespace App.Interop
{
    internal static class FormatCatalog { public static void Call(Array source, int sourceIndex, Array target, int targetIndex, int length) => Array.Copy(source, sourceIndex, target, targetIndex, length); }
    internal static class CategoryTableFactory { public static Dictionary<string, ResultCode2> Create() => new Dictionary<string, ResultCode2>(); }
    internal static class SocketWrapper { public static void Add(IDictionary<string, ResultCode2> table, string key, ResultCode2 value) => table.Add(key, value); }
    internal static class ImageDecoder { public static bool TryGet(Dictionary<string, ResultCode2> table, string key, ref ResultCode2 value) => table.TryGetValue(key, out value); }
}
