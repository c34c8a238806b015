/*
 * Keeps one process-wide HostEnvironment that loads a test-plan document once and reports whether
 * that document was defined. Instance creates the object lazily under a lock.
 * SetTestPlanProperties parses the given string for a file path, builds a cLoadDoc from that path
 * plus a resource suffix when the combined file exists, and copies the document's Defined flag,
 * which the Defined property returns.
 */
using System;
using System.IO;
using System.Linq;

namespace App.Storage
    {
    public sealed partial class HostEnvironment
       {
        static string txt_000;
        bool bln_001;
        cLoadDoc objectLoadDoc;
        bool bln_002;
        /// <summary>
        /// Holds the single shared instance; volatile makes the reference stored under the lock
        /// visible to threads that read it without taking the lock.
        /// </summary>
        static volatile HostEnvironment cls100TestPlanProperties;

        /// <summary>
        /// Singleton pattern private constructor
        /// </summary>
        HostEnvironment()
            {
            }


        static object _syncObject = new Object();

        /// <param name="a_string"> The value of a_string.</param>
        /// <param name="objctEnumType"> The value of objctEnumType.</param>
        public void SetTestPlanProperties(string a_string, ctelTestData objctEnumType)
            {
            // bln_001 is set before any of the checks, so only the first call tries to load; later
            // calls, even after a missing file, leave Defined unchanged.
            if (!bln_001)
                {
                objectLoadDoc = null;
                bln_001 = true;
                //Filepath is extracted from string.
                cPathParser o_Parser = new cPathParser();
                cParsedPath o_Path = o_Parser.Parse(a_string);
                string fName = o_Path.FilePath;

                if (!string.IsNullOrEmpty(fName))
                    {
                    // The file checked and loaded is fName with resource string 930 appended, not
                    // fName alone; when that file is missing Defined stays false.
                    if (File.Exists(fName + ResourceStrings.GetString(930)))
                        {
                        objectLoadDoc = new cLoadDoc(fName, ResourceStrings.GetString(930), objctEnumType);

                        if (objectLoadDoc!= null)
                        bln_002 = objectLoadDoc.Defined;
                        }
                    }
                }
            }


        public static HostEnvironment Instance
        {
        get
            {
            if (cls100TestPlanProperties == null)
                {
                lock (_syncObject)
                    {
                    // The second null test inside the lock stops two threads that both saw null
                    // from each creating an instance.
                    if (cls100TestPlanProperties == null)
                        {
                        cls100TestPlanProperties = new HostEnvironment();
                        }
                    }
                }

            return cls100TestPlanProperties;
            }
        }

        public bool Defined
            {
            get
                {
                return bln_002;
                }
            }
    } // of class HostEnvironment
} // of namespace App.Storage
