/*
 * Holds the program's folders, file paths and tuning values in one static class, each taken from
 * SettingsReader with a built-in default. At type initialization the field initializers build the
 * two Quantity values and the language codes first. The static constructor then reads the base
 * directory, resolves a fixed set of paths and numbers once in LoadPaths, and configures
 * DataPoint. Plain getters return those resolved fields unchanged, while the other properties
 * query SettingsReader on every access, and some of them create their folder or a header-only file
 * when it is missing. Default paths chain off one another through the root, product, global,
 * done-files and error-step directories, so the order of assignments in LoadPaths matters.
 */
namespace App
{
    public static class AppSettings
    {
        /// <summary>
        /// Comes from Holder004 rather than from SettingsReader, and only StylesheetFolder uses it;
        /// every other default path is built from rootDirectory instead.
        /// </summary>
        private static string baseDirectory;
        private static string productDirectory;
        /// <summary>
        /// The setting reader's root, assigned first in LoadPaths because every later default is
        /// built on it or on a path built from it.
        /// </summary>
        private static string rootDirectory;
        private static string globalFolderName;
        private static string globalDirectory;
        private static string startDirectory;
        /// <summary>
        /// Assigned in LoadPaths and never changed afterwards. Combine helpers read this field, so
        /// it must be set before the done-files defaults are built.
        /// </summary>
        private static string boardDirectory;
        private static string dataDirectory;
        private static string startSetupDirectory;
        private static string doneFilesDirectory;
        private static string mapFilesDirectory;
        private static string globalRootDirectory;
        private static string boardDataDirectory;
        private static string stepDirectory;
        /// <summary>
        /// Base of the CombineWithErrorStep and CombineWithErrorStepFile defaults. It has no public
        /// getter, so it is seen only through the paths built from it.
        /// </summary>
        private static string errorStepDirectory;
        private static string productSettingPath;
        private static string dataRootDirectory;
        private static string localDataDirectory;
        private static string localProductDirectory;
        private static string customerDirectoryA;
        private static string customerDirectoryB;
        private static string customerDirectoryC;
        private static string connectorDirectory;
        private static string connectorProjectDirectory;
        private static string connectorStepDirectory;
        private static string connectorDataDirectory;
        private static string connectorFileDirectory;
        private static string projectDataFileDirectory;
        private static string connectorProductDirectory;
        private static string connectorFolderName;
        private static string connectorRootDirectory;
        private static string connectorSubFolder;
        private static string connectorWorkDirectory;
        private static string connectorExtraDirectory;
        private static string connectorBaseDirectory;
        private static string projectBaseDirectory;
        private static string projectStepDirectory;
        private static string projectAltDirectory;
        private static string projectDirectory;
        private static string startupDirectory;
        private static string boardDirectoryC;
        private static string boardDirectoryB;
        /// <summary>
        /// These numeric values are also fixed once in LoadPaths, and each has its default taken
        /// from ConstantTable.
        /// </summary>
        private static double thresholdRatio;
        private static int repeatCount;
        private static string settingFileName;
        private static string dataFileDirectory;
        private static string driveDataFileDirectory;
        private static string doneFilesPath;
        private static string dataFileRoot;
        private static double offsetX;
        private static double imageX;
        private static int imageY;
        private static double outputCurrentX;
        private static double outputWidthLow;
        private static double outputWidthHigh;

        /// <summary>
        /// Field initializers run in textual order before the static constructor body, so both
        /// quantities exist even before any path has been resolved.
        /// </summary>
        private static Quantity primaryQuantity = new Quantity(ConstantTable.LabelLookup(77664), (Quantity.ConditionKind)ConstantTable.ValueLookup(77672));
        private static Quantity secondaryQuantity = new Quantity(ConstantTable.LabelLookup(77676), (Quantity.ConditionKind)ConstantTable.ValueLookup(77684));

        public static string greeting;
        public static string farewell;
        public static string errorMessage;
        public static string successMessage;
        public static string warningMessage;
        public static string infoMessage;
        public static string debugMessage;
        public static string traceMessage;
        public static string noticeMessage;
        public static string hintMessage;
        /// <summary>
        /// Three entries looked up in the string table during type initialization, before the
        /// static constructor runs.
        /// </summary>
        public static string[] languageCodes = new string[] {
            Strings.GetString(51826),
            Strings.GetString(51845),
            Strings.GetString(51854)
        };

        /// <summary>
        /// The order matters here: LoadPaths needs nothing from baseDirectory but does need
        /// SettingsReader.RootDirectory. ConfigureSettings runs last, so any DataPoint use
        /// triggered from here would see the unconfigured state.
        /// </summary>
        static AppSettings()
        {
            baseDirectory = Holder004.GetBaseDirectory();
            LoadPaths();
            ConfigureSettings();
        }

        /// <summary>
        /// These licence settings are read from SettingsReader on each access. Only the literal
        /// defaults are fixed here.
        /// </summary>
        public static string ProductTitle
        {
            get { return SettingsReader.Read<string>("ProductTitle", "TORDATEC"); }
        }
        public static string LicencePath
        {
            // The default is the root directory, which is already set by the time any property can
            // be read, because the static constructor finishes first.
            get { return SettingsReader.Read<string>("LicencePath", rootDirectory); }
        }
        public static string LicenceFile
        {
            get { return SettingsReader.Read<string>("LicenceFile", "TORDATEC_P01_.lic"); }
        }
        public static string LicenceServerConfig
        {
            // The default is the root directory joined with the server config file name by
            // SingletonHolder096.Combine.
            get { return SettingsReader.Read<string>("LicenceServerConfig", SingletonHolder096.Combine(rootDirectory, "LicServer.cfg")); }
        }
        /// <summary>
        /// The getters from here down to OutputWidthHigh return fields fixed in LoadPaths. A
        /// setting changed later is not seen until the process restarts.
        /// </summary>
        public static string ProductDirectory
        {
            get { return productDirectory; }
        }
        public static string GlobalFolderName
        {
            get { return globalFolderName; }
        }
        public static string StartDirectory
        {
            get { return startDirectory; }
        }
        public static string GlobalDirectory
        {
            get { return globalDirectory; }
        }
        public static string BoardDirectory
        {
            get { return boardDirectory; }
        }
        public static string DataDirectory
        {
            get { return dataDirectory; }
        }
        public static string StartSetupDirectory
        {
            get { return startSetupDirectory; }
        }
        public static string ProductSettingPath
        {
            get { return productSettingPath; }
        }
        public static string GlobalRootDirectory
        {
            get { return globalRootDirectory; }
        }
        public static string BoardDataDirectory
        {
            get { return boardDataDirectory; }
        }
        public static string StepDirectory
        {
            get { return stepDirectory; }
        }
        public static string DoneFilesDirectory
        {
            get { return doneFilesDirectory; }
        }
        public static string MapFilesDirectory
        {
            get { return mapFilesDirectory; }
        }
        /// <summary>
        /// Returns the same field as ProductDirectory.
        /// </summary>
        public static string ProductPath
        {
            get { return productDirectory; }
        }
        public static string ConnectorBaseDirectory
        {
            get { return connectorBaseDirectory; }
        }
        public static string ProjectBaseDirectory
        {
            get { return projectBaseDirectory; }
        }
        public static string ProjectStepDirectory
        {
            get { return projectStepDirectory; }
        }
        public static string ProjectAltDirectory
        {
            get { return projectAltDirectory; }
        }
        public static string ProjectDirectory
        {
            get { return projectDirectory; }
        }
        public static string ConnectorProductDirectory
        {
            get { return connectorProductDirectory; }
        }
        public static string ConnectorFolderName
        {
            get { return connectorFolderName; }
        }
        public static string ConnectorSubFolder
        {
            get { return connectorSubFolder; }
        }
        public static string BoardDirectoryC
        {
            get { return boardDirectoryC; }
        }
        public static string BoardDirectoryB
        {
            get { return boardDirectoryB; }
        }
        public static string StartupDirectory
        {
            get { return startupDirectory; }
        }
        public static Quantity PrimaryQuantity
        {
            get { return primaryQuantity; }
        }
        public static Quantity SecondaryQuantity
        {
            get { return secondaryQuantity; }
        }
        /// <summary>
        /// The connector paths below default to folders under the global directory, the error-step
        /// directory or the done-files directory, depending on the helper used in LoadPaths.
        /// </summary>
        public static string ConnectorRootDirectory
        {
            get { return connectorRootDirectory; }
        }
        public static string ConnectorWorkDirectory
        {
            get { return connectorWorkDirectory; }
        }
        public static string ConnectorExtraDirectory
        {
            get { return connectorExtraDirectory; }
        }
        public static string DriveDataFileDirectory
        {
            get { return driveDataFileDirectory; }
        }
        public static string DataFileDirectory
        {
            get { return dataFileDirectory; }
        }
        public static string LocalProductDirectory
        {
            get { return localProductDirectory; }
        }
        public static string CustomerDirectoryA
        {
            get { return customerDirectoryA; }
        }
        public static string CustomerDirectoryC
        {
            get { return customerDirectoryC; }
        }
        public static string CustomerDirectoryB
        {
            get { return customerDirectoryB; }
        }
        public static string ConnectorDirectory
        {
            get { return connectorDirectory; }
        }
        public static string ConnectorStepDirectory
        {
            get { return connectorStepDirectory; }
        }
        public static string ConnectorDataDirectory
        {
            get { return connectorDataDirectory; }
        }
        public static string ConnectorProjectDirectory
        {
            get { return connectorProjectDirectory; }
        }
        public static string ConnectorFileDirectory
        {
            get { return connectorFileDirectory; }
        }
        public static string ProjectDataFileDirectory
        {
            get { return projectDataFileDirectory; }
        }
        public static double ThresholdRatio
        {
            get { return thresholdRatio; }
        }
        public static int RepeatCount
        {
            get { return repeatCount; }
        }
        public static string DataRootDirectory
        {
            get { return dataRootDirectory; }
        }
        public static string LocalDataDirectory
        {
            get { return localDataDirectory; }
        }
        public static string SettingFileName
        {
            get { return settingFileName; }
        }
        public static string DoneFilesPath
        {
            get { return doneFilesPath; }
        }
        public static string DataFileRoot
        {
            get { return dataFileRoot; }
        }
        public static double OffsetX
        {
            get { return offsetX; }
        }
        public static double ImageX
        {
            // Stored as a double but read from the settings as an int, so it always holds a whole
            // number.
            get { return imageX; }
        }
        public static int ImageY
        {
            get { return imageY; }
        }
        public static double OutputCurrentX
        {
            get { return outputCurrentX; }
        }
        public static double OutputWidthLow
        {
            get { return outputWidthLow; }
        }
        public static double OutputWidthHigh
        {
            get { return outputWidthHigh; }
        }

        /// <summary>
        /// Each Folder property resolves its path on every access and creates the directory if it
        /// is absent. Reading one of them can therefore write to disk.
        /// </summary>
        public static string DataFolder
        {
            get { return Folder("DataFolder", "Data"); }
        }

        public static string LogDirectory
        {
            get { return Folder("LogDirectory", "Log"); }
        }

        /// <summary>
        /// Uses a different setting key from LogDirectory but the same default "Log" folder, so
        /// both resolve to one directory unless either key is set.
        /// </summary>
        public static string LogFolder
        {
            get { return Folder("LogFolder", "Log"); }
        }

        public static string ReportFolder
        {
            get { return Folder("ReportFolder", "Report"); }
        }

        public static string WorkFolder
        {
            get { return Folder("WorkFolder", "Work"); }
        }

        public static string TempFolder
        {
            get { return Folder("TempFolder", "Temp"); }
        }

        public static string ConverterFolder
        {
            get { return Folder("ConverterFolder", "Converter"); }
        }

        /// <summary>The report stylesheets: those that ship beside the program unless the setting names another folder.</summary>
        public static string StylesheetFolder
        {
            get { return SettingsReader.Read<string>("StylesheetFolder", System.IO.Path.Combine(baseDirectory, "Stylesheet")); }
        }

        public static string SyncedDataDir
        {
            get { return Folder("SyncedDataDir", "Synced"); }
        }

        public static string SyncingDataDir
        {
            get { return Folder("SyncingDataDir", "Syncing"); }
        }

        /// <summary>
        /// The default argument is evaluated before Read is called, so reading DataPath always runs
        /// ReportFolder and creates the report folder, even when DataPath itself is set.
        /// </summary>
        public static string DataPath
        {
            get { return SettingsReader.Read<string>("DataPath", ReportFolder); }
        }

        /// <summary>
        /// As with DataPath, this always evaluates DataFolder first, so the Data folder under the
        /// root is created even when FilePath points somewhere else.
        /// </summary>
        public static string FilePath
        {
            get { return SettingsReader.Read<string>("FilePath", System.IO.Path.Combine(DataFolder, "Data.xml")); }
        }

        public static string LimitFilePath
        {
            get { return SettingsReader.Read<string>("LimitFilePath", System.IO.Path.Combine(DataFolder, "Limits.xml")); }
        }

        public static string SettingsFile
        {
            get { return SettingsReader.Read<string>("SettingsFile", System.IO.Path.Combine(DataFolder, "Logging.xml")); }
        }

        /// <summary>
        /// Passing the result through Created means the first read of this property on a fresh
        /// install writes a header-only Settings.xml at the resolved path.
        /// </summary>
        public static string SettingsFilePath
        {
            get { return Created(SettingsReader.Read<string>("SettingsFilePath", System.IO.Path.Combine(DataFolder, "Settings.xml"))); }
        }

        public static string StoreFilePath
        {
            get { return SettingsReader.Read<string>("StoreFilePath", System.IO.Path.Combine(DataFolder, "Store.xml")); }
        }

        /// <summary>
        /// Created is applied here in the same way, so a missing Config.xml is written with just
        /// its header on first access.
        /// </summary>
        public static string ConfigFilePath
        {
            get { return Created(SettingsReader.Read<string>("ConfigFilePath", System.IO.Path.Combine(DataFolder, "Config.xml"))); }
        }

        /// <summary>
        /// Evaluating the default always runs LogDirectory, so the log folder is created before the
        /// file path is returned. The file itself is not created here.
        /// </summary>
        public static string LogFile
        {
            get { return SettingsReader.Read<string>("LogFile", System.IO.Path.Combine(LogDirectory, "TORDATEC.log")); }
        }

        public static string RecentFiles
        {
            get { return SettingsReader.Read<string>("RecentFiles", System.IO.Path.Combine(DataFolder, "Recent.txt")); }
        }

        public static string HubProcessName
        {
            get { return SettingsReader.Read<string>("HubProcessName", "TORDATEC_Hub"); }
        }

        /// <summary>
        /// The default opener command is "xdg-open" with no arguments, and both values are read
        /// again on each access.
        /// </summary>
        public static string ViewerPath
        {
            get { return SettingsReader.Read<string>("ViewerPath", "xdg-open"); }
        }

        public static string ViewerArguments
        {
            get { return SettingsReader.Read<string>("ViewerArguments", ""); }
        }

        public static string OffsetText
        {
            get { return SettingsReader.Read<string>("OffsetText", "Offset"); }
        }

        /// <summary>
        /// The double-valued settings below return their literal default whenever SettingsReader
        /// has no value for the key. No unit is applied here.
        /// </summary>
        public static double AdvanceLabel
        {
            get { return SettingsReader.Read<double>("AdvanceLabel", 1.0); }
        }

        public static double CacheCheckLabel
        {
            get { return SettingsReader.Read<double>("CacheCheckLabel", 60.0); }
        }

        public static double RefreshLabel
        {
            get { return SettingsReader.Read<double>("RefreshLabel", 60.0); }
        }

        public static double SaveLabel
        {
            get { return SettingsReader.Read<double>("SaveLabel", 300.0); }
        }

        public static double CounterStep
        {
            get { return SettingsReader.Read<double>("CounterStep", 1.0); }
        }

        public static double TimeMargin
        {
            get { return SettingsReader.Read<double>("TimeMargin", 30.0); }
        }

        /// <summary>
        /// Integer setting with a default of 7.
        /// </summary>
        public static int RestDaysThreshold
        {
            get { return SettingsReader.Read<int>("RestDaysThreshold", 7); }
        }

        /// <summary>
        /// Both integer settings default to 0 when absent.
        /// </summary>
        public static int PrimarySetting
        {
            get { return SettingsReader.Read<int>("PrimarySetting", 0); }
        }

        public static int SecondarySetting
        {
            get { return SettingsReader.Read<int>("SecondarySetting", 0); }
        }

        /// <summary>A settings file that the screens save back is there from the first run: its header only (the one its
        /// reader checks), so that its reader takes its defaults until it is first saved.</summary>
        private static string Created(string path)
        {
            // Only existence is checked. A file that is already there is returned as is, whatever
            // its content.
            if (!System.IO.File.Exists(path))
            {
                // The document is opened for writing, its root is set to an empty string, and then
                // the header is written. Flush is what puts it on disk, so dropping that call
                // could leave the file unwritten.
                ConfigDocument2 file = new ConfigDocument2(path, OpenMode.Write);
                file.SetRoot(string.Empty);
                // Application, document type and format version all come from string table
                // entries, so the header matches whatever those entries hold.
                new ConfigDocument { Application = Strings.GetString(43661), DocumentType = Strings.GetString(75169), FormatVersion = Strings.GetString(64260) }.Write(file);
                file.Flush();
            }
            return path;
        }

        /// <summary>The folder of that setting, by default a folder of that name under the root; made on first use.</summary>
        private static string Folder(string name, string folder)
        {
            // The key doubles as the setting name, and the default is the root directory joined
            // with the given folder name, for example "Log" under the root for LogDirectory.
            string path = SettingsReader.Read<string>(name, System.IO.Path.Combine(rootDirectory, folder));
            // Directory.CreateDirectory does nothing when the folder already exists, so calling it
            // on every access is harmless. It throws if the path is invalid or cannot be created,
            // and that exception reaches whoever read the property.
            System.IO.Directory.CreateDirectory(path);
            return path;
        }

        private static void LoadPaths()
        {
            // Must stay first: CombineWithRoot, Folder and several defaults below read
            // rootDirectory, and before this line it is still null.
            rootDirectory = SettingsReader.RootDirectory;
            // When no product directory is configured, products sit directly in the root.
            productDirectory = SettingsReader.Read<string>(Strings.GetString(70024), rootDirectory);
            // Taken straight from the string table, not from the settings, so it cannot be
            // overridden.
            globalFolderName = Strings.GetString(70041);
            // Must come before every CombineWithGlobal and CombineWithGlobalFile call below, since
            // both helpers join onto globalDirectory.
            globalDirectory = SettingsReader.Read<string>(Strings.GetString(70096), CombineWithRoot(Strings.GetString(70096)));
            startDirectory = SettingsReader.Read<string>(Strings.GetString(70109), CombineWithRoot(Strings.GetString(70109)));
            globalRootDirectory = SettingsReader.Read<string>(Strings.GetString(70128), CombineWithRoot(Strings.GetString(70128)));
            boardDataDirectory = SettingsReader.Read<string>(Strings.GetString(70151), CombineWithRoot(Strings.GetString(70151)));
            stepDirectory = SettingsReader.Read<string>(Strings.GetString(70166), CombineWithRoot(Strings.GetString(70166)));
            // The setting key and the default folder name come from different string table entries
            // here, unlike most lines in this method. This assignment must precede every
            // CombineWithErrorStep and CombineWithErrorStepFile use.
            errorStepDirectory = SettingsReader.Read<string>(Strings.GetString(70191), CombineWithRoot(Strings.GetString(70198)));
            boardDirectory = SettingsReader.Read<string>(Strings.GetString(70205), CombineWithProduct(Strings.GetString(70205)));
            dataDirectory = SettingsReader.Read<string>(Strings.GetString(70220), CombineWithProduct(Strings.GetString(70220)));
            // doneFilesDirectory is set here, ahead of the CombineWithDoneFiles calls further down
            // that depend on it.
            doneFilesDirectory = SettingsReader.Read<string>(Strings.GetString(70239), CombineWithProduct(Strings.GetString(70239)));
            startSetupDirectory = SettingsReader.Read<string>(Strings.GetString(70248), CombineWithProduct(Strings.GetString(70248)));
            // The default is the global directory joined with the name plus the global suffix from
            // CombineWithGlobal.
            connectorFolderName = SettingsReader.Read<string>(Strings.GetString(70257), CombineWithGlobal(Strings.GetString(70257)));
            connectorRootDirectory = SettingsReader.Read<string>(Strings.GetString(70272), CombineWithGlobal(Strings.GetString(70272)));
            connectorProductDirectory = SettingsReader.Read<string>(Strings.GetString(70303), CombineWithGlobal(Strings.GetString(70303)));
            connectorWorkDirectory = SettingsReader.Read<string>(Strings.GetString(70322), CombineWithGlobal(Strings.GetString(70322)));
            connectorExtraDirectory = SettingsReader.Read<string>(Strings.GetString(70339), CombineWithGlobal(Strings.GetString(70339)));
            connectorSubFolder = SettingsReader.Read<string>(Strings.GetString(70366), CombineWithGlobal(Strings.GetString(70366)));
            projectDirectory = SettingsReader.Read<string>(Strings.GetString(70379), CombineWithGlobal(Strings.GetString(70379)));
            // The setting key and the default name are different table entries.
            localDataDirectory = SettingsReader.Read<string>(Strings.GetString(70404), CombineWithGlobal(Strings.GetString(70449)));
            startupDirectory = SettingsReader.Read<string>(Strings.GetString(63978), CombineWithGlobal(Strings.GetString(63978)));
            boardDirectoryC = SettingsReader.Read<string>(Strings.GetString(70486), CombineWithGlobal(Strings.GetString(70486)));
            boardDirectoryB = SettingsReader.Read<string>(Strings.GetString(64249), CombineWithGlobal(Strings.GetString(64249)));
            // Uses the file-suffix variant of the global join, so its default differs from the
            // CombineWithGlobal paths only by the appended suffix.
            projectAltDirectory = SettingsReader.Read<string>(Strings.GetString(70515), CombineWithGlobalFile(Strings.GetString(70515)));
            localProductDirectory = SettingsReader.Read<string>(Strings.GetString(70538), CombineWithErrorStep(Strings.GetString(70538)));
            customerDirectoryA = SettingsReader.Read<string>(Strings.GetString(70565), CombineWithErrorStep(Strings.GetString(70565)));
            customerDirectoryB = SettingsReader.Read<string>(Strings.GetString(70594), CombineWithErrorStep(Strings.GetString(70594)));
            customerDirectoryC = SettingsReader.Read<string>(Strings.GetString(70621), CombineWithErrorStep(Strings.GetString(70621)));
            connectorDirectory = SettingsReader.Read<string>(Strings.GetString(70648), CombineWithErrorStep(Strings.GetString(70665)));
            connectorProjectDirectory = SettingsReader.Read<string>(Strings.GetString(70682), CombineWithErrorStep(Strings.GetString(70682)));
            // The default is an empty string, not a joined path. Callers get "" unless the setting
            // is present.
            connectorStepDirectory = SettingsReader.Read<string>(Strings.GetString(70707), "");
            // These three defaults use the error-step file variant, which appends its own suffix
            // before joining.
            connectorDataDirectory = SettingsReader.Read<string>(Strings.GetString(70726), CombineWithErrorStepFile(Strings.GetString(70726)));
            connectorFileDirectory = SettingsReader.Read<string>(Strings.GetString(70735), CombineWithErrorStepFile(Strings.GetString(70735)));
            projectDataFileDirectory = SettingsReader.Read<string>(Strings.GetString(70768), CombineWithErrorStepFile(Strings.GetString(70768)));
            connectorBaseDirectory = SettingsReader.Read<string>(Strings.GetString(70809), CombineWithDoneFiles(Strings.GetString(70809)));
            projectBaseDirectory = SettingsReader.Read<string>(Strings.GetString(70818), CombineWithDoneFiles(Strings.GetString(70843)));
            projectStepDirectory = SettingsReader.Read<string>(Strings.GetString(70854), CombineWithDoneFiles(Strings.GetString(70854)));
            mapFilesDirectory = SettingsReader.Read<string>(Strings.GetString(70865), CombineWithDoneFiles(Strings.GetString(70865)));
            // Numeric defaults come from ConstantTable. LabelLookup feeds the double values and
            // ValueLookup the int values.
            thresholdRatio = SettingsReader.Read<double>(Strings.GetString(70882), ConstantTable.LabelLookup(77596));
            repeatCount = SettingsReader.Read<int>(Strings.GetString(70917), ConstantTable.ValueLookup(77604));
            // These defaults are taken whole from the string table and are not joined to the root
            // or any other directory here.
            dataFileDirectory = SettingsReader.Read<string>(Strings.GetString(70948), Strings.GetString(70981));
            driveDataFileDirectory = SettingsReader.Read<string>(Strings.GetString(71032), Strings.GetString(71059));
            dataRootDirectory = SettingsReader.Read<string>(Strings.GetString(71112), Strings.GetString(71127));
            // Unlike its neighbours, this default is built from three parts: the root directory
            // and two table entries joined by Path.Combine.
            doneFilesPath = SettingsReader.Read<string>(Strings.GetString(71194), System.IO.Path.Combine(rootDirectory, Strings.GetString(71217), Strings.GetString(71238)));
            dataFileRoot = SettingsReader.Read<string>(Strings.GetString(71267), Strings.GetString(71290));
            // The same table entry serves as both key and default, so the default file name equals
            // the setting's name.
            settingFileName = SettingsReader.Read<string>(Strings.GetString(71381), Strings.GetString(71381));
            productSettingPath = SettingsReader.Read<string>(Strings.GetString(71410), SingletonHolder096.Combine(productDirectory, settingFileName));
            offsetX = SettingsReader.Read<double>(Strings.GetString(71451), ConstantTable.LabelLookup(77608));
            // Read as an int and then widened into the double field imageX.
            imageX = SettingsReader.Read<int>(Strings.GetString(71474), ConstantTable.ValueLookup(77616));
            imageY = SettingsReader.Read<int>(Strings.GetString(71519), ConstantTable.ValueLookup(77620));
            outputCurrentX = SettingsReader.Read<double>(Strings.GetString(71548), ConstantTable.LabelLookup(77624));
            outputWidthLow = SettingsReader.Read<double>(Strings.GetString(71583), ConstantTable.LabelLookup(77632));
            outputWidthHigh = SettingsReader.Read<double>(Strings.GetString(71583), ConstantTable.LabelLookup(77640));
        }

        private static void ConfigureSettings()
        {
            // Two Configure calls, each taking a format kind and a value from ConstantTable. They
            // run only after every path is loaded.
            DataPoint.Configure((DataPoint.StringFormat)ConstantTable.ValueLookup(77648), ConstantTable.ValueLookup(77652));
            DataPoint.Configure((DataPoint.StringFormat)ConstantTable.ValueLookup(77656), ConstantTable.ValueLookup(77660));
        }

        private static string CombineWithRoot(string c)
        {
            // Joins the name straight onto the root with no suffix, for example root + c.
            return SingletonHolder096.Combine(rootDirectory, c);
        }
        private static string CombineWithProduct(string c)
        {
            return SingletonHolder096.Combine(productDirectory, c);
        }
        private static string CombineWithGlobal(string c)
        {
            return SingletonHolder096.Combine(globalDirectory, string.Concat(c, Strings.GetString(71614)));
        }
        private static string CombineWithStartSetup(string c)
        {
            return SingletonHolder096.Combine(startSetupDirectory, string.Concat(c, Strings.GetString(62213)));
        }
        /// <summary>
        /// Same pattern as the global join, but with its own suffix entry under the done-files
        /// directory.
        /// </summary>
        private static string CombineWithDoneFiles(string c)
        {
            return SingletonHolder096.Combine(doneFilesDirectory, string.Concat(c, Strings.GetString(71623)));
        }

        private static string CombineWithErrorStep(string c)
        {
            return SingletonHolder096.Combine(errorStepDirectory, string.Concat(c, Strings.GetString(71632)));
        }

        private static string CombineWithGlobalFile(string c)
        {
            // Same base directory as CombineWithGlobal but with a different suffix entry, which
            // keeps the two defaults apart.
            return SingletonHolder096.Combine(globalDirectory, string.Concat(c, Strings.GetString(71641)));
        }

        private static string CombineWithErrorStepFile(string c)
        {
            // Error-step base with the file suffix entry, used for the connector data, connector
            // file and project data file defaults.
            return SingletonHolder096.Combine(errorStepDirectory, string.Concat(c, Strings.GetString(71650)));
        }
    }
}
