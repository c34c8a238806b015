namespace App
{
    /// <summary>
    /// The view that shows the status of a connected unit (FileCleaner.Start reports to it).
    /// </summary>
    public interface IClockView
    {
        void ShowStatus(string messageKey, int status);

        void ShowWarning(int status, string message);
    }
}
