namespace App
{
	/// <summary>The grid step's enabling choice and threshold, which it hands to its run state (SaveContext).</summary>
	public sealed partial class GridControl
	{
		readonly Option<Choice> enabledChoice = new Option<Choice>("IsEnabled");
		readonly Option<Quantity> threshold = new Option<Quantity>("Threshold");

		public new Choice IsEnabled { get { return enabledChoice.Value; } set { enabledChoice.Value = value; } }
		public Quantity Threshold { get { return threshold.Value; } set { threshold.Value = value; } }

		public sealed partial class SaveContext
		{
			/// <summary>The run's session: the origin its states start from (set from InitialOrigin).</summary>
			public RunSession Session = new RunSession();
		}

		/// <summary>The session of a grid run (its other members are read by DecoderState).</summary>
		public sealed partial class RunSession
		{
			public Quantity Origin;
		}
	}
}
