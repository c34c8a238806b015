using System;
using System.Collections.Generic;
using System.Globalization;

namespace App {
    internal static class CultureInfoHolder {
        /// <summary>The fixed-point format with the given number of decimals.</summary>
        internal static string GetFormat(int digits) { return "F" + digits.ToString(CultureInfo.InvariantCulture); }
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
