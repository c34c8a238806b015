namespace App.Testing {
	using System;
	using System.Globalization;
	using System.IO;
	using System.Xml;

	/// <summary>A value that is read from (Matches) and written to (Contains) a test-plan file under a key prefix.</summary>
	public interface IReadableSource {
		string Name { get; }
		bool Matches(IEntryReader reader, string prefix);
		bool Contains(IEntryReader reader, string prefix);
	}

	/// <summary>Checks the entries of an object in a test-plan file after they were read.</summary>
	public interface IEntryValidator {
		bool Validate(IEntryReader reader, string prefix);
	}

	/// <summary>Write side of a test-plan file.</summary>
	public interface IEntryWriter {
		bool Exists { get; }
		void Create(string rootName);
		string ReadSetting(string name);
		void WriteSetting(string name, string value);
		void Write(string key, string value);
		void WriteEntry(string key, string value);
		void SetPropertyValue(string key, string value);
		int Count(string key);
		void Save();
	}

	/// <summary>Result of a test-step.</summary>
	public enum PageEntry {
		None = 0,
		Passed = 1,
		Failed = 2,
	}

	/// <summary>A test-plan file: an XML document whose entries are addressed by keys such as "TestStep[2]/Setting/Limit".</summary>
	public class IEntryReader : IEntryWriter {
		private string filePath;
		private XmlDocument document;

		public IEntryReader(string path) {
			filePath = path;
			document = new XmlDocument();
			if (File.Exists(path)) {
				document.Load(path);
			}
		}

		/// <summary>Gets indicator that the file exists on disc.</summary>
		public bool Exists {
			get { return File.Exists(filePath); }
		}

		/// <summary>Starts the document again with an empty root element; processing instructions are kept.</summary>
		public void Create(string rootName) {
			if (document.DocumentElement != null) {
				document.RemoveChild(document.DocumentElement);
			}
			if (document.FirstChild == null || document.FirstChild.NodeType != XmlNodeType.XmlDeclaration) {
				document.PrependChild(document.CreateXmlDeclaration("1.0", "utf-8", null));
			}
			document.AppendChild(document.CreateElement(rootName));
		}

		/// <summary>Reads a processing instruction: its href pseudo-attribute if it has one, else its data.</summary>
		public string ReadSetting(string name) {
			foreach (XmlNode node in document.ChildNodes) {
				if (node.NodeType == XmlNodeType.ProcessingInstruction && node.Name == name) {
					string data = ((XmlProcessingInstruction)node).Data;
					int start = data.IndexOf("href=\"");
					if (start < 0) {
						return data;
					}
					start += 6;
					int end = data.IndexOf('"', start);
					return end < 0 ? data.Substring(start) : data.Substring(start, end - start);
				}
			}
			return string.Empty;
		}

		/// <summary>Writes a processing instruction in front of the root element.</summary>
		public void WriteSetting(string name, string value) {
			foreach (XmlNode node in document.ChildNodes) {
				if (node.NodeType == XmlNodeType.ProcessingInstruction && node.Name == name) {
					document.RemoveChild(node);
					break;
				}
			}
			XmlProcessingInstruction instruction = document.CreateProcessingInstruction(name, value);
			if (document.DocumentElement != null) {
				document.InsertBefore(instruction, document.DocumentElement);
			} else {
				document.AppendChild(instruction);
			}
		}

		/// <summary>Writes the text of an entry, creating the elements of its key that are missing.</summary>
		public void Write(string key, string value) {
			XmlNode node = document.DocumentElement;
			foreach (string segment in key.Split(new char[] {'/'}, StringSplitOptions.RemoveEmptyEntries)) {
				string name = segment;
				int position = 1;
				int bracket = segment.IndexOf('[');
				if (bracket > 0) {
					name = segment.Substring(0, bracket);
					position = int.Parse(segment.Substring(bracket + 1, segment.Length - bracket - 2), CultureInfo.InvariantCulture);
				}
				XmlNodeList found = node.SelectNodes(name);
				for (int count = found.Count; count < position; count++) {
					node.AppendChild(document.CreateElement(name));
				}
				node = node.SelectNodes(name)[position - 1];
			}
			node.InnerText = value;
		}

		public void WriteEntry(string key, string value) {
			Write(key, value);
		}

		public void SetPropertyValue(string key, string value) {
			Write(key, value);
		}

		/// <summary>Gets the number of elements that a key names.</summary>
		public int Count(string key) {
			return document.DocumentElement == null ? 0 : document.DocumentElement.SelectNodes(key.TrimEnd('/')).Count;
		}

		public void Save() {
			document.Save(filePath);
		}

		/// <summary>Reads an entry, converted in the current culture; throws if it is missing.</summary>
		public T Read<T>(string key) {
			XmlNode node = Find(key);
			if (node == null) {
				throw new ArgumentException("Entry not found: " + key);
			}
			return Convert<T>(node.InnerText);
		}

		/// <summary>Reads an entry, or gives the default value if it is missing.</summary>
		public T ReadOrDefault<T>(string key, T defaultValue) {
			XmlNode node = Find(key);
			return node == null ? defaultValue : Convert<T>(node.InnerText);
		}

		public T GetValue<T>(string key) {
			return Read<T>(key);
		}

		public T ReadEntry<T>(string key) {
			return Read<T>(key);
		}

		public T ReadEntry<T>(string key, T defaultValue) {
			return ReadOrDefault<T>(key, defaultValue);
		}

		public T GetPropertyValue<T>(string key) {
			return Read<T>(key);
		}

		public T GetPropertyValue<T>(string key, T defaultValue) {
			return ReadOrDefault<T>(key, defaultValue);
		}

		private XmlNode Find(string key) {
			return document.DocumentElement == null ? null : document.DocumentElement.SelectSingleNode(key);
		}

		private static T Convert<T>(string text) {
			if (typeof(T).IsEnum) {
				return (T)Enum.Parse(typeof(T), text);
			}
			return (T)System.Convert.ChangeType(text, typeof(T), CultureInfo.CurrentCulture);
		}
	}

	/// <summary>Header of a test-plan file: part code, category, layout version, culture and write time.</summary>
	public sealed class TestFileHeader {
		private string partCode = string.Empty;
		private string category = string.Empty;
		private string layoutVersion = string.Empty;
		private int culture = CultureInfo.InvariantCulture.LCID;
		private DateTime lastWritten;
		private bool keepTimestamp;

		public string LayoutVersion {
			get { return layoutVersion; }
		}

		/// <summary>Gets the LCID of the culture the file was written in.</summary>
		public int Culture {
			get { return culture; }
		}

		public DateTime LastWritten {
			get { return lastWritten; }
			set { lastWritten = value; }
		}

		public bool KeepTimestamp {
			get { return keepTimestamp; }
			set { keepTimestamp = value; }
		}

		/// <summary>Reads the header; its entries are culture-invariant.</summary>
		public void Read(IEntryReader reader) {
			partCode = reader.ReadOrDefault<string>("Header/PartCode", string.Empty);
			category = reader.ReadOrDefault<string>("Header/Category", string.Empty);
			layoutVersion = reader.ReadOrDefault<string>("Header/Version", string.Empty);
			culture = int.Parse(reader.ReadOrDefault<string>("Header/Culture", culture.ToString(CultureInfo.InvariantCulture)), CultureInfo.InvariantCulture);
			string written = reader.ReadOrDefault<string>("Header/LastWritten", string.Empty);
			lastWritten = written.Length > 0 ? DateTime.Parse(written, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind) : DateTime.MinValue;
		}

		/// <summary>Writes the header with the current culture; the timestamp is renewed unless it is kept.</summary>
		public void Write(IEntryReader reader, string part, string category, string version) {
			this.partCode = part;
			this.category = category;
			this.layoutVersion = version;
			this.culture = System.Threading.Thread.CurrentThread.CurrentCulture.LCID;
			if (!keepTimestamp) {
				lastWritten = DateTime.Now;
			}
			IEntryWriter writer = reader;
			writer.Write("Header/PartCode", part);
			writer.Write("Header/Category", category);
			writer.Write("Header/Version", version);
			writer.Write("Header/Culture", culture.ToString(CultureInfo.InvariantCulture));
			writer.Write("Header/LastWritten", lastWritten.ToString("o", CultureInfo.InvariantCulture));
		}

		/// <summary>True if the file was written for the part code and category given.</summary>
		public bool IsCompatible(string part, string category) {
			return partCode == part && this.category == category;
		}

		public static string ToCultureName(int lcid) {
			return new CultureInfo(lcid).Name;
		}
	}

	/// <summary>Builds the keys of test-plan file entries: segments end with '/', indices are one-based.</summary>
	public static class PathHelper {
		public static string Combine(string root, string name) {
			return string.Concat(root, name, "/");
		}

		public static string Combine(string name, int index) {
			return string.Concat(name, "[", index.ToString(CultureInfo.InvariantCulture), "]/");
		}

		public static string Combine(string root, string name, int index) {
			return string.Concat(root, Combine(name, index));
		}

		public static string Combine(string root, string name, string path) {
			return string.Concat(root, name, "/", path, "/");
		}

		public static string WithPage(string path, int page) {
			return string.Concat(path, "[", page.ToString(CultureInfo.InvariantCulture), "]");
		}

		public static string IndexedKey(string root, string name, int index) {
			return string.Concat(root, name, "[", index.ToString(CultureInfo.InvariantCulture), "]");
		}
	}

	/// <summary>Turns a value into the text of a file entry, in the current culture.</summary>
	public static class ValueBox {
		public static string Box<T>(T value) {
			IFormattable formattable = value as IFormattable;
			return formattable != null ? formattable.ToString(null, CultureInfo.CurrentCulture) : System.Convert.ToString(value);
		}

		/// <summary>A floating-point value with a fixed number of decimal places; other values as they are.</summary>
		public static string Box<T>(T value, int digits) {
			if (value is float || value is double || value is decimal) {
				return ((IFormattable)value).ToString("F" + digits.ToString(CultureInfo.InvariantCulture), CultureInfo.CurrentCulture);
			}
			return Box<T>(value);
		}

		public static string Wrap<T>(T value) {
			return Box<T>(value);
		}

		public static string Wrap<T>(T value, int width) {
			return Box<T>(value, width);
		}

		public static string Format<T>(T value) {
			return Box<T>(value);
		}

		public static string Format<T>(T value, int index) {
			return Box<T>(value, index);
		}
	}
}
