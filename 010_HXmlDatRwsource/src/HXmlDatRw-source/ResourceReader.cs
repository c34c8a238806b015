using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace App
{
  internal sealed class ResourceReader
  {
    internal static readonly byte[] resourceBytes;
    internal readonly int baseOffset;

    static ResourceReader()
    {
      if (ResourceReader.resourceBytes == null)
      {
        string name = "SFhtbERhdFJ3JQ==";
        byte[] nameBytes = Convert.FromBase64String(name);
        name = Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
        Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(name);
        ResourceReader.resourceBytes = App.Testing.ResourceDecoder.ReadEncodedResourceSafe(97L, stream);
      }
    }

    internal static int ReadInt32(int offset)
    {
      return BitConverter.ToInt32(ResourceReader.resourceBytes, offset);
    }

    internal static long ReadInt64(int offset)
    {
      return BitConverter.ToInt64(ResourceReader.resourceBytes, offset);
    }

    internal static float ReadSingle(int offset)
    {
      return BitConverter.ToSingle(ResourceReader.resourceBytes, offset);
    }

    internal static double ReadDouble(int offset)
    {
      return BitConverter.ToDouble(ResourceReader.resourceBytes, offset);
    }

    internal static void CopyEmbeddedBytes(Array destination, int offset)
    {
      int count = 0;
      if ((ResourceReader.resourceBytes[offset] & 128) == 0)
      {
        count = ResourceReader.resourceBytes[offset];
        ++offset;
      }
      else if ((ResourceReader.resourceBytes[offset] & 64) == 0)
      {
        count = (ResourceReader.resourceBytes[offset] & -129) << 8;
        count |= ResourceReader.resourceBytes[offset + 1];
        offset += 2;
      }
      else
      {
        count = (ResourceReader.resourceBytes[offset] & -193) << 24;
        count |= ResourceReader.resourceBytes[offset + 1] << 16;
        count |= ResourceReader.resourceBytes[offset + 2] << 8;
        count |= ResourceReader.resourceBytes[offset + 3];
        offset += 4;
      }
      if (count < 1)
        return;
      Buffer.BlockCopy(ResourceReader.resourceBytes, offset, destination, 0, count);
    }
  }
}
