using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;

namespace App.Testing
{
internal sealed class StringTable
{
	#region Fields

	internal static readonly byte[] Data;

	#endregion Fields

	#region Constructors

	/// <summary>
	/// Loaded the same way as EmbeddedData.Data, but from a different resource.
	/// </summary>
	static StringTable()
	{
		if (Data == null)
		{
			string s = "SFRlc3RDdHJsJA==";
			byte[] decoded = Convert.FromBase64String(s);
			s = Encoding.UTF8.GetString(decoded, 0, decoded.Length);
			Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(s);
			Data = ResourceDecoder.ReadEncodedResourceSafe(97L, stream);
		}
	}

	public StringTable()
	{
	}

	#endregion Constructors

	#region Methods

	/// <summary>
	/// Uses the same length prefix as EmbeddedData.CopyBlock. The size counts UTF-16 bytes, so a
	/// 10-character string has size 20. Zero gives an empty string, and results are interned so
	/// repeated reads share one instance.
	/// </summary>
	internal static string ReadString(int index)
	{
		int size = 0;
		if ((Data[index] & 0x80) == 0)
		{
			size = Data[index];
			index = index + 1;
		}
		else if ((Data[index] & 0x40) == 0)
		{
			size = (Data[index] & 0x7f) << 8;
			size = size + Data[index + 1];
			index = index + 2;
		}
		else
		{
			size = (Data[index] & 0x3f) << 24;
			size = size + (Data[index + 1] << 16);
			size = size + (Data[index + 2] << 8);
			size = size + Data[index + 3];
			index = index + 4;
		}
		if (size < 1)
			return string.Empty;
		string result = Encoding.Unicode.GetString(Data, index, size);
		return string.Intern(result);
	}

	#endregion Methods
}
}
