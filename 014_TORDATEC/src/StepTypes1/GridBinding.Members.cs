namespace App
{
	/// <summary>The grid binding step's tolerance and heading that its defaults set and its run takes, the switches
	/// its panel (Set_Test_Prm) edits, and the name its result is stored under.</summary>
	public sealed partial class GridBinding
	{
		readonly Option<Quantity> tolerance = new Option<Quantity>("Tolerance");
		readonly Option<Margin> heading = new Option<Margin>("Heading");
		readonly Option<Choice> selection = new Option<Choice>("Selection");
		readonly Option<bool> isPrimary = new Option<bool>("IsPrimary");
		readonly Option<bool> enable1 = new Option<bool>("Enable1");
		readonly Option<bool> enable4 = new Option<bool>("Enable4");
		readonly Option<bool> enable5 = new Option<bool>("Enable5");

		public Quantity Tolerance { get { return tolerance.Value; } set { tolerance.Value = value; } }
		public Margin Heading { get { return heading.Value; } set { heading.Value = value; } }
		public Choice Selection { get { return selection.Value; } set { selection.Value = value; } }
		/// <summary>The step runs on the shared settings; otherwise its run takes a copy of them.</summary>
		public bool IsPrimary { get { return isPrimary.Value; } set { isPrimary.Value = value; } }
		public bool Enable1 { get { return enable1.Value; } set { enable1.Value = value; } }
		public bool Enable4 { get { return enable4.Value; } set { enable4.Value = value; } }
		public bool Enable5 { get { return enable5.Value; } set { enable5.Value = value; } }
		/// <summary>The name the step's result is stored under: its title.</summary>
		public string ResultData { get { return Title; } }

		public sealed partial class GridState
		{
			/// <summary>The tile graph's answers that the run's states take: its result and its status.</summary>
			public FeedbackCommands.Codes.ResultCode Result;
			public ContentPage.MessageKind TileStatus;
		}
	}
}
