using System;
using System.IO;
using System.Xml;

namespace App.Storage
    {
    public sealed partial class HostEnvironment
        {
        bool bln_003;

        /// <summary>
        /// Gets, sets builder mode, in which the card file checks are skipped.
        /// </summary>
        public bool IsBuilder
            {
            get
                {
                return bln_003;
                }
            set
                {
                bln_003 = value;
                }
            }
        } // of class HostEnvironment

    /// <summary>
    /// Kind of test data whose properties a test-plan properties document defines.
    /// </summary>
    public enum ctelTestData
        {
        }

    /// <summary>
    /// A test-plan properties document: defined when it loads and holds properties.
    /// </summary>
    public sealed class cLoadDoc
        {
        bool bln_001;

        public cLoadDoc(string strPath, string strExtension, ctelTestData objctEnumType)
            {
            try
                {
                XmlDocument o_Doc = new XmlDocument();
                o_Doc.Load(strPath + strExtension);
                bln_001 = o_Doc.DocumentElement != null && o_Doc.DocumentElement.HasChildNodes;
                }
            catch (XmlException)
                {
                bln_001 = false;
                }
            }

        public bool Defined
            {
            get
                {
                return bln_001;
                }
            }
        } // of class cLoadDoc

    /// <summary>
    /// Parses a test-plan path string.
    /// </summary>
    public sealed class cPathParser
        {
        public cParsedPath Parse(string a_string)
            {
            return new cParsedPath(string.IsNullOrEmpty(a_string) ? string.Empty : Path.ChangeExtension(a_string.Trim(), null));
            }
        } // of class cPathParser

    /// <summary>
    /// A parsed test-plan path: the file path without its extension.
    /// </summary>
    public sealed class cParsedPath
        {
        string txt_001;

        public cParsedPath(string strFilePath)
            {
            txt_001 = strFilePath;
            }

        public string FilePath
            {
            get
                {
                return txt_001;
                }
            }
        } // of class cParsedPath
    }
