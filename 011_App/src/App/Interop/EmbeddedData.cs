using System;
using System.Text;

namespace App.Interop
{
	/// <summary>
	/// Access to the static number block of the comms channels.
	/// </summary>
	internal sealed class EmbeddedData
	{
		internal static readonly byte[] Data;

		static EmbeddedData()
		{
			if (Data == null)
			{
				var rawData = Convert.FromBase64String("SEludHJvcCU=");
				var name = Encoding.UTF8.GetString(rawData, 0, rawData.Length);
				var res = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(name);
				Data = App.Testing.ResourceDecoder.ReadEncodedResourceSafe(97L, res);
			}
		}

		internal static int ReadInt32(int index)
		{
			return BitConverter.ToInt32(Data, index);
		}
	}
}
