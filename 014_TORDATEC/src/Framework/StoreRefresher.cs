namespace App
{
    /// <summary>
    /// The shared state stores of the program.
    /// </summary>
    internal static class StoreRefresher
    {
        /// <summary>The licence history: the last licence text shown, and whether the licence enables the history.</summary>
        public static LicenceHistory HistoryStore = new LicenceHistory();

        /// <summary>The state of the design (editing) mode that the screens share.</summary>
        public static DesignState CookieStore = new DesignState();

        /// <summary>The state of a job that runs in the background; none while nothing runs.</summary>
        public static BusyState TempStore;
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

    /// <summary>
    /// The design mode: whether it is on (one flag, read under five names by the screens; nothing switches it, so the
    /// editor is in its design mode from the start).
    /// </summary>
    internal sealed class DesignState
    {
        public bool Enabled = true;
    }

    /// <summary>
    /// A background job's state.
    /// </summary>
    internal sealed class BusyState
    {
        public bool IsBusy;
    }
}
