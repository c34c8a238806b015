using System;
using System.Diagnostics;
using System.IO;

namespace App
{
    /// <summary>Writes a message of the audit log.</summary>
    public interface IAuditWriter
    {
        bool Write(string message);
    }

    /// <summary>
    /// The audit log: each message a line "yyyy-MM-dd HH:mm:ss message", appended to its file, and shown on the console
    /// or written to the event log where that is switched on.
    /// </summary>
    public sealed class AuditWriter : IAuditWriter
    {
        private readonly string path;

        public AuditWriter(string path)
        {
            this.path = path;
        }

        public bool LogToFile { get; set; }
        public bool LogToConsole { get; set; }
        public bool LogToEventLog { get; set; }

        bool IAuditWriter.Write(string message)
        {
            string line = string.Concat(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), " ", message);
            try
            {
                if (LogToFile)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    File.AppendAllText(path, line + Environment.NewLine);
                }
                if (LogToConsole)
                {
                    Console.WriteLine(line);
                }
                if (LogToEventLog)
                {
                    EventLog.WriteEntry("TORDATEC", message);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
