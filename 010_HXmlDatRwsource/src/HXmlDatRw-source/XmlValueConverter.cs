using System;

namespace App
{
  public sealed class XmlValueConverter
  {
    // The text of an element or attribute as T, in the current culture; an empty text gives the default value.
    public static T ConvertValue<T>(string xml, T defaultValue)
    {
      if (typeof (T) == typeof (string))
        return (T) (object) xml;
      if (xml.Length == 0)
        return defaultValue;
      if (typeof (T).IsEnum)
        return (T) Enum.Parse(typeof (T), xml);
      return (T) Convert.ChangeType(xml, typeof (T));
    }
  }
}
