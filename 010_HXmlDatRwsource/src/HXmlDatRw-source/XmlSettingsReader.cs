using System;
using System.IO;
using System.Xml;

namespace App
{
  public class XmlSettingsReader : XmlConfigFile
  {
    public XmlSettingsReader(string path)
      : base()
    {
      try
      {
        this.AutoSave = ResourceReader.ReadInt32(668) != 0;
        this.IsDirty = ResourceReader.ReadInt32(672) != 0;
        this.FilePath = path;
        this.NamespaceUri = string.Empty;
        this.Document = new XmlDocument();
        this.Document.XmlResolver = null;
        this.IsSaved = new FileInfo(this.FilePath).Exists;
        if (!this.IsSaved)
          return;
        this.Document.Load(this.FilePath);
        this.NamespaceUri = this.Document.DocumentElement.NamespaceURI;
      }
      catch (XmlException ex)
      {
        throw new Exception(StringResources.ReadString(1056) + path + StringResources.ReadString(978) + ex.Message, ex);
      }
      catch (Exception ex)
      {
        throw new Exception(StringResources.ReadString(1224) + path + StringResources.ReadString(978) + ex.Message, ex);
      }
      finally
      {
        this.FileCreated = ResourceReader.ReadInt32(676) != 0;
      }
    }

    public T GetElementValue<T>(string name)
    {
      T obj = default (T);
      this.IsDirty = ResourceReader.ReadInt32(588) != 0;
      string str = this.ApplyNamespacePrefix(name);
      try
      {
        string xml = this.Document.SelectSingleNode(str).InnerText;
        obj = XmlValueConverter.ConvertValue<T>(xml, obj);
        this.IsDirty = ResourceReader.ReadInt32(592) != 0;
      }
      catch (XmlException ex)
      {
        throw new XmlException(StringResources.ReadString(1056) + this.FilePath + StringResources.ReadString(1097) + str, ex);
      }
      catch (NullReferenceException ex)
      {
        throw new NullReferenceException(StringResources.ReadString(1108) + str, ex);
      }
      catch (Exception ex)
      {
        throw new Exception(StringResources.ReadString(1145) + str + StringResources.ReadString(978) + ex.Message, ex);
      }
      return obj;
    }

    public T GetAttributeValue<T>(string name, string attributeName)
    {
      T obj = default (T);
      this.IsDirty = ResourceReader.ReadInt32(596) != 0;
      string str = this.ApplyNamespacePrefix(name);
      try
      {
        XmlNode element = this.Document.SelectSingleNode(str);
        XmlAttributeCollection attributes = element.Attributes;
        XmlNode namedItem = attributes.GetNamedItem(attributeName);
        string xml = namedItem.InnerText;
        obj = XmlValueConverter.ConvertValue<T>(xml, obj);
        this.IsDirty = ResourceReader.ReadInt32(600) != 0;
      }
      catch (XmlException ex)
      {
        throw new XmlException(StringResources.ReadString(1056) + this.FilePath + StringResources.ReadString(1097) + str + StringResources.ReadString(1178) + attributeName + StringResources.ReadString(512), ex);
      }
      catch (NullReferenceException ex)
      {
        throw new NullReferenceException(StringResources.ReadString(1183) + attributeName + StringResources.ReadString(1204) + str, ex);
      }
      catch (Exception ex)
      {
        throw new Exception(StringResources.ReadString(1145) + str + StringResources.ReadString(1178) + attributeName + StringResources.ReadString(1217), ex);
      }
      return obj;
    }

    public T GetElementValueOrDefault<T>(string name, T defaultValue)
    {
      T obj = defaultValue;
      this.IsDirty = ResourceReader.ReadInt32(660) != 0;
      string str = this.ApplyNamespacePrefix(name);
      try
      {
        XmlNode node = this.Document.SelectSingleNode(str);
        if (node != null)
        {
          string xml = node.InnerText;
          if (xml != null)
          {
            obj = XmlValueConverter.ConvertValue<T>(xml, defaultValue);
            this.IsDirty = ResourceReader.ReadInt32(664) != 0;
          }
        }
      }
      catch (Exception)
      {
      }
      return obj;
    }
  }
}
