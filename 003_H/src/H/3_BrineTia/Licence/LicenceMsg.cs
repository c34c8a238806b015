/*
 * Fills a message table once, in the static constructor, from stored strings at stored slots.
 * GetMessage shifts a message type's numeric value by a stored offset to get its slot.
 */
namespace Licensing
{
	public static class LicenceMessages
	{
		private static string[] messages;
		static LicenceMessages()
		{
			string[] list = new string[EmbeddedData.ReadInt32(348)];
			list[EmbeddedData.ReadInt32(352)] = EmbeddedStrings.ReadString(641);
			list[EmbeddedData.ReadInt32(356)] = EmbeddedStrings.ReadString(670);
			list[EmbeddedData.ReadInt32(360)] = EmbeddedStrings.ReadString(699);
			list[EmbeddedData.ReadInt32(364)] = EmbeddedStrings.ReadString(726);
			list[EmbeddedData.ReadInt32(368)] = EmbeddedStrings.ReadString(743);
			list[EmbeddedData.ReadInt32(372)] = EmbeddedStrings.ReadString(774);
			list[EmbeddedData.ReadInt32(376)] = EmbeddedStrings.ReadString(809);
			list[EmbeddedData.ReadInt32(380)] = EmbeddedStrings.ReadString(850);
			messages = list;
		}
		public static string GetMessage(Torvomex.Library.LicenceMsgType type)
		{
			// A type whose shifted value falls outside the array throws IndexOutOfRangeException.
			return messages[(int)type - EmbeddedData.ReadInt32(344)];
		}
	}
}
