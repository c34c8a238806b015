/*
 * Wraps one FileMonitor device in a static facade. Start creates and initializes it once, hooks
 * its status, connection-loss and download-completed events, and reports the outcome through the
 * clock view and the audit log. CleanDirectory and Trim pass store and trim requests to the
 * monitor, name files as name__crc, audit every attempt and raise Changed on success. IsExcluded
 * checks a name/crc pair against the monitor's file list, which stays cached per name until
 * CleanDirectory clears it. When a download completes, files in the synced and syncing data
 * folders are stamped, and those that fail are moved into a subfolder.
 */
namespace App {
    using System;
    using System.IO;
    using TORDATEC;

    public static partial class FileCleaner
    {
        // Events
        public delegate void CleanupCallback();

        /// <summary>
        /// Raised after a successful Trim, and after a successful CleanDirectory only when the
        /// stored size exceeds a looked-up threshold; the monitor's own events never raise it.
        /// </summary>
        public static event CleanupCallback Changed;

        // Properties

        public static uint FileCount
        {
            // These forwarding properties read the monitor created by Start, so before Start
            // creates it they throw NullReferenceException.
            get
            {
                return (uint)monitor.FileCount;
            }
        }

        public static bool IsRunning
        {
            get
            {
                return monitor.IsRunning;
            }
        }

        public static uint Status
        {
            get
            {
                return monitor.Status;
            }
        }

        public static bool IsOpen
        {
            get
            {
                return monitor.IsOpen;
            }
        }

        public static bool LastCleanResult
        {
            get
            {
                // Reading this property consumes the stored result: it returns the value, then
                // resets it to whether SearchPattern is non-empty, and throws if SearchPattern is
                // null.
                bool ret = lastResult;

                lastResult = FileCleaner.SearchPattern.Length > 0;

                return ret;
            }
        }

        // Fields

        private static FileMonitor monitor;

        private static IClockView clockView;

        /// <summary>
        /// cachedKey and cachedList hold the monitor's file list as last read for one name, so that
        /// repeated IsExcluded calls for the same name skip re-reading it.
        /// </summary>
        private static string cachedKey;
        private static string[] cachedList;

        private static uint pendingSize;
        public static string SearchPattern;

        private static int restoreIndex;
        public static int ScanLimit;
        public static int ScanDepth;

        private static bool lastResult;

        private static string releaseFolder;
        private static string nameFolder;
        private static string completeFolder;
        private static string programFolder;
        private static string revisionFolder;

        public static bool IsExcluded(string name, string crc)
        {
            bool ret = false;

            // The list is re-read when it has been cleared, when no key is cached yet, or when the
            // name differs from the cached one.
            if ((null == cachedList) || (String.IsNullOrWhiteSpace(cachedKey) ||
                   (0 != String.Compare(cachedKey, name))))
            {
                cachedList = monitor.FileList;
                cachedKey = name;
            }

            String fileName = BuildFileName(name, crc);

            // Only even indexes are compared, so the list is read as pairs. For example, with
            // ["a__1","x","b__2","y"], name "b" and crc "2" match index 2 and return true, while
            // "x" and "y" are never checked.
            for (int i = 0; i < cachedList.Length; i += 2)
            {
                if (0 == String.Compare(fileName, cachedList[i]))
                {
                    ret = true;
                    break;
                }
            }

            return ret;
        }

        public static bool CleanDirectory(string name, string crc, uint size)
        {
            // Reset available list
            cachedList = null;

            bool ret = monitor.Store(BuildFileName(name, crc), size);
            if (ret)
            {
                if (null != Changed)
                {
                    // Changed fires only on a successful store with subscribers present and a size
                    // strictly above the looked-up value; a size equal to it stores but raises
                    // nothing.
                    if (size > ConstantTable.ValueLookup(66588))
                    {
                        Changed();
                    }
                }
            }

            // Log operation
            AuditAction op = AuditAction.IoResult;
            string[] param = new string[9];
            param[0] = name;
            param[1] = "; NewCrc: ";
            param[2] = crc;
            param[3] = "; FileSize: ";
            param[4] = size.ToString();
            param[5] = "; FileSize: ";
            param[6] = Status.ToString();
            param[7] = "; Result: ";
            // Success is logged as "0"; a failure is logged as a localized prefix plus the
            // monitor's LastError.
            param[8] = ret ? "0" : Strings.GetString(61064) + monitor.LastError.ToString();
            AuditLogger.Record(op, string.Concat(param));

            // lastResult keeps this outcome until LastCleanResult is next read.
            lastResult = ret;
            return ret;
        }

        public static bool Trim(uint limit)
        {
            bool ret = monitor.Trim(limit);
            if (ret)
            {
                if (null != Changed)
                {
                    // Unlike CleanDirectory, a successful trim raises Changed without any size
                    // threshold.
                    Changed();
                }
            }

            // Log operation
            AuditAction op = AuditAction.IoResult;
            string[] param = new string[6];
            param[0] = "; CpyExe: ";
            param[1] = limit.ToString();
            param[2] = "; FileSize: ";
            param[3] = Status.ToString();
            param[4] = "; Result: ";
            param[5] = ret ? "0" : Strings.GetString(61064) + monitor.LastError.ToString();
            AuditLogger.Record(op, string.Concat(param));

            return ret;
        }
        
        private static string BuildFileName(string name, string crc)
        {
            // For example, name "cfg" and crc "A1" give "cfg__A1"; IsExcluded and CleanDirectory
            // both build keys this way, so the two stay consistent.
            return string.Concat(name, "__", crc);
        }

        public static bool Start(string device, IClockView view)
        {
            // The monitor is created at most once. Later calls skip creation and only report the
            // state of the existing monitor.
            if (null == monitor)
            {
                // The view is stored before CanStart runs, so it is set even when the monitor is
                // not created.
                clockView = view;

                if (CanStart())
                {
                    monitor = new FileMonitor(device, view);

                    // Register CB event callbacks
                    monitor.StatusChanged += OnStatusChanged;
                    // Handlers are attached before Initialize, so events raised during
                    // initialization already reach them.
                    monitor.DownloadCompleted += OnDownloadCompleted;
                    monitor.ConnectionLost += OnConnectionLost;

                    // Complete initialization
                    monitor.Initialize();
                }
            }

            if (null != monitor && monitor.IsOpen)
            {
                // Status is shown only below a looked-up threshold: a zero status is shown as
                // itself, and any other status in that range is shown as a fixed looked-up value.
                if (monitor.Status < ConstantTable.ValueLookup(66668))
                {
                    if (0 == monitor.Status)
                    {
                        clockView.ShowStatus("TXT_START_STATUS_SUCCESS", (int)monitor.Status);
                    }
                    else
                    {
                        clockView.ShowStatus("TXT_START_STATUS_SUCCESS", ConstantTable.ValueLookup(66672));
                    }
                }

                AuditAction op = AuditAction.EventPuFault;
                string desc = "PuStatus: " + Status;
                AuditLogger.Record(op, desc);

            }
            else
            {
                AuditLogger.Record(AuditAction.EventPuFault, "PuNotOpen: " + device);
                clockView.ShowWarning(ConstantTable.ValueLookup(66684), "TXT_STATUS_CONNECTION_ERR");
            }

            // Returns true only when a monitor exists and is open; a failed start still records
            // the fault and shows the warning.
            return null != monitor && monitor.IsOpen;
        }

        private static void OnStatusChanged()
        {
            AuditAction op = AuditAction.EventPuFault;
            string desc = "PuStatus: " + Status;
            AuditLogger.Record(op, desc);

            // Unlike Start, this shows the raw status with no threshold check.
            clockView.ShowStatus("TXT_START_STATUS_SUCCESS", (int)monitor.Status);
        }

        private static void OnConnectionLost()
        {
            AuditAction op = AuditAction.EventPuFault;
            string desc = "PuStatus: " + Status;
            AuditLogger.Record(op, desc);

            clockView.ShowWarning(ConstantTable.ValueLookup(66696), Localizer.Translate("TXT_STATUS_CONNECTION_ERR"));
        }

        private static void OnDownloadCompleted(int id, string name)
        {
            AuditLogger.Record(AuditAction.WvDownloaded, name);

            ReportGenerator generator = new ReportGenerator();
            string msg;
            int okCnt = 0;
            int fileCnt = 0;

            // The flag is true while a download whose name matches the Complete kind is being
            // processed, and it is cleared again near the end.
            AppHost.Instance.Config.Flags.CompleteDownloadActive = DownloadKind.Complete.ToString() == name;

            String syncRefDir = AppSettings.SyncedDataDir;
            string syncingDir, completeDir;
            string[] list;

            if (Directory.Exists(syncRefDir))
            {
                completeDir = Path.Combine(syncRefDir, Strings.GetString(61210));

                // The search covers every subdirectory, so failed files already moved into the
                // subfolder below are found again on later downloads.
                list = Directory.GetFiles(syncRefDir, Strings.GetString(57032), SearchOption.AllDirectories);
                fileCnt = list.Length;

                foreach (var file in list)
                {
                    // Files with the excluded suffix are deleted without stamping, but they still
                    // count in fileCnt, not in okCnt.
                    if (!file.EndsWith(Strings.GetString(61227)))
                    {
                        bool ok = false;
                        try
                        {
                            // Any exception from stamping is swallowed and treated as a failed
                            // check, so one bad file does not stop the loop.
                            ok = generator.StampAndCheck(file, id);
                        }
                        catch
                        {
                        }

                        if (ok)
                        {
                            okCnt++;
                        }
                        else
                        {
                            AuditLogger.Record(AuditAction.EventWdOp, file);
                            // A file that fails the check is logged and moved into a subfolder of
                            // the synced directory.
                            MoveToFolder(completeDir, file);
                        }
                    }
                    else
                    {
                        File.Delete(file);
                    }
                }

                msg = string.Concat(Strings.GetString(61244), okCnt.ToString(), " Files, ", fileCnt.ToString());
                AuditLogger.Record(AuditAction.WvDownloaded, msg);
            }
            else
            {
                AuditLogger.Record(AuditAction.WvDownloaded, "Missing synced data folder");
            }

            // The second phase runs only when NFS is flagged available, and it searches every
            // subdirectory of the syncing folder at any depth.
            syncingDir = AppSettings.SyncingDataDir;

            if (AppHost.Instance.Config.Flags.NfsAvailable)
            {
                if (Directory.Exists(syncingDir))
                {
                    list = Directory.GetDirectories(syncingDir, "*", SearchOption.AllDirectories);

                    for (int i = 0; i < list.Length; i++)
                    {
                        string[] subList;
                        string syncingFolder = Path.Combine(list[i], Strings.GetString(42791));
                        string dirPath = Path.Combine(syncingFolder, Strings.GetString(61210));

                        if (Directory.Exists(syncingFolder))
                        {
                            subList = Directory.GetFiles(syncingFolder, Strings.GetString(57032), SearchOption.AllDirectories);

                            // Counts add to those of the first phase. For example, 2 of 3 files ok
                            // there and 4 of 4 here log "Retrieved 6 Files, 7".
                            fileCnt += subList.Length;

                            foreach (var file in subList)
                            {
                                bool confirmed = false;

                                try
                                {
                                    confirmed = generator.StampAndCheck(file, id);
                                }
                                catch
                                {
                                }

                                if (confirmed)
                                {
                                    okCnt++;
                                }
                                else
                                {
                                    AuditLogger.Record(AuditAction.EventWdOp, file);
                                    // Failed files are moved into a subfolder of their own syncing
                                    // folder, not into the synced directory.
                                    MoveToFolder(dirPath, file);
                                }
                            }
                        }
                    }

                    msg = string.Concat("Retrieved ", okCnt.ToString(), " Files, ", fileCnt.ToString());
                    AuditLogger.Record(AuditAction.WvDownloaded, msg);
                }
                else
                {
                    AuditLogger.Record(AuditAction.WvDownloaded, "No data has been copied from this unit to the PC");
                }
            }
            else
            {
                msg = "Nfs directory is not available, cannot retrieve Complete data. Contact the Sync Admin.";
                AuditLogger.Record(AuditAction.WvDownloaded, msg);
            }

            // The flag is reset only when processing reaches this point, whichever branches were
            // taken above.
            AppHost.Instance.Config.Flags.CompleteDownloadActive = false;

            AuditLogger.Record(AuditAction.WvDownloaded, name);
        }

        private static void MoveToFolder(string folder, string file)
        {
            string destDir = Path.Combine(folder, Path.GetFileName(file));

            // If the file already sits at the destination, comparing full paths without case
            // returns early, so a file is never moved onto itself.
            if (string.Equals(Path.GetFullPath(destDir), Path.GetFullPath(file), StringComparison.OrdinalIgnoreCase))
            {
                return;
            }

            if (!Directory.Exists(folder))
            {
                // The destination folder is created if it does not exist yet.
                Directory.CreateDirectory(folder);
            }

            if (File.Exists(destDir))
            {
                // Any existing file at the destination is deleted first, because File.Move throws
                // when its target already exists.
                File.Delete(destDir);
            }

            File.Move(file, destDir);
        }
    }
}
