namespace App
{
	using System.Security.Cryptography;
	using System.Security.Permissions;
	
	
	public static class LicenceMessages
	{
		static LicenceMessages()
		{
			string[] List = new string[EmbeddedData.ReadInt32(464)];
			List[EmbeddedData.ReadInt32(468)] = StringTable.GetString(173);
			List[EmbeddedData.ReadInt32(472)] = StringTable.GetString(182);
			List[EmbeddedData.ReadInt32(476)] = StringTable.GetString(203);
			List[EmbeddedData.ReadInt32(480)] = StringTable.GetString(220);
			
			s_messages = List;
		}
		
		public static string GetMessageText(OptionKind optionKind)
		{
			string work_ = string.Empty;
			int kind = (int)optionKind;
			int index;

			if (kind <= EmbeddedData.ReadInt32(428))
			{
				if (kind != EmbeddedData.ReadInt32(432) && kind == EmbeddedData.ReadInt32(436))
					index = EmbeddedData.ReadInt32(460);
				else
					index = EmbeddedData.ReadInt32(448);
			}
			else if (kind == EmbeddedData.ReadInt32(440))
				index = EmbeddedData.ReadInt32(456);
			else if (kind == EmbeddedData.ReadInt32(444))
				index = EmbeddedData.ReadInt32(452);
			else
				index = EmbeddedData.ReadInt32(448);

			work_ = LicenceMessages.s_messages[index];
			
			return work_;
		}
		
		private static string[] s_messages;
	}
}
