namespace App
{
    using System.Collections.Generic;
    using System.Globalization;
    using System.Windows.Forms;

    /// <summary>
    /// Translates the texts of the program into the language of the user interface.
    /// </summary>
    internal static class Localizer
    {
        /// <summary>The language of the user interface, as its two-letter code.</summary>
        public static string Language { get; set; } = CultureInfo.CurrentUICulture.Equals(CultureInfo.InvariantCulture) ? "en" : CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;

        private static readonly string[] languageCodes = { "en", "ja", "de", "fr", "it", "zh" };

        /// <summary>The texts of the message keys that the program shows (the status line's unit status).</summary>
        private static readonly Dictionary<string, string> texts = new Dictionary<string, string>
        {
            { "TXT_START_STATUS_SUCCESS", "The unit is connected" },
            { "TXT_STATUS_CONNECTION_ERR", "No connection to the unit" },
        };

        /// <summary>
        /// The name of the language that the program's settings keep (GlobalSettings.Language, by its three-letter code), as
        /// GetLanguages lists it; the user interface's where they keep none of these.
        /// </summary>
        public static string CurrentLanguage
        {
            get
            {
                foreach (string code in languageCodes)
                {
                    if (new CultureInfo(code).ThreeLetterWindowsLanguageName == GlobalSettings.Language)
                    {
                        return new CultureInfo(code).NativeName;
                    }
                }
                return new CultureInfo(Language).NativeName;
            }
        }

        /// <summary>The names of the languages that the user interface offers.</summary>
        public static string[] GetLanguages()
        {
            string[] names = new string[languageCodes.Length];
            for (int i = 0; i < names.Length; i++)
            {
                names[i] = new CultureInfo(languageCodes[i]).NativeName;
            }
            return names;
        }

        /// <summary>
        /// The code of the language of that name as the program's settings keep it (three letters, "DEU"); the kept one where
        /// the name is unknown.
        /// </summary>
        public static string GetLanguageCode(string name)
        {
            foreach (string code in languageCodes)
            {
                if (new CultureInfo(code).NativeName == name)
                {
                    return new CultureInfo(code).ThreeLetterWindowsLanguageName;
                }
            }
            return GlobalSettings.Language;
        }

        /// <summary>The text in the current language (the text of a message key); a text without a translation stays as it is.</summary>
        public static string Translate(string text)
        {
            string translated;
            return text != null && texts.TryGetValue(text, out translated) ? translated : text;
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
