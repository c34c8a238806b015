using System;
using System.Text;

namespace DataLogger
{
	/// <summary>
	/// Access to the static number block of the logger.
	/// </summary>
	internal static class Numbers
	{
		internal static readonly byte[] Data;

		static Numbers()
		{
			if (Data == null)
			{
				var rawData = Convert.FromBase64String("RGF0YUxvZ2dlciU=");
				var name = Encoding.UTF8.GetString(rawData, 0, rawData.Length);
				var res = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(name);
				Data = App.Testing.ResourceDecoder.ReadEncodedResourceSafe(97L, res);
			}
		}

		internal static int GetInt32(int index)
		{
			return BitConverter.ToInt32(Data, index);
		}

		internal static float GetSingle(int index)
		{
			return BitConverter.ToSingle(Data, index);
		}

		internal static double GetDouble(int index)
		{
			return BitConverter.ToDouble(Data, index);
		}
	}
}
