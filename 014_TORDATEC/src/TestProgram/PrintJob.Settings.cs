namespace App
{
	/// <summary>The settings that the print step's form (18417.yaz) edits: a time value and two options.</summary>
	public sealed partial class PrintJob
	{
		readonly Option<Quantity> valueSetting = new Option<Quantity>("Value");
		readonly Option<bool> firstOption = new Option<bool>("FirstOption");
		readonly Option<bool> secondOption = new Option<bool>("SecondOption");

		public Quantity Value { get { return valueSetting.Value; } set { valueSetting.Value = value; } }
		public bool FirstOption { get { return firstOption.Value; } set { firstOption.Value = value; } }
		public bool SecondOption { get { return secondOption.Value; } set { secondOption.Value = value; } }
	}
}
