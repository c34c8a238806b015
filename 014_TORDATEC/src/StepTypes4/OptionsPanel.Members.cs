namespace App
{
	/// <summary>The options step's page margin (set with its defaults).</summary>
	public sealed partial class OptionsPanel
	{
		readonly Option<Margin> pageMargin = new Option<Margin>("PageMargin");

		public Margin PageMargin { get { return pageMargin.Value; } set { pageMargin.Value = value; } }
	}
}
