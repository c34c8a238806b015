using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Xml;
using App.Singletons;

namespace App {
    /// <summary>How a settings file is opened.</summary>
    public enum OpenMode { Read, Write, ReadWrite }

    /// <summary>Typed reading of the values of a settings file by key (a path below its root).</summary>
    public interface IConfigReader {
        T GetValue<T>(string key, T defaultValue);
        T Read<T>(string key, T defaultValue);
    }

    /// <summary>Writing of a settings file: its root, its values by key, saved by Flush/Commit.</summary>
    public interface IConfigWriter {
        bool Overwrite { get; set; }
        bool Indent { get; set; }
        void SetRoot(string name);
        void SetValue(string key, string value);
        void Write(string key, string value);
        int GetCount(string key);
        void Flush();
        void Commit();
    }

    /// <summary>The text of a value as T: plain types through Convert, the unit values ("12.5 mm") through their constructor.</summary>
    internal static class ConfigValue {
        public static T Parse<T>(string text, T defaultValue) {
            Type type = typeof(T);
            try {
                if (type == typeof(string)) {
                    return (T)(object)text;
                }
                if (text.Length == 0) {
                    return defaultValue;
                }
                if (type.IsEnum) {
                    return (T)Enum.Parse(type, text);
                }
                if (type == typeof(TimeSpan)) {
                    return (T)(object)TimeSpan.Parse(text, CultureInfo.CurrentCulture);
                }
                if (type.IsPrimitive || type == typeof(decimal)) {
                    return (T)Convert.ChangeType(text, type, CultureInfo.CurrentCulture);
                }
                return ParseUnitValue(text, defaultValue);
            } catch (FormatException) {
                return defaultValue;
            } catch (ArgumentException) {
                return defaultValue;
            }
        }

        static T ParseUnitValue<T>(string text, T defaultValue) {
            string[] parts = text.Trim().Split(' ');
            double value = double.Parse(parts[0], CultureInfo.CurrentCulture);
            string unit = parts.Length > 1 ? parts[1] : string.Empty;
            FieldInfo units = typeof(T).GetField("units", BindingFlags.NonPublic | BindingFlags.Static);
            foreach (ConstructorInfo ctor in typeof(T).GetConstructors()) {
                ParameterInfo[] p = ctor.GetParameters();
                if (p.Length == 2 && p[0].ParameterType == typeof(double) && p[1].ParameterType.IsEnum) {
                    int index = units == null ? -1 : Array.IndexOf((string[])units.GetValue(null), unit);
                    if (index < 0) {
                        return defaultValue;
                    }
                    return (T)ctor.Invoke(new object[] { value, Enum.ToObject(p[1].ParameterType, index) });
                }
            }
            return defaultValue;
        }
    }

    /// <summary>A plain XML settings file on 010's XmlConfigFile: values by key below the root.</summary>
    public class ConfigFile : XmlConfigFile, IConfigReader, IConfigWriter, IXmlDataReader, IXmlDataWriter {
        public ConfigFile(string path, OpenMode mode) {
            FilePath = path;
            NamespaceUri = string.Empty;
            Document = new XmlDocument();
            Document.XmlResolver = null;
            Overwrite = true;
            if (mode != OpenMode.Write && File.Exists(path)) {
                Document.LoadXml(ReadText(path));
                NamespaceUri = Document.DocumentElement.Name;
                IsSaved = true;
            }
        }
        public bool Overwrite { get; set; }
        public bool Indent { get; set; }
        protected virtual string ReadText(string path) {
            return File.ReadAllText(path);
        }
        protected virtual void WriteText(string path, string xml) {
            File.WriteAllText(path, xml);
        }
        /// <summary>Starts the document anew under a root of that name ("Settings" where none is given).</summary>
        public void SetRoot(string name) {
            CreateDocument(name.Length == 0 ? "Settings" : name);
        }
        public T GetValue<T>(string key, T defaultValue) {
            XmlNode node = Document.DocumentElement == null ? null : Document.SelectSingleNode(ApplyNamespacePrefix(key));
            return node == null ? defaultValue : ConfigValue.Parse(node.InnerText, defaultValue);
        }
        public T Read<T>(string key, T defaultValue) {
            return GetValue(key, defaultValue);
        }
        public void SetValue(string key, string value) {
            ReplaceMatches(ApplyNamespacePrefix(key), value);
        }
        public void Write(string key, string value) {
            SetValue(key, value);
        }
        public int GetCount(string key) {
            return Document.DocumentElement == null ? 0 : CountElements(key);
        }
        /// <summary>Saves the file, unless it exists and may not be overwritten.</summary>
        public void Flush() {
            if (Overwrite || !File.Exists(FilePath)) {
                Save();
            }
        }
        public void Commit() {
            Flush();
        }
        public override void Save() {
            XmlWriterSettings settings = new XmlWriterSettings { Indent = Indent };
            using (StringWriter text = new StringWriter(CultureInfo.InvariantCulture)) {
                using (XmlWriter writer = XmlWriter.Create(text, settings)) {
                    Document.Save(writer);
                }
                WriteText(FilePath, text.ToString());
            }
            FileCreated = false;
            IsSaved = true;
        }
        T IXmlDataReader.GetValue<T>(string path) {
            return GetValue(path, default(T));
        }
        bool IXmlDataWriter.Exists {
            get { return File.Exists(FilePath); }
        }
        void IXmlDataWriter.Create(string title) {
            CreateDocument(title);
        }
        bool IXmlDataWriter.RemoveNodes(string path) {
            return Exists(path);
        }
    }

    /// <summary>An encrypted settings file: the XML of a ConfigFile, kept as 001's CryptXml encrypts it.</summary>
    public class ConfigDocument2 : ConfigFile {
        public ConfigDocument2(string path, OpenMode mode) : base(path, mode) {
        }
        protected override string ReadText(string path) {
            return CryptXml.Decrypt(File.ReadAllBytes(path));
        }
        protected override void WriteText(string path, string xml) {
            File.WriteAllBytes(path, CryptXml.Encrypt(xml));
        }
    }

    /// <summary>The header of a settings file (001's FileHeader): application, document type, format version, culture.</summary>
    public class ConfigDocument {
        readonly FileHeader header = new FileHeader();
        public string Application {
            get { return header.ProgramId; }
            set { header.ProgramId = value; }
        }
        public string DocumentType {
            get { return header.Title; }
            set { header.Title = value; }
        }
        public string FormatVersion {
            get { return header.Version; }
            set { header.Version = value; }
        }
        public string CultureId {
            get { return header.Culture; }
        }
        public bool Read(IConfigReader reader) {
            return header.Read((IXmlDataReader)reader);
        }
        public bool Write(IConfigWriter writer) {
            return header.Write((IXmlDataWriter)writer);
        }
        /// <summary>The file was written by this application as this document type.</summary>
        public bool Matches(string application, string documentType) {
            return header.IsFor(application, documentType);
        }
        public static string GetCultureName(string cultureId) {
            return FileHeader.GetCultureName(cultureId);
        }
    }
}
