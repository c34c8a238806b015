using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace App
{
    /// <summary>
    /// Holds the logging switches that are kept in the settings file and sends log messages to a
    /// writer, either directly or through a background queue.
    /// </summary>
    public static class ErrorReporter
    {
        #region Variables

        private static Quantity logLimit;
        private static bool loggingDisabled;
        private static bool logGridBinding;
        private static bool logPageCache4;
        private static bool logReserved1;
        private static bool logTimeline;
        private static bool logSessionModel;
        private static bool logPageCache3;
        private static bool logPrintJob;
        private static bool logSequence;
        private static bool logGridControl;
        private static bool logPagingControl;
        private static bool logSignalNode;
        private static bool logDeviceChannel;
        private static bool logOptionsPanel;
        private static bool logReserved2;
        private static bool logTerminalState;
        private static bool logSessionState;
        private static bool logGridControl2;
        private static bool logChartSeries;

        // The object that writes the log output.
        private static LogWriter logWriter;
        /// <summary>
        /// Set only when starting the logger throws.
        /// </summary>
        private static string lastError;

        // A task that runs in the background and writes the queued log messages.
        private static Task logTask;

        // A thread safe collection object.
        private static BlockingCollection<string> logQueue;

        #endregion

        #region Constructors

        /// <summary>
        /// Runs once, before the first member of the class is used, so the switches are loaded
        /// before any logging call checks them. The result of the load is not used.
        /// </summary>
        static ErrorReporter()
        {
            // Create a thread safe collection object. This object holds the queued log messages.
            logQueue = new BlockingCollection<string>();

            // Run a method when the application exits so that the settings are saved and the log task ends properly.
            Application.ApplicationExit += OnApplicationExit;

            // Make sure that the logging settings are read from the settings file.
            bool loaded = TrySendReport();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Loads the logging settings from the settings file and shows a dialog when the file
        /// belongs to something else or cannot be read.
        /// </summary>
        public static bool TrySendReport()
        {
            // Remember the culture so that it can be restored afterwards.
            var oldCulture = CultureInfo.CurrentCulture;

            // The starting value is returned unchanged when the header does not match or reading
            // throws; it is replaced only after every setting has been applied.
            bool result = ConstantTable.ValueLookup(68900) != 0;

            try
            {
                var reader = new ConfigFile(AppSettings.SettingsFile, OpenMode.ReadWrite);
                var document = new ConfigDocument();

                if (document.Read(reader))
                {
                    // Set the culture of the file so that numbers will be read correctly.
                    CultureInfo.CurrentCulture = new CultureInfo(ConfigDocument.GetCultureName(document.CultureId));

                    // Values are applied only when both the application name and the document type
                    // match; otherwise every switch keeps its current value.
                    if (document.Matches(Strings.GetString(43661), Strings.GetString(63473)))
                    {
                        // Each read supplies its own default, so a key missing from the file does
                        // not stop the remaining settings from loading.
                        logLimit = reader.Read<Quantity>(Strings.GetString(63498), new Quantity(ConstantTable.LabelLookup(68904), (Quantity.ConditionKind)ConstantTable.ValueLookup(68912)));
                        loggingDisabled = reader.Read<bool>(Strings.GetString(63515), ConstantTable.ValueLookup(68916) != 0);
                        logGridBinding = reader.Read<bool>(Strings.GetString(63550), ConstantTable.ValueLookup(68920) != 0);
                        logPageCache4 = reader.Read<bool>(Strings.GetString(63565), ConstantTable.ValueLookup(68924) != 0);
                        logReserved1 = reader.Read<bool>(Strings.GetString(63588), ConstantTable.ValueLookup(68928) != 0);
                        logTimeline = reader.Read<bool>(Strings.GetString(63619), ConstantTable.ValueLookup(68932) != 0);
                        logSessionModel = reader.Read<bool>(Strings.GetString(63644), ConstantTable.ValueLookup(68936) != 0);
                        logPageCache3 = reader.Read<bool>(Strings.GetString(63673), ConstantTable.ValueLookup(68940) != 0);
                        logPrintJob = reader.Read<bool>(Strings.GetString(63696), ConstantTable.ValueLookup(68944) != 0);
                        logSequence = reader.Read<bool>(Strings.GetString(63729), ConstantTable.ValueLookup(68948) != 0);
                        logGridControl = reader.Read<bool>(Strings.GetString(63744), ConstantTable.ValueLookup(68952) != 0);
                        logPagingControl = reader.Read<bool>(Strings.GetString(63757), ConstantTable.ValueLookup(68956) != 0);
                        logSignalNode = reader.Read<bool>(Strings.GetString(63772), ConstantTable.ValueLookup(68960) != 0);
                        logDeviceChannel = reader.Read<bool>(Strings.GetString(63785), ConstantTable.ValueLookup(68964) != 0);
                        logOptionsPanel = reader.Read<bool>(Strings.GetString(63798), ConstantTable.ValueLookup(68968) != 0);
                        logReserved2 = reader.Read<bool>(Strings.GetString(63815), ConstantTable.ValueLookup(68972) != 0);
                        logTerminalState = reader.Read<bool>(Strings.GetString(63842), ConstantTable.ValueLookup(68976) != 0);
                        logSessionState = reader.Read<bool>(Strings.GetString(63873), ConstantTable.ValueLookup(68980) != 0);
                        logGridControl2 = reader.Read<bool>(Strings.GetString(63896), ConstantTable.ValueLookup(68984) != 0);
                        logChartSeries = reader.Read<bool>(Strings.GetString(63917), ConstantTable.ValueLookup(68988) != 0);
                        result = ConstantTable.ValueLookup(68992) != 0;
                    }
                    else
                    {
                        // The dialog names the settings file so the user can see which file was
                        // rejected.
                        var dialog = new ActionEventArgs(Localizer.Translate(Strings.GetString(63942)), string.Concat(Localizer.Translate(Strings.GetString(58819)), Strings.GetString(8307), AppSettings.SettingsFile), (ActionEventArgs.ActionRequest)null, (ActionEventArgs.ActionKind)ConstantTable.ValueLookup(68996), (ActionEventArgs.ActionStatus)ConstantTable.ValueLookup(69000));
                        ServiceHolder110.Invoke(dialog);
                        DialogResult dialogResult = dialog.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                var dialog = new ActionEventArgs(SingletonHolder122.Invoke(ex), string.Concat(Localizer.Translate(Strings.GetString(58819)), Strings.GetString(8307), AppSettings.SettingsFile), (ActionEventArgs.ActionRequest)null, (ActionEventArgs.ActionKind)ConstantTable.ValueLookup(69004), (ActionEventArgs.ActionStatus)ConstantTable.ValueLookup(69008));
                ServiceHolder110.Invoke(dialog);
                DialogResult dialogResult = dialog.ShowDialog();
            }
            finally
            {
                // Restoring the culture in finally keeps a failed read from leaving the thread in
                // the culture of the file.
                CultureInfo.CurrentCulture = oldCulture;
            }

            return result;
        }

        /// <summary>
        /// This method writes the logging settings to the settings file and then sets the attributes of the file.
        /// </summary>
        public static void SaveReportFile()
        {
            // Set the culture so that numbers will be written correctly.
            var oldCulture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo(Strings.GetString(63967));

            try
            {
                var attributes = (FileAttributes)ConstantTable.ValueLookup(69012);

                // When no settings file exists yet, the attributes start from the fixed value
                // above instead of from the file.
                if (File.Exists(AppSettings.SettingsFile))
                {
                    // Remember the attributes of the current file and reset them so that the file can be overwritten.
                    attributes = File.GetAttributes(AppSettings.SettingsFile);
                    File.SetAttributes(AppSettings.SettingsFile, (FileAttributes)ConstantTable.ValueLookup(69016));
                }

                var reader = new ConfigFile(AppSettings.SettingsFile, OpenMode.ReadWrite);

                // Create the root element.
                ((IConfigWriter)reader).SetRoot(Strings.GetString(63978));

                // Make the document human readable.
                ((IConfigWriter)reader).Indent = ConstantTable.ValueLookup(69020) != 0;

                var document = new ConfigDocument();
                document.Application = Strings.GetString(43661);
                document.DocumentType = Strings.GetString(63473);
                ((IConfigWriter)reader).Write(Strings.GetString(63498), logLimit.ToText(Strings.GetString(63993)));

                // Populate the settings file with the logging switches.
                ((IConfigWriter)reader).Write(Strings.GetString(63515), loggingDisabled.ToString());
                ((IConfigWriter)reader).Write(Strings.GetString(63550), logGridBinding.ToString());
                ((IConfigWriter)reader).Write(Strings.GetString(63565), logPageCache4.ToString());
                ((IConfigWriter)reader).Write(Strings.GetString(63588), logReserved1.ToString());
                ((IConfigWriter)reader).Write(Strings.GetString(63619), logTimeline.ToString());
                ((IConfigWriter)reader).Write(Strings.GetString(63644), logSessionModel.ToString());
                ((IConfigWriter)reader).Write(Strings.GetString(63673), logPageCache3.ToString());
                ((IConfigWriter)reader).Write(Strings.GetString(63696), logPrintJob.ToString());
                ((IConfigWriter)reader).Write(Strings.GetString(63729), logSequence.ToString());
                ((IConfigWriter)reader).Write(Strings.GetString(63744), logGridControl.ToString());
                ((IConfigWriter)reader).Write(Strings.GetString(63757), logPagingControl.ToString());
                ((IConfigWriter)reader).Write(Strings.GetString(63772), logSignalNode.ToString());
                ((IConfigWriter)reader).Write(Strings.GetString(63785), logDeviceChannel.ToString());
                ((IConfigWriter)reader).Write(Strings.GetString(63798), logOptionsPanel.ToString());
                ((IConfigWriter)reader).Write(Strings.GetString(63815), logReserved2.ToString());
                ((IConfigWriter)reader).Write(Strings.GetString(63842), logTerminalState.ToString());
                ((IConfigWriter)reader).Write(Strings.GetString(63873), logSessionState.ToString());
                ((IConfigWriter)reader).Write(Strings.GetString(63896), logGridControl2.ToString());
                ((IConfigWriter)reader).Write(Strings.GetString(63917), logChartSeries.ToString());

                // Write the file header and save the file.
                document.Write((IConfigWriter)reader);
                ((IConfigWriter)reader).Flush();

                // Set the attributes on the file.
                attributes = (FileAttributes)((int)attributes | ConstantTable.ValueLookup(69024) | ConstantTable.ValueLookup(69028));
                // Applied only after the content has been flushed, so the attributes reset above
                // stay cleared while the file is being written.
                File.SetAttributes(AppSettings.SettingsFile, attributes);
            }
            catch (Exception ex)
            {
                var dialog = new ActionEventArgs(SingletonHolder122.Invoke(ex), string.Concat(Localizer.Translate(Strings.GetString(64000)), Strings.GetString(8307), AppSettings.SettingsFile), (ActionEventArgs.ActionRequest)null, (ActionEventArgs.ActionKind)ConstantTable.ValueLookup(69032), (ActionEventArgs.ActionStatus)ConstantTable.ValueLookup(69036));
                ServiceHolder110.Invoke(dialog);
                DialogResult dialogResult = dialog.ShowDialog();
            }
            finally
            {
                CultureInfo.CurrentCulture = oldCulture;
            }
        }

        /// <summary>
        /// This method creates the log writer and starts the logger task if the log writer is ready.
        /// </summary>
        private static bool StartLogger()
        {
            bool returnValue = ConstantTable.ValueLookup(69040) != 0;

            try
            {
                // Every call replaces the writer, so a failed or not-ready writer from an earlier
                // attempt is not reused.
                logWriter = new LogWriter(AppSettings.LogFile);

                returnValue = ((IPlotSink)logWriter).IsReady;

                // The queue task starts only for a ready writer; otherwise false is returned and
                // callers drop their message.
                if (returnValue)
                {
                    // Start the task that writes the queued log messages.
                    logTask = Task.Factory.StartNew(() => ProcessQueue(), (TaskCreationOptions)ConstantTable.ValueLookup(69044));
                }
            }
            catch (Exception ex)
            {
                // Any exception during start is kept as text and false is returned instead of
                // propagating to the caller that wanted to log.
                lastError = SingletonHolder122.Invoke(ex);
            }

            return returnValue;
        }

        /// <summary>
        /// This method determines if logging is switched on for the specified object.
        /// </summary>
        /// <param name="page">The object that wants to be logged.</param>
        /// <returns>Returns whether logging is switched on for the object or not.</returns>
        private static bool IsEnabled(ContentPage page)
        {
            // The first matching type wins, so if one of these types derives from another in the
            // list, the earlier check decides. A null page matches none of them and falls through
            // to the default.
            if (page is GridBinding) return logGridBinding;
            if (page is PageCache4) return logPageCache4;
            if (page is Timeline) return logTimeline;
            if (page is SessionModel) return logSessionModel;
            if (page is PageCache3) return logPageCache3;
            if (page is PrintJob) return logPrintJob;
            if (page is Sequence) return logSequence;
            if (page is GridControl) return logGridControl;
            if (page is PagingControl) return logPagingControl;
            if (page is SignalNode) return logSignalNode;
            if (page is DeviceChannel) return logDeviceChannel;
            if (page is OptionsPanel) return logOptionsPanel;
            if (page is TerminalState2) return logTerminalState;
            if (page is SessionState4) return logSessionState;
            if (page is GridControl2) return logGridControl2;
            if (page is ChartSeries) return logChartSeries;
            return ConstantTable.ValueLookup(69048) != 0;
        }

        /// <summary>
        /// This method logs the specified string for the specified object. Specifying the object means that this log can be
        /// easily turned off.
        /// </summary>
        /// <param name="page">The object whose output should be logged.</param>
        /// <param name="message">The string that needs to be logged.</param>
        public static void QueueError(ContentPage page, string message)
        {
            // The global switch overrides every per-type switch. Unlike QueueMessage, this writes
            // directly on the caller's thread instead of going through the queue.
            if (!loggingDisabled)
            {
                // If logging is switched on for the object then make sure that the log writer is ready.
                if (IsEnabled(page))
                {
                    // The writer is created lazily on the first enabled message, and creation is
                    // attempted again while it is missing or not ready.
                    if (logWriter == null || !((IPlotSink)logWriter).IsReady)
                    {
                        if (!StartLogger())
                        {
                            return;
                        }
                    }

                    ((IPlotSink)logWriter).Write(string.Concat(ServiceHolder012.Invoke(page.Kind), Strings.GetString(15076), message));
                }
            }
        }

        /// <summary>
        /// This path has no per-type filter and is controlled only by the global switch; messages
        /// are written by the background task in the order they were added.
        /// </summary>
        public static void QueueMessage(string source, string message)
        {
            if (!loggingDisabled)
            {
                if (logWriter == null || !((IPlotSink)logWriter).IsReady)
                {
                    if (!StartLogger())
                    {
                        return;
                    }
                }

                // Checked again because a start can return without the writer being ready; in that
                // case the message is dropped.
                if (((IPlotSink)logWriter).IsReady)
                {
                    logQueue.Add(string.Concat(Strings.GetString(64027), source, Strings.GetString(64030), message));
                }
            }
        }

        private static void ProcessQueue()
        {
            // GetConsumingEnumerable blocks while the queue is empty and ends only after
            // CompleteAdding has been called and every queued item has been taken, so the task
            // drains the queue before it finishes.
            foreach (string item in logQueue.GetConsumingEnumerable())
            {
                // Write the work item.
                ((IPlotSink)logWriter).Write(item);
            }
        }

        #endregion

        #region Event

        /// <summary>
        /// This event handler runs when the application exits.
        /// </summary>
        private static void OnApplicationExit(object sender, EventArgs e)
        {
            // The order matters: the settings are saved first, then adding is closed and the task
            // is awaited so that queued messages are written before exit. Every exception is
            // swallowed so shutdown carries on, including when no log task was ever started.
            try
            {
                SaveReportFile();

                // Close the collection object so that the foreach loop in the log task ends.
                logQueue.CompleteAdding();

                // Wait for the log task to complete.
                logTask.Wait();
            }
            catch { }
        }

        #endregion
    }
}
