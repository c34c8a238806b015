namespace App
{
    /// <summary>
    /// Moves between the screens of the main window by their keys.
    /// </summary>
    internal static class AppFlags
    {
        /// <summary>The main window that shows the screens.</summary>
        internal static MainForm13 Host { get; set; }

        /// <summary>The key of the home screen, the test-program editor that the others return to.</summary>
        public static string HomeScreen
        {
            get { return Strings.GetString(57130); }
        }

        /// <summary>The screen shown now.</summary>
        public static BaseForm CurrentForm
        {
            get { return Host == null ? null : Host.CurrentScreen; }
        }

        /// <summary>Opens the screen of that key.</summary>
        public static void ShowForm(string key)
        {
            Host?.ShowScreen(key);
        }

        /// <summary>Goes back to the screen shown before.</summary>
        public static void GoBack()
        {
            Host?.ShowPreviousScreen();
        }

        /// <summary>Goes back to the home screen.</summary>
        public static void GoHome()
        {
            ShowForm(HomeScreen);
        }
    }
}
