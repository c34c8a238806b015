using System;
using System.Text;

namespace DataLogger
{
	/// <summary>
	/// Access to the static string block of the logger.
	/// </summary>
	internal static class Strings
	{
		internal static readonly byte[] Data;

		static Strings()
		{
			if (Data == null)
			{
				var rawData = Convert.FromBase64String("RGF0YUxvZ2dlciQ=");
				var name = Encoding.UTF8.GetString(rawData, 0, rawData.Length);
				var res = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(name);
				Data = App.Testing.ResourceDecoder.ReadEncodedResourceSafe(97L, res);
			}
		}

		internal static string Get(int index)
		{
			int size = 0;
			if ((Data[index] & 0x80) == 0)
			{
				size = Data[index];
				index++;
			}
			else if ((Data[index] & 0x40) == 0)
			{
				size = ((Data[index] & ~0x80) << 8) | Data[index + 1];
				index += 2;
			}
			else
			{
				size = ((Data[index] & ~0xC0) << 24) | (Data[index + 1] << 16) | (Data[index + 2] << 8) | Data[index + 3];
				index += 4;
			}
			if (size < 1)
			{
				return string.Empty;
			}
			return string.Intern(Encoding.Unicode.GetString(Data, index, size));
		}
	}
}
