using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace App.Storage
    {
    /// <summary>
    /// Collects the folder hierarchy of a test-plan folder: its sub-folders and the plan files in them.
    /// </summary>
    public sealed class cXmlStrPws
        {
        string txt_002 = string.Empty;
        string txt_004 = string.Empty;
        string txt_005 = string.Empty;
        string txt_006 = string.Empty;
        string[] strAry_003 = new string[0];
        string[] strAry_004 = new string[0];

        public string TestPlanFolder { get { return txt_002; } set { txt_002 = value; } }

        public string FileExtension { get { return txt_004; } set { txt_004 = value; } }

        public string SearchTextLoc { get { return txt_006; } set { txt_006 = value; } }

        public string FilePrefix { get { return txt_005; } set { txt_005 = value; } }

        public string[] arFolders { get { return strAry_003; } }

        public string[] arInjectors { get { return strAry_004; } }

        /// <summary>
        /// Lists the sub-folders of the test-plan folder and the matching plan names in them, sorted.
        /// </summary>
        /// <returns>Number of plan names found.</returns>
        public int CollectFolderHierarchy()
            {
            strAry_003 = new string[0];
            strAry_004 = new string[0];
            if (!Directory.Exists(txt_002))
                {
                return 0;
                }
            strAry_003 = Directory.GetDirectories(txt_002).Select(Path.GetFileName).OrderBy(t => t).ToArray();
            List<string> o_StrLst = new List<string>();
            foreach (string txt_000 in Directory.GetDirectories(txt_002))
                {
                FileConfigure o_Files = new FileConfigure();
                o_Files.Directory = txt_000;
                o_Files.FileExtension = txt_004;
                o_Files.FilterPattern = txt_006;
                o_Files.FilePrefix = txt_005;
                o_Files.FindFilenames();
                o_StrLst.AddRange(o_Files.Filenames.Select(Path.GetFileNameWithoutExtension));
                }
            strAry_004 = o_StrLst.OrderBy(t => t).ToArray();
            return strAry_004.Length;
            } // of CollectFolderHierarchy()
        } // of class cXmlStrPws

    /// <summary>
    /// The search ranges of a test-plan folder: the names of its sub-folders.
    /// </summary>
    public sealed class cRngStr
        {
        string[] strAry_005;
        string txt_005 = string.Empty;

        public cRngStr(string strFolder)
            {
            strAry_005 = Directory.Exists(strFolder)
                ? Directory.GetDirectories(strFolder).Select(Path.GetFileName).OrderBy(t => t).ToArray()
                : new string[0];
            }

        public string[] arSearchRange { get { return strAry_005; } }

        public string FilePrefix { get { return txt_005; } }

        /// <summary>
        /// Sets the file prefix used in selecting files (null counts as none).
        /// </summary>
        public void ApplyFilePrefix(string strPrefix)
            {
            txt_005 = strPrefix ?? string.Empty;
            }
        } // of class cRngStr

    /// <summary>
    /// Finds the files of a folder with an extension, a name prefix and a name pattern.
    /// </summary>
    public sealed class FileConfigure
        {
        string[] strAry_001 = new string[0];

        public string Directory { get; set; } = string.Empty;

        public string FileExtension { get; set; } = string.Empty;

        public string FilterPattern { get; set; } = string.Empty;

        public string FilePrefix { get; set; } = string.Empty;

        public string[] Filenames { get { return strAry_001; } }

        /// <summary>
        /// Collects the matching file names (full paths), sorted; the pattern is matched without regard to case.
        /// </summary>
        /// <returns>Number of files found.</returns>
        public int FindFilenames()
            {
            strAry_001 = new string[0];
            if (!System.IO.Directory.Exists(Directory))
                {
                return 0;
                }
            strAry_001 = System.IO.Directory.GetFiles(Directory, "*" + FileExtension)
                .Where(t => Path.GetFileName(t).StartsWith(FilePrefix)
                    && Path.GetFileNameWithoutExtension(t).ToUpper().Contains(FilterPattern.ToUpper()))
                .OrderBy(t => t).ToArray();
            return strAry_001.Length;
            } // of FindFilenames()
        } // of class FileConfigure

    /// <summary>
    /// Reads the lines of a text file, leaving out the blank ones.
    /// </summary>
    public sealed class MyFileReader
        {
        string txt_001;
        OpenMode o_Mode;

        public MyFileReader(string strPath, OpenMode o_OpenMode)
            {
            txt_001 = strPath;
            o_Mode = o_OpenMode;
            }

        public string[] ReadFilter()
            {
            if (!File.Exists(txt_001))
                {
                throw new ReaderException("File not found: " + txt_001);
                }
            return File.ReadAllLines(txt_001).Where(t => t.Trim().Length > 0).ToArray();
            } // of ReadFilter()

        /// <summary>
        /// A file that is missing or not in the expected layout.
        /// </summary>
        public sealed class ReaderException : Exception
            {
            public ReaderException(string strMessage) : base(strMessage)
                {
                }
            }
        } // of class MyFileReader
    }
