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
	/// An XML data file of keyed values; a missing file or key reads as the default.
	/// </summary>
	public sealed class XmlDataFile : IXmlDataWriter
	{
		private readonly string path;

		public XmlDataFile(string path)
		{
			this.path = path;
		}

		public T Read<T>(string key, T defaultValue)
		{
			if (!File.Exists(path))
			{
				return defaultValue;
			}
			XmlDocument document = new XmlDocument();
			document.Load(path);
			XmlNode node = document.DocumentElement == null ? null : document.DocumentElement[key];
			if (node == null)
			{
				return defaultValue;
			}
			return (T)Convert.ChangeType(node.InnerText, typeof(T), CultureInfo.CurrentCulture);
		}

		public void CreateRoot(string name)
		{
			XmlDocument document = new XmlDocument();
			document.AppendChild(document.CreateXmlDeclaration("1.0", "utf-8", null));
			document.AppendChild(document.CreateElement(name));
			document.Save(path);
		}

		public void Write(string key, string value)
		{
			XmlDocument document = new XmlDocument();
			document.Load(path);
			XmlElement node = document.DocumentElement[key];
			if (node == null)
			{
				node = (XmlElement)document.DocumentElement.AppendChild(document.CreateElement(key));
			}
			node.InnerText = value;
			document.Save(path);
		}
	}
}
