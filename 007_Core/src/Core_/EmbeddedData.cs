namespace App
{
	using System;
	
	internal sealed class EmbeddedData
	{
		static EmbeddedData()
		{
			if (payload == null)
			{
				string resourceName = "SENyZFBjayU=";
				byte[] nameBytes = System.Convert.FromBase64String(resourceName);
				resourceName = System.Text.Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
				System.IO.Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
				payload = App.Testing.ResourceDecoder.ReadEncodedResourceSafe(97L, stream);
			} // if (payload == null) block

		}

		public EmbeddedData()
		{
		}

		internal static int ReadInt32(int i)
		{
			return BitConverter.ToInt32(payload, i);
		}

		internal static long ReadInt64(int i)
		{
			return BitConverter.ToInt64(payload, i);
		}

		internal static float ReadSingle(int i)
		{
			return BitConverter.ToSingle(payload, i);
		}

		internal static double ReadDouble(int i)
		{
			return BitConverter.ToDouble(payload, i);
		}
		
		internal static void CopyBytes(System.Array target, int index)
		{
			int iLen = 0;

			if ((payload[index] & 0x80) == 0)
			{
				iLen = payload[index];
				index += 1;
			}
			else if ((payload[index] & 0x40) == 0)
			{
				iLen = ((payload[index] & ~0x80) << 8);
				iLen |= payload[index + 1];
				index += 2;
			}
			else
			{
				iLen = ((payload[index] & ~0xC0) << 24);
				iLen |= (payload[index + 1]) << 16;
				iLen |= (payload[index + 2]) << 8;
				iLen |= payload[index + 3];
				index += 4;
			}
			if(iLen <= 0)
				return;
			
			System.Buffer.BlockCopy(payload, index, target, 0, iLen);
		}
		internal static readonly byte[] payload;
		internal readonly int baseOffset;
	}
}
