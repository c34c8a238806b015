/*
 * Builds a sorted list of injector entries from up to two sources under RootFolder and answers
 * per-entry queries by index. The first source is a lookup file whose lines are split into fields
 * and kept when a field passes the prefix and pattern filter; the second is a set of file names
 * gathered by a FileConfigure instance. Callers set RootFolder, FilePrefix, FilterPattern,
 * FileExtension and the two search switches before calling LoadTestPlan. The index-based getters
 * read the sorted listOfInjectorInfo, so an index is only meaningful against InjectorNames from
 * the same load. ParseTestPlanName works separately: it derives BaseName from a path and fills
 * BaseInjectorNames from a second lookup file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;

namespace App.Storage
{
    /// <summary>  
    /// Read all TestPlanInfo.xml files in a certain directory
    /// </summary>  
    internal sealed class TestPlanSearcher
    {
        private string rootFolder;
        private string messageDetail;
        private string filePrefix;
        private string filterPattern;
        private bool searchManufacturer;
        private bool searchCustomer;
        private string fileExtension;
        /// <summary>
        /// Entry names in sorted order; LoadTestPlan replaces this array on every call.
        /// </summary>
        private string[] files;
        /// <summary>
        /// Parallel to files: each element is the IsEnabled flag of the entry at the same index.
        /// </summary>
        private bool[] customFiles;
        /// <summary>
        /// Shared line buffer; both LoadTestPlan and ParseTestPlanName overwrite it with the lines
        /// of the file they read.
        /// </summary>
        private string[] fileLines;
        private FileConfigure fileConfigure;
        /// <summary>
        /// Entries that passed the filters plus customer entries, sorted by Name after loading; all
        /// index-based getters read this list.
        /// </summary>
        private List<InjectorEntry> listOfInjectorInfo;
        /// <summary>
        /// Every entry parsed from the lookup file, whether or not it passed the prefix and pattern
        /// filter; GetMatchingFileNames searches this list.
        /// </summary>
        private List<InjectorEntry> listOfBaseInjectorInfo;
        private string baseName;
        private List<string> baseInjectorNames;

        // constructor...
        public TestPlanSearcher()
        {
            rootFolder = string.Empty;
            messageDetail = string.Empty;
            filePrefix = string.Empty;
            filterPattern = string.Empty;
            fileExtension = string.Empty;
            // LoadTestPlan reallocates both arrays to the entry count, so these sizes only hold
            // until the first load.
            files = new string[288]; // 12*12*2
            customFiles = new bool[288];
            fileLines = new string[360];
            listOfInjectorInfo = new List<InjectorEntry>();
            listOfBaseInjectorInfo = new List<InjectorEntry>();
            fileConfigure = new FileConfigure();
            searchManufacturer = false;
            searchCustomer = false;
            baseName = "";
            baseInjectorNames = new List<string>();
        }

        [Description("Gets, Sets the root folder for searching.")]
        public string RootFolder
        {
            get { return rootFolder; }
            set { rootFolder = value; }
        }

        [Description("Gets, sets character sequence used to select filenames.")]
        public string FilterPattern
        {
            get { return filterPattern; }
            set { filterPattern = value; }
        }

        [Description("Gets, sets the file extension used in selecting files.")]
        public string FileExtension
        {
            get { return fileExtension; }
            set { fileExtension = value; }
        }

        [Description("Gets, sets the file prefix used in selecting files.")]
        public string FilePrefix
        {
            get { return filePrefix; }
            set { filePrefix = value; }
        }

        /// <summary>
        /// Gets the matching list of injectors found in the testplan lookup file.
        /// </summary>
        [Description("Gets the matching list of injectors found in the testplan lookup file.")]
        public string[] InjectorNames
        {
            // Returns the field itself, so element changes made by a caller are seen here until
            // the next LoadTestPlan replaces the array.
            get { return (files); }
        }

        /// <summary>
        /// Gets the matching list of file categories (Torvomex/Customer) for the InjectorList entries.
        /// </summary>
        [Description("Gets the matching list of file categories (Torvomex/Customer) for the InjectorList entries.")]
        public bool[] InjectorIsCustomer
        {
            get { return (customFiles); }
        }

        [Description("Gets, sets the manufacturer search location.")]
        public bool SearchManufacturer
        {
            get { return searchManufacturer; }
            set { searchManufacturer = value; }
        }

        [Description("Gets, sets the customer search location.")]
        public bool SearchCustomer
        {
            get { return searchCustomer; }
            set { searchCustomer = value; }
        }

        /// <summary>
        /// Gets the matching list of base injectors found in the base testplan lookup file.
        /// </summary>
        [Description("Gets the matching list of base injectors found in the base testplan lookup file.")]
        public List<string> BaseInjectorNames
        {
            get { return (baseInjectorNames); }
        }

        /// <summary>
        /// Gets the base name from the test plan name.
        /// </summary>
        [Description("Gets the base name from the test plan name.")]
        public string BaseName
        {
            get { return (baseName); }
        }

        /// <summary>
        /// Reads the manufacturer lookup file and the customer test plan files.
        /// </summary>
        public int LoadTestPlan()
        {
            // These starting values survive only when the lookup branch is skipped; when the
            // lookup file is read, count is reset and the flags may be reassigned.
            int count = EmbeddedData.ReadInt32(144);
            bool headerFound = EmbeddedData.ReadInt32(148) != 0;
            bool extendedFormat = EmbeddedData.ReadInt32(152) != 0;

            // Fresh lists on each call keep repeated loads from accumulating entries.
            listOfInjectorInfo = new List<InjectorEntry>();
            listOfBaseInjectorInfo = new List<InjectorEntry>();

            // read the manufacturer lookup file
            if (searchManufacturer == true)
            {
                string lookupFile = Path.Combine(rootFolder, ResourceStrings.GetString(343));
                // A missing lookup file is not an error; the branch is skipped and only customer
                // files, if enabled, are loaded.
                if (File.Exists(lookupFile) == true)
                {
                    var myFileReader = new MyFileReader(lookupFile, (OpenMode)EmbeddedData.ReadInt32(156));
                    fileLines = myFileReader.ReadFilter();
                    // The header check throws ReaderException when the line lacks the expected
                    // text, which aborts the whole load.
                    VerifyThat(fileLines[EmbeddedData.ReadInt32(160)], ResourceStrings.GetString(382));
                    headerFound = EmbeddedData.ReadInt32(164) != 0;

                    // This second check is optional: if it throws, extendedFormat keeps its
                    // earlier value and loading goes on.
                    try
                    {
                        VerifyThat(fileLines[EmbeddedData.ReadInt32(168)], ResourceStrings.GetString(465));
                        extendedFormat = EmbeddedData.ReadInt32(172) != 0;
                    }
                    catch (Exception)
                    {
                    }

                    // Leading lines are dropped here, so the loop below only sees body lines.
                    string[] body = new string[fileLines.Length - EmbeddedData.ReadInt32(176)];
                    Array.Copy(fileLines, EmbeddedData.ReadInt32(180), body, EmbeddedData.ReadInt32(184), fileLines.Length - EmbeddedData.ReadInt32(188));
                    fileLines = body;
                    count = EmbeddedData.ReadInt32(192);

                    for (int i = EmbeddedData.ReadInt32(200); i < fileLines.Length; i += EmbeddedData.ReadInt32(280))
                    {
                        // Any failure on a line, such as a missing field or a non-numeric size, is
                        // replaced by a new Exception whose message ends with the trimmed line;
                        // the original exception is not attached.
                        try
                        {
                            InjectorEntry entry = default(InjectorEntry);
                            char[] separators = new char[EmbeddedData.ReadInt32(204)];
                            separators[EmbeddedData.ReadInt32(208)] = (char)EmbeddedData.ReadInt32(212);
                            string[] st = fileLines[i].Split(separators);

                            // When neither flag is set, no line becomes an entry, and both lists
                            // stay empty for this source.
                            if (headerFound || extendedFormat)
                            {
                                entry.Name = st[EmbeddedData.ReadInt32(216)];
                                entry.RelativePath = st[EmbeddedData.ReadInt32(220)];
                                entry.Note = st[EmbeddedData.ReadInt32(224)];
                                entry.FileSize = Convert.ToUInt32(st[EmbeddedData.ReadInt32(228)]);
                                // IsEnabled and Priority start from embedded defaults; only the
                                // extended format with a non-empty field overrides Priority.
                                entry.IsEnabled = EmbeddedData.ReadInt32(232) != 0;
                                entry.Priority = (uint)EmbeddedData.ReadInt32(236);
                                entry.Comment = "";

                                if (extendedFormat && !string.IsNullOrEmpty(st[EmbeddedData.ReadInt32(240)]))
                                {
                                    entry.Priority = Convert.ToUInt32(st[EmbeddedData.ReadInt32(244)]);
                                }

                                // The length check lets extended lines without the comment field
                                // keep an empty Comment instead of throwing.
                                if (extendedFormat && st.Length > EmbeddedData.ReadInt32(248)
                                    && !string.IsNullOrEmpty(st[EmbeddedData.ReadInt32(252)]))
                                {
                                    entry.Comment = st[EmbeddedData.ReadInt32(256)];
                                }

                                // Three conditions must all hold. For example, with FilePrefix
                                // "AB" and FilterPattern "x", the field must be at least two
                                // characters long, its two characters at the embedded start offset
                                // must equal "AB" exactly (case-sensitive), and its upper-cased
                                // form must contain "X".
                                if (st[EmbeddedData.ReadInt32(260)].Length >= filePrefix.Length
                                    && st[EmbeddedData.ReadInt32(264)].Substring(EmbeddedData.ReadInt32(268), filePrefix.Length) == filePrefix
                                    && st[EmbeddedData.ReadInt32(272)].ToUpper().Contains(filterPattern.ToUpper()))
                                {
                                    listOfInjectorInfo.Add(entry);
                                    count += EmbeddedData.ReadInt32(276);
                                }

                                // This is added regardless of the filter, so GetMatchingFileNames
                                // can find entries the filter hid.
                                listOfBaseInjectorInfo.Add(entry);
                            }
                        }
                        catch
                        {
                            throw new Exception(ResourceStrings.GetString(572) + fileLines[i].Trim());
                        }
                    }
                }
            }

            // read the customer test plan files
            if (searchCustomer == true)
            {
                fileConfigure.Directory = Path.Combine(rootFolder, ResourceStrings.GetString(623));
                fileConfigure.FileExtension = fileExtension;
                fileConfigure.FilterPattern = filterPattern;
                fileConfigure.FilePrefix = filePrefix;
                // The count from FindFilenames is added in full, so it also includes files that
                // the name check below skips.
                count += fileConfigure.FindFilenames();

                for (int j = EmbeddedData.ReadInt32(284); j < fileConfigure.Filenames.Length; j += EmbeddedData.ReadInt32(300))
                {
                    string name = Path.GetFileNameWithoutExtension(fileConfigure.Filenames[j]);
                    // Names containing the resource text are skipped, although they are already
                    // counted.
                    if (!name.ToLower().Contains(ResourceStrings.GetString(640)))
                    {
                        InjectorEntry entry = default(InjectorEntry);
                        entry.Name = name;
                        // RelativePath is the bare name and never empty, so GetMatchingFileNames
                        // searches the base list for it; that list only has entries when the
                        // lookup file was read.
                        entry.RelativePath = name;
                        entry.Note = string.Empty;
                        entry.FileSize = (uint)EmbeddedData.ReadInt32(288);
                        entry.Priority = (uint)EmbeddedData.ReadInt32(292);
                        entry.IsEnabled = EmbeddedData.ReadInt32(296) != 0;
                        entry.Comment = "";
                        listOfInjectorInfo.Add(entry);
                    }
                }
            }

            // OrderBy is a stable sort, so entries with equal names keep their order, with lookup
            // entries ahead of customer ones.
            listOfInjectorInfo = listOfInjectorInfo.OrderBy(t => t.Name).ToList();

            // update arrays used for injector lists
            files = new string[listOfInjectorInfo.Count];
            customFiles = new bool[listOfInjectorInfo.Count];

            for (int i = EmbeddedData.ReadInt32(304); i < listOfInjectorInfo.Count; i += EmbeddedData.ReadInt32(308))
            {
                files[i] = listOfInjectorInfo[i].Name;
                customFiles[i] = listOfInjectorInfo[i].IsEnabled;
            }

            // The returned count can differ from InjectorNames.Length, because it counts matches
            // and found files, not the entries that were kept.
            return (count);
        }

        /// <summary>
        /// Splits the path at one separator, taking one segment from the end as the file name and
        /// another as folderName; BaseName is one piece of that file name. A lookup path is then
        /// built from path segments, resource texts and the base name. Each line of that file whose
        /// folder field ends in folderName adds one of its fields to BaseInjectorNames. The path
        /// needs enough segments for the fixed indexes used, otherwise indexing throws.
        /// </summary>
        public int ParseTestPlanName(string testPlanName)
        {
            // Cleared first, so names from an earlier call never remain, even when the lookup file
            // is missing.
            baseInjectorNames.Clear();

            string FileName = testPlanName;
            char[] pathSeparators = new char[EmbeddedData.ReadInt32(312)];
            pathSeparators[EmbeddedData.ReadInt32(316)] = (char)EmbeddedData.ReadInt32(320);
            string[] Split1 = FileName.Split(pathSeparators);
            string FilenameMask1 = Split1[Split1.Length - EmbeddedData.ReadInt32(324)];
            char[] nameSeparators = new char[EmbeddedData.ReadInt32(328)];
            nameSeparators[EmbeddedData.ReadInt32(332)] = (char)EmbeddedData.ReadInt32(336);
            string[] Split2 = FilenameMask1.Split(nameSeparators);
            string folderName = Split1[Split1.Length - EmbeddedData.ReadInt32(340)];
            baseName = Split2[EmbeddedData.ReadInt32(344)];

            // One specific base name gets a suffix appended before it is used in the lookup path.
            if (baseName == ResourceStrings.GetString(651))
            {
                baseName = baseName + ResourceStrings.GetString(662);
            }

            // string.Concat joins the pieces in array order, so each slot's position decides its
            // place in the final path.
            string[] Parms = new string[EmbeddedData.ReadInt32(348)];
            Parms[EmbeddedData.ReadInt32(352)] = Split1[EmbeddedData.ReadInt32(356)];
            Parms[EmbeddedData.ReadInt32(360)] = ResourceStrings.GetString(675);
            Parms[EmbeddedData.ReadInt32(364)] = Split1[EmbeddedData.ReadInt32(368)];
            Parms[EmbeddedData.ReadInt32(372)] = ResourceStrings.GetString(675);
            Parms[EmbeddedData.ReadInt32(376)] = Split1[EmbeddedData.ReadInt32(380)];
            Parms[EmbeddedData.ReadInt32(384)] = ResourceStrings.GetString(675);
            Parms[EmbeddedData.ReadInt32(388)] = Split1[EmbeddedData.ReadInt32(392)];
            Parms[EmbeddedData.ReadInt32(396)] = ResourceStrings.GetString(678);
            Parms[EmbeddedData.ReadInt32(400)] = baseName;
            Parms[EmbeddedData.ReadInt32(404)] = ResourceStrings.GetString(701);
            string name = string.Concat(Parms);

            // When the file is missing, BaseInjectorNames stays empty and the method still returns
            // the same value.
            if (File.Exists(name) == true)
            {
                //  Read from the Lookup file
                var myFileRdr = new MyFileReader(name, (OpenMode)EmbeddedData.ReadInt32(408));
                fileLines = myFileRdr.ReadFilter();
                VerifyThat(fileLines[EmbeddedData.ReadInt32(412)], ResourceStrings.GetString(382));

                string[] body = new string[fileLines.Length - EmbeddedData.ReadInt32(416)];
                Array.Copy(fileLines, EmbeddedData.ReadInt32(420), body, EmbeddedData.ReadInt32(424), fileLines.Length - EmbeddedData.ReadInt32(428));
                fileLines = body;

                // Unlike LoadTestPlan, there is no per-line try/catch here, so a line with too few
                // fields throws its original exception.
                for (int i = EmbeddedData.ReadInt32(436); i < fileLines.Length; i += EmbeddedData.ReadInt32(476))
                {
                    char[] fieldSeparators = new char[EmbeddedData.ReadInt32(440)];
                    fieldSeparators[EmbeddedData.ReadInt32(444)] = (char)EmbeddedData.ReadInt32(448);
                    string[] st = fileLines[i].Split(fieldSeparators);
                    char[] folderSeparators = new char[EmbeddedData.ReadInt32(456)];
                    folderSeparators[EmbeddedData.ReadInt32(460)] = (char)EmbeddedData.ReadInt32(464);
                    string[] folders = st[EmbeddedData.ReadInt32(452)].Split(folderSeparators);

                    // Compares the folder segment of the lookup field with the folderName taken
                    // from testPlanName, using exact, case-sensitive equality.
                    if (folderName == folders[folders.Length - EmbeddedData.ReadInt32(468)])
                    {
                        baseInjectorNames.Add(st[EmbeddedData.ReadInt32(472)]);
                    }
                }
            }
            // The return value does not depend on testPlanName or on whether the file existed.
            return EmbeddedData.ReadInt32(480);
        }

        /// <summary>
        /// General utility procedure to check a statement and throw on failure
        /// </summary>
        private void VerifyThat(string a, string b)
        {
            // Plain substring test, case-sensitive; a null a throws NullReferenceException before
            // any ReaderException.
            if (!a.Contains(b))
            {
                // messageDetail is only ever assigned string.Empty in this class, so the message
                // is the resource text alone.
                throw new MyFileReader.ReaderException(ResourceStrings.GetString(742) + messageDetail);
            }
        }

        /// <summary>
        /// Builds a path from RootFolder, a resource part chosen by IsEnabled, the entry's
        /// RelativePath and a suffix. Traced example: with an empty RelativePath and IsEnabled
        /// false the result is empty; with an empty RelativePath and IsEnabled true it is only the
        /// resource suffix. The index must be valid for the list from the last LoadTestPlan.
        /// </summary>
        public string GetInjectorDisplayName(int index)
        {
            string path = rootFolder;

            if (listOfInjectorInfo[index].RelativePath == string.Empty)
            {
                path = string.Empty;
            }
            else if (listOfInjectorInfo[index].IsEnabled)
            {
                path = path + ResourceStrings.GetString(823);
            }
            else
            {
                path = path + ResourceStrings.GetString(675);
            }

            path = path + listOfInjectorInfo[index].RelativePath;

            if (!listOfInjectorInfo[index].IsEnabled)
            {
                string relativePath = listOfInjectorInfo[index].RelativePath;
                // The tail comparison keeps the suffix from being appended twice; a non-empty
                // relativePath shorter than the embedded length makes Substring throw.
                if (relativePath != string.Empty && relativePath.Substring(relativePath.Length - EmbeddedData.ReadInt32(484)).ToLower() != ResourceStrings.GetString(844))
                {
                    path = path + ResourceStrings.GetString(844);
                }
            }
            else
            {
                path = path + ResourceStrings.GetString(863);
            }
            return path;
        }

        public string GetInjectorNote(int index)
        {
            string note = string.Empty;

            // Enabled entries always get an empty note. Otherwise Note is used as a format string
            // with the resource text as argument {0}, so braces that do not form valid
            // placeholders raise FormatException.
            if (!listOfInjectorInfo[index].IsEnabled && listOfInjectorInfo[index].Note != string.Empty)
            {
                note = string.Format(listOfInjectorInfo[index].Note, ResourceStrings.GetString(872));
            }
            return note;
        }

        public uint GetInjectorFileSize(int index)
        {
            return listOfInjectorInfo[index].FileSize;
        }

        public uint GetInjectorPriority(int index)
        {
            return listOfInjectorInfo[index].Priority;
        }

        public string GetInjectorComment(int index)
        {
            return listOfInjectorInfo[index].Comment;
        }

        public List<string> GetMatchingFileNames(int index)
        {
            List<string> names = new List<string>();

            // An empty RelativePath yields null, not an empty list. Otherwise names of base
            // entries sharing the exact RelativePath are returned in file order, including entries
            // the filter excluded.
            if (listOfInjectorInfo[index].RelativePath != string.Empty)
            {
                for (int i = EmbeddedData.ReadInt32(488); i < listOfBaseInjectorInfo.Count(); i += EmbeddedData.ReadInt32(492))
                {
                    if (listOfInjectorInfo[index].RelativePath == listOfBaseInjectorInfo[i].RelativePath)
                    {
                        names.Add(listOfBaseInjectorInfo[i].Name);
                    }
                }
            }
            else
            {
                names = null;
            }
            return names;
        }

        public List<string> GetMatchingFileNames(string relativePath)
        {
            List<string> names = new List<string>();

            // A null relativePath is not equal to string.Empty, so it takes the loop and returns
            // an empty list, while an empty string returns null.
            if (relativePath != string.Empty)
            {
                for (int i = EmbeddedData.ReadInt32(496); i < listOfBaseInjectorInfo.Count(); i += EmbeddedData.ReadInt32(500))
                {
                    if (relativePath == listOfBaseInjectorInfo[i].RelativePath)
                    {
                        names.Add(listOfBaseInjectorInfo[i].Name);
                    }
                }
            }
            else
            {
                names = null;
            }
            return names;
        }

        private struct SearchDefaults
        {
            public static string PrimaryTag;
            public static string SecondaryTag;
            public static string HeaderText;
            public static string FooterText;
            public static string SeparatorText;
            public static string ExtensionFilter;
            public static string PrefixFilter;
            public static string EmptyPlaceholder;
            public static int MaxItems;
        }

        /// <summary>
        /// Value type, so default(InjectorEntry) leaves the strings null; each loader assigns every
        /// field, and reading listOfInjectorInfo[index] returns a copy.
        /// </summary>
        private struct InjectorEntry
        {
            public string Name;
            public string RelativePath;
            public string Note;
            public uint FileSize;
            public uint Priority;
            public bool IsEnabled;
            public string Comment;
        }
    }
}
