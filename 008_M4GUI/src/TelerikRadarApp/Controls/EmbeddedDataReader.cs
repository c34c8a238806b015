using System;
using System.Text;

namespace App.Charting
{
	/// <summary>
	/// Access to the static number block of the charting controls.
	/// </summary>
	internal sealed class EmbeddedDataReader
	{
		internal static readonly byte[] embeddedData;

		static EmbeddedDataReader()
		{
			if (embeddedData == null)
			{
				var rawData = Convert.FromBase64String("SEdDaGFydHMl");
				var name = Encoding.UTF8.GetString(rawData, 0, rawData.Length);
				var res = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(name);
				embeddedData = App.Testing.ResourceDecoder.ReadEncodedResourceSafe(97L, res);
			}
		}

		internal static int ReadInt32(int index)
		{
			return BitConverter.ToInt32(embeddedData, index);
		}

		internal static float ReadSingle(int index)
		{
			return BitConverter.ToSingle(embeddedData, index);
		}

		internal static double ReadDouble(int index)
		{
			return BitConverter.ToDouble(embeddedData, index);
		}
	}

	/// <summary>
	/// Access to the static string block of the charting controls.
	/// </summary>
	internal sealed class EmbeddedStringReader
	{
		internal static readonly byte[] embeddedData;

		static EmbeddedStringReader()
		{
			if (embeddedData == null)
			{
				var rawData = Convert.FromBase64String("SEdDaGFydHMk");
				var name = Encoding.UTF8.GetString(rawData, 0, rawData.Length);
				var res = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(name);
				embeddedData = App.Testing.ResourceDecoder.ReadEncodedResourceSafe(97L, res);
			}
		}

		internal static string ReadString(int index)
		{
			int size = 0;
			if ((embeddedData[index] & 0x80) == 0)
			{
				size = embeddedData[index];
				index++;
			}
			else if ((embeddedData[index] & 0x40) == 0)
			{
				size = ((embeddedData[index] & ~0x80) << 8) | embeddedData[index + 1];
				index += 2;
			}
			else
			{
				size = ((embeddedData[index] & ~0xC0) << 24) | (embeddedData[index + 1] << 16) | (embeddedData[index + 2] << 8) | embeddedData[index + 3];
				index += 4;
			}
			if (size < 1)
			{
				return string.Empty;
			}
			return string.Intern(Encoding.Unicode.GetString(embeddedData, index, size));
		}
	}
}
