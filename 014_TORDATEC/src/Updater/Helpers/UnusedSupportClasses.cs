/*
 * Converts report files into output files on a thread-pool thread, using a lazily created single
 * instance. For each report whose output file does not exist yet, it builds an intermediate
 * report, applies two XSL stylesheets to it, and pipes each result through an external converter
 * process into two output files. A static AutoResetEvent lets only one file be processed at a time
 * between waiters. The converter helper feeds the process's standard input from a background
 * thread while the calling thread copies standard output, then waits a bounded time and kills the
 * process if it is still running. Failures are shown with ShowDialog, and temporary files are
 * deleted in finally blocks.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Xml.Xsl;

namespace App {
    internal sealed class ReportService {
        /// <summary>
        /// Volatile so that a thread reading this outside the lock in GetInstance sees the
        /// reference once another thread has assigned it.
        /// </summary>
        private static volatile ReportService instance;
        /// <summary>
        /// ProcessAll waits on this before each file and sets it afterwards. Its initial state
        /// comes from a table value, and if it starts unsignaled the first WaitOne blocks until
        /// other code calls Set.
        /// </summary>
        public static AutoResetEvent ProcessSignal;
        private string reportFolder;
        private string stylesheetFolder;
        private static object syncRoot;

        /// <summary>
        /// Copies both folders from AppSettings once, when the instance is created. The write-only
        /// setters below can replace them later.
        /// </summary>
        private ReportService()
        {
            reportFolder = AppSettings.ReportFolder;
            stylesheetFolder = AppSettings.StylesheetFolder;
        }

        /// <summary>
        /// Runs before any static member is used, so syncRoot exists before GetInstance first locks
        /// on it.
        /// </summary>
        static ReportService()
        {
            ProcessSignal = new AutoResetEvent(ConstantTable.ValueLookup(67648) != 0);
            syncRoot = new object();
        }

        public string ReportFolder
        {
            set { reportFolder = value; }
        }

        public string StylesheetFolder
        {
            set { stylesheetFolder = value; }
        }

        /// <summary>
        /// Double-checked locking: the unlocked check avoids taking the lock once the instance
        /// exists, and the second check inside the lock stops two racing threads from each creating
        /// an instance.
        /// </summary>
        public static ReportService GetInstance()
        {
            if (instance == null) {
                lock (syncRoot) {
                    if (instance == null) {
                        instance = new ReportService();
                    }
                }
            }
            return instance;
        }

        /// <summary>
        /// Returns at once. The folder scan and all conversions run on a thread-pool thread.
        /// </summary>
        public void StartProcessing()
        {
            ThreadPool.QueueUserWorkItem(new WaitCallback(ProcessingCallback), null);
        }

        private void ProcessAll()
        {
            if (Directory.Exists(AppSettings.ReportFolder)) {
                // The search pattern and the SearchOption both come from lookup tables.
                string[] files = Directory.GetFiles(reportFolder, Strings.GetString(57032), (SearchOption)ConstantTable.ValueLookup(67592));
                foreach (string file in files) {
                    // Processes one file at a time. The sleep after Set spaces out the files.
                    ProcessSignal.WaitOne();
                    ProcessFile(Path.GetFileNameWithoutExtension(file), ConstantTable.ValueLookup(67600) != 0);
                    ProcessSignal.Set();
                    Thread.Sleep(ConstantTable.ValueLookup(67604));
                }
            }
        }

        /// <summary>
        /// Derives the output and source paths from the base name, so "a.xml" and "a" give the same
        /// paths. Nothing is done when the output file already exists, which means files that were
        /// already converted are skipped.
        /// </summary>
        public void ProcessFile(string fileName, bool showMessages)
        {
            string name = Path.GetFileNameWithoutExtension(fileName);
            string outputFile = Path.Combine(reportFolder, name + Strings.GetString(62213));
            string sourceFile = Path.Combine(reportFolder, name + Strings.GetString(42950));
            string reportFile, tempFile;
            Size pageSize = default(Size);
            if (!File.Exists(outputFile)) {
                reportFile = string.Empty;
                // A random name inside the report folder, with its extension replaced. Both
                // transforms write their result to this path in turn.
                tempFile = Path.Combine(reportFolder, Path.GetRandomFileName());
                tempFile = Path.ChangeExtension(tempFile, Strings.GetString(62222));
                try {
                    ReportGenerator generator = new ReportGenerator();
                    // The path of the intermediate report that was built. An empty or null result
                    // means nothing was built, and when showMessages is set a warning is shown.
                    reportFile = generator.BuildReport(sourceFile, FileImporter.Instance.ResolveCount(FileCleaner.SelectedIndex));
                    if (!string.IsNullOrEmpty(reportFile)) {
                        XslCompiledTransform transform = new XslCompiledTransform();
                        transform.Load(Path.Combine(stylesheetFolder, Strings.GetString(62231)));
                        transform.Transform(reportFile, tempFile);
                        // Both conversions use the same page size.
                        pageSize = new Size(ConstantTable.ValueLookup(67612), ConstantTable.ValueLookup(67616));
                        using (StreamReader reader = new StreamReader(tempFile))
                        using (Stream output = new FileStream(outputFile, (FileMode)ConstantTable.ValueLookup(67620))) {
                            ExternalConverter.TryConvert(AppSettings.ConverterFolder, reader, output, pageSize);
                        }
                        // The first temp file is deleted here so that the second transform writes
                        // a fresh file at the same path.
                        File.Delete(tempFile);
                        // Inserts a suffix that number of characters before the end of the first
                        // output path, which gives the second output a different name. For
                        // example, with a value of 4 the text goes in front of the path's last
                        // four characters.
                        outputFile = outputFile.Insert(outputFile.Length - ConstantTable.ValueLookup(67624), Strings.GetString(20615));
                        XslCompiledTransform secondTransform = new XslCompiledTransform();
                        secondTransform.Load(Path.Combine(stylesheetFolder, Strings.GetString(62258)));
                        secondTransform.Transform(reportFile, tempFile);
                        // The intermediate report is deleted only after the second transform,
                        // because both transforms read it.
                        File.Delete(reportFile);
                        using (StreamReader reader = new StreamReader(tempFile))
                        using (Stream output = new FileStream(outputFile, (FileMode)ConstantTable.ValueLookup(67628))) {
                            ExternalConverter.TryConvert(AppSettings.ConverterFolder, reader, output, pageSize);
                        }
                        File.Delete(tempFile);
                    } else if (showMessages) {
                        ActionEventArgs dialog = new ActionEventArgs(string.Concat(Localizer.Translate(Strings.GetString(59149)), Strings.GetString(22183), name), Localizer.Translate(Strings.GetString(62287)), null, ActionEventArgs.ActionKind.Warning, ActionEventArgs.ActionStatus.Ok);
                        dialog.BringToFront();
                        dialog.ShowDialog();
                    }
                } catch {
                    // reportFile was set to empty before the try, so this delete only runs when
                    // BuildReport returned a path.
                    if (!string.IsNullOrEmpty(reportFile)) {
                        File.Delete(reportFile);
                    }
                    if (showMessages) {
                        ActionEventArgs dialog = new ActionEventArgs(string.Concat(Localizer.Translate(Strings.GetString(62287)), Strings.GetString(22183), name), Localizer.Translate(Strings.GetString(62287)), null, ActionEventArgs.ActionKind.Error, ActionEventArgs.ActionStatus.Ok);
                        dialog.BringToFront();
                        dialog.ShowDialog();
                    }
                } finally {
                    // Cleanup that runs on success and on failure. The File.Exists checks skip
                    // files that were already deleted, and an empty reportFile path makes
                    // File.Exists return false.
                    if (File.Exists(tempFile)) {
                        File.Delete(tempFile);
                    }
                    if (File.Exists(reportFile)) {
                        File.Delete(reportFile);
                    }
                }
            }
        }

        private void ProcessingCallback(object state)
        {
            ProcessAll();
        }

        private static class ExternalConverter {
            /// <summary>
            /// Returns true only when the piping block finishes. It returns false when the
            /// converter cannot be started or when piping it fails, and each of those failures
            /// shows an error with ShowDialog.
            /// </summary>
            public static bool TryConvert(string converterFolder, StreamReader input, Stream output, Size pageSize)
            {
                bool converted = false;
                Process process = null;
                ProcessStartInfo startInfo = new ProcessStartInfo();
                try {
                    startInfo.FileName = Path.Combine(converterFolder, Strings.GetString(98830));
                    startInfo.WorkingDirectory = Path.GetDirectoryName(startInfo.FileName);
                    startInfo.UseShellExecute = false;
                    startInfo.CreateNoWindow = true;
                    startInfo.RedirectStandardInput = true;
                    startInfo.RedirectStandardOutput = true;
                    // All three standard streams are redirected, so each one must be drained or
                    // written, or the process can block on a full pipe.
                    startInfo.RedirectStandardError = true;
                    startInfo.StandardOutputEncoding = Encoding.Default;
                    startInfo.StandardErrorEncoding = Encoding.Default;
                    startInfo.Arguments = Strings.GetString(98861);
                    process = Process.Start(startInfo);
                } catch {
                    ActionEventArgs dialog = new ActionEventArgs(string.Concat(Localizer.Translate(Strings.GetString(98972)), Strings.GetString(22183), output), Localizer.Translate(Strings.GetString(62287)), null, ActionEventArgs.ActionKind.Error, ActionEventArgs.ActionStatus.Ok);
                    dialog.BringToFront();
                    dialog.ShowDialog();
                    return false;
                }
                try {
                    // The whole input is read into memory before the writer thread starts.
                    string text = input.ReadToEnd();
                    Exception inputError = null;
                    // The delegate captures this local copy of the process.
                    Process running = process;
                    // Reads standard error asynchronously, so the converter does not stall on a
                    // full error pipe.
                    process.BeginErrorReadLine();
                    // Writing standard input on its own thread while this thread reads standard
                    // output stops the two pipes from blocking each other. Closing the writer ends
                    // the converter's input.
                    Thread inputThread = new Thread(delegate() {
                        try {
                            StreamWriter writer = new StreamWriter(running.StandardInput.BaseStream, Encoding.Default);
                            writer.AutoFlush = true;
                            writer.Write(text);
                            writer.Close();
                        } catch (Exception ex) {
                            inputError = ex;
                        }
                    });
                    inputThread.IsBackground = true;
                    inputThread.Start();
                    CopyStream(process.StandardOutput.BaseStream, output);
                    // Join makes sure inputError is final. The writer's exception is then rethrown
                    // here, so the catch below reports it.
                    inputThread.Join();
                    if (inputError != null) {
                        throw inputError;
                    }
                    process.StandardOutput.Close();
                    // Rewinds the output to a table-given position, which needs a seekable stream
                    // such as the FileStream passed in.
                    output.Position = ConstantTable.ValueLookup(109272);
                    // A bounded wait. If the process has not exited by then, the finally block
                    // kills it.
                    process.WaitForExit(ConstantTable.ValueLookup(109276));
                    converted = true;
                } catch {
                    ActionEventArgs dialog = new ActionEventArgs(string.Concat(Localizer.Translate(Strings.GetString(99003)), Strings.GetString(22183), output), Localizer.Translate(Strings.GetString(62287)), null, ActionEventArgs.ActionKind.Error, ActionEventArgs.ActionStatus.Ok);
                    dialog.BringToFront();
                    dialog.ShowDialog();
                } finally {
                    if (!process.HasExited) {
                        process.Kill();
                    }
                    process.Close();
                    process.Dispose();
                }
                return converted;
            }

            /// <summary>
            /// Copies until Read returns 0, which marks the end of the stream, and writes only the
            /// bytes actually read. The buffer size comes from the table.
            /// </summary>
            private static void CopyStream(Stream source, Stream destination)
            {
                byte[] buffer = new byte[ConstantTable.ValueLookup(109292)];
                int read;
                while ((read = source.Read(buffer, 0, buffer.Length)) > 0) {
                    destination.Write(buffer, 0, read);
                }
            }
        }
    }
}
