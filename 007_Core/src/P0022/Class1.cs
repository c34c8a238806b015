namespace App
{
	using System;
	using System.IO;

	using System.Security.Cryptography;
	using System.Security.Permissions;
	
	internal sealed class StringTable
	{
		static StringTable()
		{
			if (payload == null)
			{
				string resourceName = "SENyZFBjayQ=";
				byte[] nameBytes = System.Convert.FromBase64String(resourceName);
				resourceName = System.Text.Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
				System.IO.Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
				payload = App.Testing.ResourceDecoder.ReadEncodedResourceSafe(97L, stream);

			} // if (payload == null) block
		} // static StringTable() block
		
		public StringTable()
		{
		}
		
		internal static string GetString(int id)
		{
			int iLen = 0;

			if ((payload[id] & 0x80) == 0)
			{
				iLen = payload[id];
				id += 1;
			}
			else if ((payload[id] & 0x40) == 0)
			{
				iLen = ((payload[id] & ~0x80) << 8);
				iLen |= payload[id + 1];
				id += 2;
			}
			else
			{
				iLen = ((payload[id] & ~0xC0) << 24);
				iLen |= (payload[id + 1]) << 16;
				iLen |= (payload[id + 2]) << 8;
				iLen |= payload[id + 3];
				id += 4;
			}
			
			if (iLen < 1)
				return string.Empty;
			
			string s_ = System.Text.Encoding.Unicode.GetString(payload, id, iLen);
			return string.Intern(s_);
		}		
		
		
		internal static readonly byte[] payload;
	}
}
