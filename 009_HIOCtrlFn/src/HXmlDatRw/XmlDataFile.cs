using System;
using System.Globalization;
using System.IO;
using System.Xml;

namespace HXmlDatRw
{
	/// <summary>
	/// Writes the values of an XML data file: a root element holding one element per key.
	/// </summary>
	public interface IXmlDataWriter
	{
		void CreateRoot(string name);
		void Write(string key, string value);
	}

	/// <summary>
	/// An XML data file of keyed values on 010's XmlConfigFile: one element per key below the root; a missing file or key
	/// reads as the default; each write is saved.
	/// </summary>
	public sealed class XmlDataFile : App.XmlConfigFile, IXmlDataWriter
	{
		public XmlDataFile(string path)
		{
			FilePath = path;
			NamespaceUri = string.Empty;
			Document = new XmlDocument();
			if (File.Exists(path))
			{
				Document.Load(path);
				NamespaceUri = Document.DocumentElement.Name;
			}
		}

		public T Read<T>(string key, T defaultValue)
		{
			XmlNode node = NamespaceUri.Length == 0 ? null : Document.SelectSingleNode(ApplyNamespacePrefix(key));
			if (node == null)
			{
				return defaultValue;
			}
			return (T)Convert.ChangeType(node.InnerText, typeof(T), CultureInfo.CurrentCulture);
		}

		public void CreateRoot(string name)
		{
			CreateDocument(name);
			Save();
		}

		public void Write(string key, string value)
		{
			ReplaceMatches(ApplyNamespacePrefix(key), value);
			Save();
		}
	}
}
