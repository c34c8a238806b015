/*
 * Binds one settings key to a value of type T that has a default. Matches reads ItemPrefix plus
 * ItemKey and falls back to DefVal when the key is absent. Contains writes Val through
 * ValueBox.Format, adding ButtonIndex when the entry is marked as a button.
 */
namespace App.Testing
{
	public sealed class ValueBinding<T> : IReadableSource
	{
		private string ItemKey;
		private T DefVal;
		private T Val;
		private bool IsBtn;
		private int Index;

		public ValueBinding(string ThisKey, T ThisDef)
		{
			ItemKey = ThisKey;
			DefVal = ThisDef;
			Val = ThisDef;
		}

		public ValueBinding(string ThisKey, T ThisDef, int ThisIndex)
		{
			ItemKey = ThisKey;
			DefVal = ThisDef;
			Val = ThisDef;
			Index = ThisIndex;
			// Only this constructor sets IsBtn, from embedded data; the two-argument form leaves
			// IsBtn false and Index zero.
			IsBtn = EmbeddedData.ReadInt32(1176) != 0;
		}

		#region IReadableSource Members

		public string Name
		{
			get { return StoragePaths.BackupFolder; }
		}

		public T Value
		{
			get { return Val; }
			set { Val = value; }
		}

		public T DefaultValue
		{
			get { return DefVal; }
		}

		public bool IsButton
		{
			get { return IsBtn; }
			set { IsBtn = value; }
		}

		public int ButtonIndex
		{
			get { return Index; }
			set { Index = value; }
		}

		public bool Matches(IEntryReader InxDoc, string ItemPrefix)
		{
			Val = InxDoc.GetPropertyValue<T>(ItemPrefix + ItemKey, DefVal);

			// The return value is a fixed flag, not whether the key was found.
			return EmbeddedData.ReadInt32(1168) != 0;
		}

		public bool Contains(IEntryReader InxDoc, string ItemPrefix)
		{
			// IsButton can be changed after construction, and this choice is made each time
			// Contains runs.
			if (IsBtn)
			{
				((IEntryWriter)InxDoc).SetPropertyValue(ItemPrefix + ItemKey, ValueBox.Format<T>(Val, Index));
			}
			else
			{
				((IEntryWriter)InxDoc).SetPropertyValue(ItemPrefix + ItemKey, ValueBox.Format<T>(Val));
			}

			return EmbeddedData.ReadInt32(1172) != 0;
		}

		#endregion
	}
}
