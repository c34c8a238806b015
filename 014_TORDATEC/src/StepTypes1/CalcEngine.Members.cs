namespace App
{
	/// <summary>The calculation step's two switches that its input panel (NewInputInfo1) edits.</summary>
	public sealed partial class CalcEngine : IConfigSource
	{
		readonly Option<bool> firstOption = new Option<bool>("FirstOption");
		readonly Option<bool> secondOption = new Option<bool>("SecondOption");

		public bool FirstOption { get { return firstOption.Value; } set { firstOption.Value = value; } }
		public bool SecondOption { get { return secondOption.Value; } set { secondOption.Value = value; } }
	}
}
