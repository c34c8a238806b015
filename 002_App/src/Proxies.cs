using System.Globalization;

namespace App {
    internal static class CultureInfoHolder {
        /// <summary>The fixed-point format with the given number of decimals.</summary>
        internal static string GetFormat(int digits) { return "F" + digits.ToString(CultureInfo.InvariantCulture); }
    }
}
