/*
 * Writes audit entries through one shared AuditWriter, which the static constructor builds once
 * under the data folder with its output switches; Record then formats each entry and hands it to
 * that writer.
 */
using System;
namespace App
{
    public static class AuditLogger
    {
        private static readonly AuditWriter writer;

        static AuditLogger()
        {
            writer = new AuditWriter(string.Concat(AppSettings.DataFolder, Strings.GetString(61535)));
            // Each output is on when its looked-up value is nonzero.
            writer.LogToFile = ConstantTable.ValueLookup(66824) != 0;
            writer.LogToConsole = ConstantTable.ValueLookup(66828) != 0;
            writer.LogToEventLog = ConstantTable.ValueLookup(66832) != 0;
        }

        public static void Record(TORDATEC.AuditAction actionId, string details)
        { // Build your message string
            // Each entry is the action's name, a looked-up string, the details, and another
            // looked-up string.
            String message = string.Concat(actionId.ToString(), Strings.GetString(61527), details, Strings.GetString(61532));
            {
                bool result = ((IAuditWriter)writer).Write(message);
            }
        }
    }
}
