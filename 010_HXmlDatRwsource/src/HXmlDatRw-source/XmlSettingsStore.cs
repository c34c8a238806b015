using System;
using System.IO;
using System.Xml;

namespace App
{
  public class XmlSettingsStore : XmlConfigFile
  {
    private bool throwExceptions;

    public XmlSettingsStore(string path)
      : base()
    {
      try
      {
        this.throwExceptions = ResourceReader.ReadInt32(720) != 0;
        this.AutoSave = ResourceReader.ReadInt32(724) != 0;
        this.IsDirty = ResourceReader.ReadInt32(728) != 0;
        this.FilePath = path;
        this.Document = new XmlDocument();
        this.Document.XmlResolver = null;
        this.Document.Load(this.FilePath);
        this.IsSaved = ResourceReader.ReadInt32(732) != 0;
        this.NamespaceUri = this.Document.DocumentElement.NamespaceURI;
      }
      catch (FileNotFoundException)
      {
        this.IsSaved = ResourceReader.ReadInt32(736) != 0;
        this.NamespaceUri = Path.GetFileNameWithoutExtension(path);
      }
      catch (Exception)
      {
      }
      finally
      {
        this.FileCreated = ResourceReader.ReadInt32(740) != 0;
      }
    }

    public bool ThrowExceptions
    {
      get
      {
        return this.throwExceptions;
      }
      set
      {
        this.throwExceptions = value;
      }
    }

    public T GetElementValueOrDefault<T>(string name, T defaultValue)
    {
      T obj = defaultValue;
      this.IsDirty = ResourceReader.ReadInt32(680) != 0;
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
            this.IsDirty = ResourceReader.ReadInt32(684) != 0;
          }
        }
      }
      catch (Exception ex)
      {
        if (this.throwExceptions)
          throw new Exception(StringResources.ReadString(1255) + str + StringResources.ReadString(978) + ex.Message, ex);
      }
      return obj;
    }

    public T GetAttributeValueOrDefault<T>(string name, string attributeName, T defaultValue)
    {
      T obj = defaultValue;
      this.IsDirty = ResourceReader.ReadInt32(688) != 0;
      string str = this.ApplyNamespacePrefix(name);
      try
      {
        XmlNode element = this.Document.SelectSingleNode(str);
        if (element != null)
        {
          XmlAttributeCollection attributes = element.Attributes;
          XmlNode namedItem = attributes.GetNamedItem(attributeName);
          if (namedItem != null)
          {
            obj = XmlValueConverter.ConvertValue<T>(namedItem.InnerText, defaultValue);
            this.IsDirty = ResourceReader.ReadInt32(692) != 0;
          }
        }
      }
      catch (Exception ex)
      {
        if (this.throwExceptions)
          throw new Exception(str + StringResources.ReadString(1178) + attributeName + StringResources.ReadString(1217) + ex.Message, ex);
      }
      return obj;
    }
  }
}
