namespace App
{
    /// <summary>
    /// The shared state stores of the program.
    /// </summary>
    internal static class StoreRefresher
    {
        /// <summary>The licence history: the last licence text shown, and whether the licence enables the history.</summary>
        public static LicenceHistory HistoryStore = new LicenceHistory();
    }

    /// <summary>
    /// The licence history that the main window keeps: the last licence message shown (a repeat of it is not shown
    /// again), and whether the licence enables the history toggles of the editor panels.
    /// </summary>
    internal sealed class LicenceHistory
    {
        public string LastLicenceText;

        public bool Enabled;
    }
}
