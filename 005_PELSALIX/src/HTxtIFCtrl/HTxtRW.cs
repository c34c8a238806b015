using System.Windows.Forms;

namespace Hcl.General.Functions
{
    /// <summary>
    /// Text read/write helpers for numeric entries (the part of the Hcl library that RangeValueDisplay and ValidatedTextBox use).
    /// </summary>
    public static class HTxtRW
    {
        /// <summary>
        /// Gets the numeric format string for a number of decimal places
        /// </summary>
        /// <param name="decimalPlaces">Decimal places to show</param>
        public static string decplstr(int decimalPlaces)
        {
            return "F" + decimalPlaces;
        }

        /// <summary>
        /// Gets the display text of a value, in the given numeric format
        /// </summary>
        public static string getNumEntry(ref double value, string format)
        {
            return value.ToString(format);
        }

        /// <summary>
        /// Gets the display text of a value, unformatted
        /// </summary>
        public static string getNumEntry(ref double value)
        {
            return value.ToString();
        }
    }

    /// <summary>
    /// Keyboard helpers
    /// </summary>
    public static class HKeyFn
    {
        /// <summary>
        /// Stops a key press from reaching the control unless entry is allowed
        /// </summary>
        /// <param name="e">Key press event information</param>
        /// <param name="allowEntry">Whether the key may pass</param>
        public static void suspendKybdEntry(KeyPressEventArgs e, bool allowEntry)
        {
            e.Handled = !allowEntry;
        }
    }
}
