using System.IO;
using System.Xml;

namespace App
{
  public sealed class XmlFormatter
  {
    public static string ToXmlString(string value)
    {
      return XmlFormatter.ToXmlString(StringResources.ReadString(1292), value);
    }

    public static string ToXmlString(string elementName, string value)
    {
      XmlDocument document = new XmlDocument();
      XmlElement element = document.CreateElement(elementName);
      element.InnerText = value;
      document.AppendChild(element);
      StringWriter stringWriter = new StringWriter();
      XmlTextWriter w = new XmlTextWriter(stringWriter);
      w.Formatting = (Formatting) ResourceReader.ReadInt32(744);
      w.Indentation = ResourceReader.ReadInt32(748);
      document.WriteTo(w);
      return stringWriter.ToString();
    }
  }
}
