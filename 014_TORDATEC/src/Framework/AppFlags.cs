namespace App
{
    /// <summary>
    /// Moves between the screens of the main window by their keys, and keeps the flags that the screens share.
    /// </summary>
    internal static class AppFlags
    {
        private static readonly object defaultMode = new object();
        private static readonly object emptyValue = new object();
        private static object mode = defaultMode;
        private static object currentValue = emptyValue;
        private static object profile = new object();
        private static object loadedProfile = profile;

        /// <summary>The main window that shows the screens.</summary>
        internal static MainForm13 Host { get; set; }

        /// <summary>The key of the home screen, the test-program editor that the others return to.</summary>
        public static string HomeScreen
        {
            get { return string.Intern(Strings.GetString(57130)); }
        }

        /// <summary>The screen shown now.</summary>
        public static BaseForm CurrentForm
        {
            get { return Host == null ? null : Host.CurrentScreen; }
        }

        /// <summary>The screen shown before the current one (the one that opened it; null where none).</summary>
        public static BaseForm PreviousForm
        {
            get { return Host == null ? null : Host.PreviousScreen; }
        }

        /// <summary>The home screen (the one of the key HomeScreen).</summary>
        public static BaseForm MainForm
        {
            get { return Host == null ? null : Host.FindScreen(HomeScreen); }
        }

        /// <summary>The key of the screen shown now (empty before the first).</summary>
        public static string CurrentName
        {
            get { return CurrentForm == null ? string.Empty : CurrentForm.FormName; }
        }

        /// <summary>True where the screen shown was opened anew (ShowForm), false where it was returned to (GoBack): a screen
        /// returned to from one that it opened keeps what it edits.</summary>
        public static bool IsReady
        {
            get { return CurrentForm != null && !RestoreSelection; }
        }

        /// <summary>True where the last move went back: the screen shown may restore its selection.</summary>
        public static bool RestoreSelection { get; private set; }

        /// <summary>Whether the program saves its stores by itself when a screen closes.</summary>
        public static bool AutoSave { get; set; } = true;

        /// <summary>The service mode (service user at work).</summary>
        public static bool IsServiceMode { get; set; }

        /// <summary>The debug mode.</summary>
        public static bool IsDebugMode { get; set; }

        /// <summary>Whether the screens edit the global settings rather than those of the selected step.</summary>
        public static bool IsGlobalMode { get; set; }

        /// <summary>The mode of the screens when none is chosen.</summary>
        public static object DefaultMode
        {
            get { return defaultMode; }
        }

        /// <summary>The value when none is held.</summary>
        public static object EmptyValue
        {
            get { return emptyValue; }
        }

        /// <summary>The profile loaded (or saved) last.</summary>
        public static object LoadedProfile
        {
            get { return loadedProfile; }
        }

        /// <summary>The key of the screen shown now, as the same string object as HomeScreen where it is home.</summary>
        public static string CurrentScreen()
        {
            return string.Intern(CurrentName);
        }

        /// <summary>The screen shown now.</summary>
        public static BaseForm GetActiveForm()
        {
            return CurrentForm;
        }

        /// <summary>Opens the screen of that key; false where no screen has that key.</summary>
        public static bool ShowForm(string key)
        {
            RestoreSelection = false;
            return Host != null && Host.ShowScreen(key);
        }

        /// <summary>Goes back to the screen shown before.</summary>
        public static void GoBack()
        {
            RestoreSelection = true;
            Host?.ShowPreviousScreen();
        }

        /// <summary>Goes back to the home screen.</summary>
        public static void GoHome()
        {
            ShowForm(HomeScreen);
        }

        /// <summary>The default handler of a toolbar button: back to the screen before.</summary>
        public static void DefaultHandler()
        {
            GoBack();
        }

        /// <summary>Stops what the current screen runs (as when it is left).</summary>
        public static void Stop()
        {
            CurrentForm?.Deactivate();
        }

        public static object GetMode()
        {
            return mode;
        }

        public static void ResetMode()
        {
            mode = defaultMode;
        }

        public static object GetCurrentValue()
        {
            return currentValue;
        }

        /// <summary>Drops the value held.</summary>
        public static void Reset()
        {
            currentValue = emptyValue;
        }

        public static object GetProfile()
        {
            return profile;
        }

        /// <summary>Takes the profile in use as the loaded one.</summary>
        public static void SaveProfile()
        {
            loadedProfile = profile;
        }
    }
}
