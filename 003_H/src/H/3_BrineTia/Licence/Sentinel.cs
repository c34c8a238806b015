/*
 * Rebuilds a string from fragments. Decode finds two positions in the input by searching for a
 * marker string and cuts out the key between them. It looks the key up in a name-to-index map
 * shared through CounterRegistry.ErrorCounts, which selects one of nine index tables, or
 * defaultTable when the key is unknown. It then concatenates the fragments that the chosen table's
 * entries point to.
 */
using SKCLNET;

namespace Licensing
{
	internal sealed class StringDecoder
	{
		private string[] fragments;
		private int[] table0;
		private int[] defaultTable;
		private int[] table1;
		private int[] table2;
		private int[] table3;
		private int[] table4;
		private int[] table5;
		private int[] table6;
		private int[] table7;
		private int[] table8;
		public string Decode(string encoded)
		{
			int tableIndex = 0;
			int start = ComponentHolder66.Invoke(encoded, EmbeddedStrings.ReadString(879)) + EmbeddedData.ReadInt32(384);
			int end = ComponentHolder24.Invoke(encoded, EmbeddedStrings.ReadString(879));
			int[] table = (this).defaultTable;
			string result = "";
			string key = ComponentHolder12.Invoke(encoded, start, end - start);
			int index;
			if (key != null)
			{
				// The map is built on the first call and kept in a static slot, so later calls and
				// instances reuse it.
				if (CounterRegistry.ErrorCounts == null)
				{
					System.Collections.Generic.Dictionary<string, int> map = DictionaryFactoryProxy.Call(EmbeddedData.ReadInt32(388));
					ServiceHolder94.Call(map, EmbeddedStrings.ReadString(882), EmbeddedData.ReadInt32(392));
					ServiceHolder94.Call(map, EmbeddedStrings.ReadString(889), EmbeddedData.ReadInt32(396));
					ServiceHolder94.Call(map, EmbeddedStrings.ReadString(896), EmbeddedData.ReadInt32(400));
					ServiceHolder94.Call(map, EmbeddedStrings.ReadString(903), EmbeddedData.ReadInt32(404));
					ServiceHolder94.Call(map, EmbeddedStrings.ReadString(910), EmbeddedData.ReadInt32(408));
					ServiceHolder94.Call(map, EmbeddedStrings.ReadString(917), EmbeddedData.ReadInt32(412));
					ServiceHolder94.Call(map, EmbeddedStrings.ReadString(924), EmbeddedData.ReadInt32(416));
					ServiceHolder94.Call(map, EmbeddedStrings.ReadString(933), EmbeddedData.ReadInt32(420));
					ServiceHolder94.Call(map, EmbeddedStrings.ReadString(940), EmbeddedData.ReadInt32(424));
					CounterRegistry.ErrorCounts = map;
				}
				// An unknown key leaves table as defaultTable. A found index outside 0 to 8 also
				// leaves it, because the switch has no default case.
				if (ServiceHolder106.Call(CounterRegistry.ErrorCounts, key, ref tableIndex))
				{
					switch (tableIndex)
					{
					case 0:
						table = (this).table0;
						break;
					case 1:
						table = (this).table1;
						break;
					case 2:
						table = (this).table2;
						break;
					case 3:
						table = (this).table3;
						break;
					case 4:
						table = (this).table4;
						break;
					case 5:
						table = (this).table5;
						break;
					case 6:
						table = (this).table6;
						break;
					case 7:
						table = (this).table7;
						break;
					case 8:
						table = (this).table8;
						break;
					}
				}
			}
			// The start position and step come from stored values, so only the entries those
			// values reach are used. A null table skips the loop and returns an empty string.
			for (int position = EmbeddedData.ReadInt32(428); table != null && position < table.Length; position += EmbeddedData.ReadInt32(432))
			{
				index = table[position];
				result = ConcatProxy.Call(result, (this).fragments[index]);
			}
			return result;
		}
	}
}
