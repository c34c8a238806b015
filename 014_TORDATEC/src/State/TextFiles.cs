using System;
using System.IO;
using System.Text;

namespace App
{
    /// <summary>The values of a settings object as one array (the print settings' results).</summary>
    public interface ISettings
    {
        double[] Values { get; set; }
        bool useOffsetDelivery { get; set; }
        System.Collections.Generic.List<string> injRefList { get; set; }
        double machineDeliveryOffset { get; set; }
        string logPath { get; set; }
        char ISACode { get; set; }
        Torvomex.Library.CodeGen.specialFuncEnums specialFunction { get; set; }
    }

    /// <summary>A text log that lines are added to: ready once its file is open.</summary>
    public interface IPlotSink
    {
        bool IsReady { get; }
        void Write(string text);
        void AddLine(string line);
        void Flush();
        void Close();
    }

    /// <summary>A text file written line by line: created anew, or appended to when opened for reading and writing.</summary>
    public sealed class TextFileWriter : IDisposable
    {
        private readonly StreamWriter writer;

        public TextFileWriter(string path, OpenMode mode)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            writer = new StreamWriter(path, mode == OpenMode.ReadWrite, Encoding.UTF8);
        }

        public void WriteLine(string line)
        {
            writer.WriteLine(line);
        }

        public void Close()
        {
            writer.Close();
        }

        public void Dispose()
        {
            writer.Dispose();
        }
    }

    /// <summary>The program's log file: each line appended with its time; not ready where the file cannot be opened.</summary>
    public sealed class LogWriter : IPlotSink
    {
        private StreamWriter writer;

        public LogWriter(string path)
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
                writer = new StreamWriter(path, true, Encoding.UTF8) { AutoFlush = true };
            }
            catch (IOException)
            {
                writer = null;
            }
            catch (UnauthorizedAccessException)
            {
                writer = null;
            }
        }

        bool IPlotSink.IsReady
        {
            get { return writer != null; }
        }

        void IPlotSink.Write(string text)
        {
            writer.WriteLine(string.Concat(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"), " ", text));
        }

        void IPlotSink.AddLine(string line)
        {
            writer.WriteLine(line);
        }

        void IPlotSink.Flush()
        {
            writer.Flush();
        }

        void IPlotSink.Close()
        {
            writer.Close();
            writer = null;
        }
    }
}
