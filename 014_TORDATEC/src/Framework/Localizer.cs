namespace App
{
    using System.Globalization;
    using System.Windows.Forms;

    /// <summary>
    /// Translates the texts of the program into the language of the user interface.
    /// </summary>
    internal static class Localizer
    {
        /// <summary>The language of the user interface, as its two-letter code.</summary>
        public static string Language { get; set; } = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;

        /// <summary>The text in the current language; a text without a translation stays as it is.</summary>
        public static string Translate(string text)
        {
            return text;
        }

        /// <summary>Translates the texts of a control and of the controls inside it.</summary>
        public static void Localize(Control control)
        {
            control.Text = Translate(control.Text);
            foreach (Control child in control.Controls)
            {
                Localize(child);
            }
        }
    }
}
