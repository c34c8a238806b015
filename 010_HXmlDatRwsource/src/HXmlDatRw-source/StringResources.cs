using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace App
{
  internal sealed class StringResources
  {
    internal static readonly byte[] resourceBytes;

    static StringResources()
    {
      if (StringResources.resourceBytes == null)
      {
        string name = "SFhtbERhdFJ3JA==";
        byte[] nameBytes = Convert.FromBase64String(name);
        name = Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
        Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(name);
        StringResources.resourceBytes = App.Testing.ResourceDecoder.ReadEncodedResourceSafe(97L, stream);
      }
    }

    internal static string ReadString(int offset)
    {
      int length = 0;
      if ((StringResources.resourceBytes[offset] & 128) == 0)
      {
        length = StringResources.resourceBytes[offset];
        ++offset;
      }
      else if ((StringResources.resourceBytes[offset] & 64) == 0)
      {
        length = (StringResources.resourceBytes[offset] & -129) << 8;
        length |= StringResources.resourceBytes[offset + 1];
        offset += 2;
      }
      else
      {
        length = (StringResources.resourceBytes[offset] & -193) << 24;
        length |= StringResources.resourceBytes[offset + 1] << 16;
        length |= StringResources.resourceBytes[offset + 2] << 8;
        length |= StringResources.resourceBytes[offset + 3];
        offset += 4;
      }
      if (length < 1)
        return string.Empty;
      string str = Encoding.Unicode.GetString(StringResources.resourceBytes, offset, length);
      return string.Intern(str);
    }
  }
}
