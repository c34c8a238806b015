namespace App
{
	/// <summary>The grid step's enabling choice and threshold, which it hands to its run state (SaveContext).</summary>
	public sealed partial class GridControl
	{
		readonly Option<Choice> enabledChoice = new Option<Choice>("IsEnabled");
		readonly Option<Quantity> threshold = new Option<Quantity>("Threshold");

		public new Choice IsEnabled { get { return enabledChoice.Value; } set { enabledChoice.Value = value; } }
		public Quantity Threshold { get { return threshold.Value; } set { threshold.Value = value; } }
	}
}
