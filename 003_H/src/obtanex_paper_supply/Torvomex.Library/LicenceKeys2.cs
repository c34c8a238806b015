/*
 * Declares a contract for licence checking that covers status reports, messages, logging and code
 * validation, along with one static table of error counts keyed by string.
 */
namespace Licensing {
    using System.Collections.Generic;

    public interface ILicenceChecker {
        void Initialise();
        void ReportStatus(int status, string message);
        void ShowLicenceMessage(string message, Torvomex.Library.LicenceMsgType messageType);
        void WriteLog(string message, int level);
        bool ValidateCode(string code, int value);
    }

    internal sealed class CounterRegistry {
        /// <summary>
        /// This field starts null, so a dictionary must be assigned before any counts are read or
        /// added.
        /// </summary>
        internal static Dictionary<string, int> ErrorCounts;
    }
}
