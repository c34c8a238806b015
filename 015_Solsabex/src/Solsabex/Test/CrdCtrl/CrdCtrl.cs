/*
 * Drives test-plan discovery for a scripting layer: callers set the folder, extension, prefix,
 * search text and manufacturer/customer flags, then call GetCodeList. GetCodeList picks one of two
 * collaborators by what the folder path contains. Paths containing resource string 881 or 900 go
 * to cXmlStrPws, which fills the folder and injector lists; all others go to TestPlanSearcher,
 * which also supplies per-entry category flags. SubsetSelection and the per-index getters read
 * from that searcher, so they reflect its last LoadTestPlan. CollectSearchRange works separately,
 * through cRngStr on the same root folder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;

namespace App.Storage
    {
    /// <summary>
    /// Coordinating control for test scripting.
    /// </summary>
    public sealed class cCrdCtrl
        {
        /// <summary>
        /// Prefix built by the first branch of GetCodeList and prepended by GetPlanRevision; it
        /// stays empty until that branch runs, then keeps its value across later calls.
        /// </summary>
        string txt_001;
        string txt_002;
        string txt_003;
        string txt_004;
        string txt_005;
        string txt_006;
        string[] strAry_001;
        string[] strAry_002;
        string[] strAry_003;
        string[] strAry_004;
        /// <summary>
        /// Pairs by index with strAry_004: after the TestPlanSearcher branch it holds the
        /// searcher's customer flags, and after the cXmlStrPws branch every entry is false.
        /// </summary>
        bool[] blnAry_001;
        string[] strAry_005;
        bool bln_001;
        bool bln_002;
        /// <summary>
        /// Both collaborators are created once in the constructor and reused by every later call,
        /// so settings pushed into them persist between calls.
        /// </summary>
        cXmlStrPws cls100XmlStrPws;
        TestPlanSearcher o_coordinatorFt;
        /// <summary>
        /// strBaseName and o_StrLst stay null until SubsetSelection has run.
        /// </summary>
        string strBaseName;
        List<string> o_StrLst;


        [Description("Gets, sets the root folder to the test-plan folder hierarchy.")]
        public string TestPlanFolder
            {
            get
                {
                return txt_002;
                }

            set
                {
                txt_002 = value;
                }
            }

        [Description("Gets, sets character sequence used to select filenames.")]
        public string SearchTextLoc
            {
            get
                {
                return txt_006;
                }

            set
                {
                txt_006 = value;
                }
            }

        [Description("Gets, sets the file extension used in selecting files.")]
        public string FileExtension
            {
            get
                {
                return txt_004;
                }

            set
                {
                txt_004 = value;
                }
            }

        [Description("Gets, sets the file prefix used in selecting files.")]
        public string FilePrefix
            {
            get
                {
                return txt_005;
                }

            set
                {
                txt_005 = value;
                }
            }

        [Description("Gets, sets the manufacturer search location.")]
        public bool ManufacturerSearch
            {
            get
                {
                return bln_001;
                }

            set
                {
                bln_001 = value;
                }
            }

        [Description("Gets, sets the customer search location.")]
        public bool CustomerSearch
            {
            get
                {
                return bln_002;
                }

            set
                {
                bln_002 = value;
                }
            }

        [Description("Gets the list of folders found in the main folder.")]
        public string[] arFolders
            {
            get
                {
                // Refreshed only by the cXmlStrPws branch of GetCodeList; otherwise it returns the
                // constructor's 300 nulls or the last scan's folders.
                return strAry_003;
                }
            }

        [Description("Gets the list of injectors found in the manufacturer folder.")]
        public string[] arInjectors
            {
            get
                {
                return strAry_004;
                }
            }

        [Description("Gets the matching list of injector categories (Customer/Norvane) for injectors in the manufacturer folder.")]
        public bool[] arInjectorCategory
            {
            get
                {
                return blnAry_001;
                }
            }

        [Description("Gets the list of search ranges found in the manufacturer folder.")]
        public string[] arSearchRange
            {
            get
                {
                return strAry_005;
                }
            }

        [Description("Gets the matching list of base injectors found in the base testplan lookup file.")]
        public List<string> LinkedBaseInjector
            {
            get
                {
                return o_StrLst;
                }
            }

        [Description("Gets the base name from the test plan name.")]
        public string BaseName
            {
            get
                {
                return strBaseName;
                }
            }

        /// <summary>
        /// Set default parameters.
        /// </summary>
        public cCrdCtrl()
            {
            //Initialize object variables.
            txt_001 = string.Empty;
            txt_002 = string.Empty;
            txt_003 = string.Empty;
            txt_004 = string.Empty;
            txt_005 = string.Empty;
            txt_006 = "";
            // The 300-element arrays are only starting values; GetCodeList and CollectSearchRange
            // replace them with the collaborators' arrays, whose lengths then follow what was
            // found.
            strAry_001 = new string[300];
            strAry_002 = new string[300];
            strAry_003 = new string[300];
            strAry_004 = new string[300];
            blnAry_001 = new bool[300];
            strAry_005 = new string[300];

            bln_001 = false;
            bln_002 = false;

            cls100XmlStrPws = new cXmlStrPws();
            o_coordinatorFt = new TestPlanSearcher();
            } // of default parameters constructor

        /// <summary>
        /// Collect the search ranges found in the test-plan folder.
        /// </summary>
        /// <returns>Number of search ranges found.</returns>
        public int CollectSearchRange()
            {
            // A new cRngStr is built on the current TestPlanFolder at each call, and the count
            // returned equals the length of the array just stored.
            cRngStr cls100RngStr = new cRngStr(txt_002);
            strAry_005 = cls100RngStr.arSearchRange;
            return cls100RngStr.arSearchRange.Length;
            } // of arSearchRange()

        /// <summary>
        /// Get a list of the folders inside a manufacturer folder.
        /// </summary>
        /// <returns>Number of entries found.</returns>

        public int GetCodeList()
            {
            int int_000 = 0;
            string[] strAryTmp_001 = new string[1];
            // A root folder containing resource string 881 or 900 uses the cXmlStrPws hierarchy
            // scan; any other folder uses TestPlanSearcher.
            if (txt_002.Contains(ResourceStrings.GetString(881)) || txt_002.Contains(ResourceStrings.GetString(900)))
                {
                txt_001 = string.Empty;
                //Clean the ic code.
                string txt_000 = txt_002;
                char[] ary_L000 = { (char)92 };
                string[] strAry_000 = txt_000.Split(ary_L000);
                // Takes every second (char)92-separated segment, starting at the first and
                // stopping before the last two, each followed by (char)95: with six segments,
                // indices 0 and 2 are used; with five, also 0 and 2; with three, only 0; with two
                // or fewer, none.
                for (int int_001 = 0; int_001 < strAry_000.Length - 2; int_001 = int_001 + 2)
                    {
                    txt_001 = txt_001 + strAry_000[int_001];
                    txt_001 = txt_001 + (char)95;
                    }
                // The prefix ends with resource string 921 and one character whose code comes from
                // EmbeddedData.ReadInt32(560).
                txt_001 = txt_001 + ResourceStrings.GetString(921);
                txt_001 = txt_001 + (char)EmbeddedData.ReadInt32(560);

                // arInjectors holds this one-element array during the scan and is replaced by the
                // scanner's list at the end of the branch.
                strAry_004 = strAryTmp_001;
                cls100XmlStrPws.TestPlanFolder = txt_002;
                cls100XmlStrPws.FileExtension = txt_004;
                cls100XmlStrPws.SearchTextLoc = txt_006;
                cls100XmlStrPws.FilePrefix = txt_005;
                // Settings are copied into cXmlStrPws just before the scan; the manufacturer and
                // customer flags are not passed on this path, and the returned count comes from
                // the scan.
                int_000 = cls100XmlStrPws.CollectFolderHierarchy();
                strAry_003 = cls100XmlStrPws.arFolders;
                strAry_004 = cls100XmlStrPws.arInjectors;
                // Categories are reset to all false and sized to match the new injector list.
                blnAry_001 = new bool[strAry_004.Length];
                }
            else
                {
                // cRngStr on the root folder processes the prefix, and the searcher receives
                // cRngStr's FilePrefix rather than txt_005 itself; arFolders is left unchanged on
                // this path.
                cRngStr o_Ctrl = new cRngStr(txt_002);
                o_Ctrl.ApplyFilePrefix(txt_005);
                o_coordinatorFt.RootFolder = txt_002;
                o_coordinatorFt.FileExtension = txt_004;
                o_coordinatorFt.FilterPattern = txt_006;
                o_coordinatorFt.FilePrefix = o_Ctrl.FilePrefix;
                o_coordinatorFt.SearchManufacturer = bln_001;
                o_coordinatorFt.SearchCustomer = bln_002;
                // The count returned is LoadTestPlan's result; the injector names and customer
                // flags are then taken from the searcher.
                int_000 = o_coordinatorFt.LoadTestPlan();
                strAry_004 = o_coordinatorFt.InjectorNames;
                blnAry_001 = o_coordinatorFt.InjectorIsCustomer;
                }
            return int_000;
            } // of GetCodeList()

        /// <summary>
        /// Select the test plan and retrieve the document parameters.
        /// </summary>
        /// <param name="strMide"> The value of strMide.</param>
        public int SubsetSelection(string strMide)
            {
            // Name parsing is left to the searcher; its BaseName and BaseInjectorNames are cached
            // for the BaseName and LinkedBaseInjector properties, and its int result is passed
            // through unchanged.
            int int_000 = o_coordinatorFt.ParseTestPlanName(strMide);
            strBaseName = o_coordinatorFt.BaseName;
            o_StrLst = o_coordinatorFt.BaseInjectorNames;
            return int_000;
            } // of SubsetSelection()

        /// <summary>
        /// Retrieve the XML test plan name.
        /// </summary>
        /// <param name="int_n"> The value of int_n.</param>
        public string GetPlanName(int int_n)
            {
            // int_n indexes the list the searcher loaded last, and the extension of its display
            // name is removed.
            return Path.GetFileNameWithoutExtension(o_coordinatorFt.GetInjectorDisplayName(int_n));
            } // of GetPlanName()

        /// <summary>
        /// Pull out the test plan revision.
        /// </summary>
        /// <param name="int_n"> The value of int_n.</param>
        public string GetPlanRevision(int int_n)
            {
            string txt_000 = string.Empty;
            // An empty note gives an empty revision; otherwise the note is placed after txt_001,
            // which is empty unless the cXmlStrPws branch of GetCodeList has run.
            if (o_coordinatorFt.GetInjectorNote(int_n) != string.Empty)
                {
                txt_000 = txt_001 + o_coordinatorFt.GetInjectorNote(int_n);
                }
            return txt_000;
            } // of GetPlanRevision()

        /// <summary>
        /// Pull out the module step value for an entry.
        /// </summary>
        /// <param name="int_n"> The value of int_n.</param>
        public uint GetPlanModuleStep(int int_n)
            {
            // Passes through the searcher's file-size value for entry int_n unchanged.
            return o_coordinatorFt.GetInjectorFileSize(int_n);
            } // of GetPlanModuleStep()

        /// <summary>
        /// get the process step value from a dex value.
        /// </summary>
        /// <param name="int_n"> The value of int_n.</param>
        public uint GetPlanProcessStep(int int_n)
            {
            // Passes through the searcher's priority value for entry int_n.
            return o_coordinatorFt.GetInjectorPriority(int_n);
            } // of GetPlanProcessStep()

        /// <summary>
        /// get the data file name/path for a mde(subset) value.
        /// </summary>
        /// <param name="int_n"> The value of int_n.</param>
        public string GetPlanDataFileName(int int_n)
            {
            // The searcher's comment text for entry int_n is returned as the data file name.
            return o_coordinatorFt.GetInjectorComment(int_n);
            } // of GetPlanDataFileName()

        /// <param name="int_n"> The value of int_n.</param>
        public List<string> CollectLinkedSearchRange(int int_n)
            {
            // Index overload: returns the file names the searcher matches to entry int_n.
            return o_coordinatorFt.GetMatchingFileNames(int_n);
            } // of CollectLinkedSearchRange()

        /// <param name="strSearchRange"> The value of strSearchRange.</param>
        public List<string> CollectLinkedSearchRange(string strSearchRange)
            {
            // String overload of the same lookup, keyed by the search-range text instead of an
            // index.
            return o_coordinatorFt.GetMatchingFileNames(strSearchRange);
            } // of CollectLinkedSearchRange()
        } // of class cCrdCtrl

    public sealed partial class PathPattern
        {
        /// <summary>
        /// Static table of twenty plain or hyphenated numeric strings, shared by every PathPattern
        /// instance and kept as text.
        /// </summary>
        static string[] strAry_000 = {"1-4",
                                 "100",
                                 "101-200",
                                 "102-250",
                                 "104-1",
                                 "104-2",
                                 "105-1",
                                 "105-2",
                                 "107-1",
                                 "107-2",
                                 "109-1",
                                 "109-2",
                                 "110-1",
                                 "110-2",
                                 "111-500",
                                 "112-750",
                                 "121-1000",
                                 "121-1350",
                                 "122-2000",
                                 "122-2697"};

        /// <summary>
        /// Does no work; the table is set up once per type, not per instance.
        /// </summary>
        public PathPattern()
            {
            }
        } // of class PathPattern
    }
