namespace App
{
    /// <summary>
    /// The shared state stores of the program.
    /// </summary>
    internal static class StoreRefresher
    {
        /// <summary>The licence history: the last licence text shown.</summary>
        public static LicenceHistory HistoryStore;
    }

    /// <summary>
    /// The licence history that the main window keeps.
    /// </summary>
    internal sealed class LicenceHistory
    {
        public string LastLicenceText;
    }
}
