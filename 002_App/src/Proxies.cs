using System;
using System.Collections.Generic;
using System.Globalization;

namespace App {
    internal static class CultureInfoHolder {
        /// <summary>The fixed-point format with the given number of decimals.</summary>
        internal static string GetFormat(int digits) { return "F" + digits.ToString(CultureInfo.InvariantCulture); }
    }

    internal static class Krypton {
        internal static double Invoke(double value) { return Math.Round(value); }
    }

    internal static class DateParser {
        internal static bool TryParseExact(string s, string format, IFormatProvider provider, DateTimeStyles styles, out DateTime result) { return DateTime.TryParseExact(s, format, provider, styles, out result); }
    }

    internal static class Fennel {
        internal static DateTime Now() { return DateTime.Now; }
    }

    internal static class Walnut {
        internal static DateTime ParseExact(string s, string format, IFormatProvider provider) { return DateTime.ParseExact(s, format, provider); }
    }

    internal static class Saddle {
        internal static bool TryParse(string s, NumberStyles styles, IFormatProvider provider, out double result) { return double.TryParse(s, styles, provider, out result); }
    }

    internal static class Int32Parser {
        internal static bool Invoke(string s, NumberStyles styles, IFormatProvider provider, ref int result) { return int.TryParse(s, styles, provider, out result); }
    }

    internal static class Hazel {
        internal static ArgumentOutOfRangeException Invoke(string paramName, string message) { return new ArgumentOutOfRangeException(paramName, message); }
    }

    internal static class Upland {
        internal static bool Call<K, V>(Dictionary<K, V> map, K key) { return map.ContainsKey(key); }
    }

    internal static class Dahlia {
        internal static bool Call<K, V>(Dictionary<K, V> map, K key) { return map.Remove(key); }
    }

    internal static class Grove {
        internal static void Call<K, V>(Dictionary<K, V> map, K key, V value) { map.Add(key, value); }
    }

    internal static class LabelKeyCheck {
        internal static bool Call<K, V>(Dictionary<K, V> map, K key) { return map.ContainsKey(key); }
    }

    internal static class LabelRemover {
        internal static bool Call<K, V>(Dictionary<K, V> map, K key) { return map.Remove(key); }
    }

    internal static class Ivory {
        internal static void Call<K, V>(Dictionary<K, V> map, K key, V value) { map.Add(key, value); }
    }
}
