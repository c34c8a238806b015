namespace App
{
	/// <summary>The device channel step's switches that its panel edits, and the start values its run snapshot takes.</summary>
	public sealed partial class DeviceChannel
	{
		readonly Option<bool> option1Enabled = new Option<bool>("Option1Enabled");
		readonly Option<bool> option2Enabled = new Option<bool>("Option2Enabled");
		readonly Option<bool> option4Enabled = new Option<bool>("Option4Enabled");
		readonly Option<bool> option5Enabled = new Option<bool>("Option5Enabled");
		readonly Option<Quantity> initialValue = new Option<Quantity>("InitialValue");
		readonly Option<Quantity> lowLimit = new Option<Quantity>("LowLimit");
		readonly Option<Choice> lowLimitChoice = new Option<Choice>("LowLimitChoice");

		public bool Option1Enabled { get { return option1Enabled.Value; } set { option1Enabled.Value = value; } }
		public bool Option2Enabled { get { return option2Enabled.Value; } set { option2Enabled.Value = value; } }
		public bool Option4Enabled { get { return option4Enabled.Value; } set { option4Enabled.Value = value; } }
		public bool Option5Enabled { get { return option5Enabled.Value; } set { option5Enabled.Value = value; } }
		public Quantity InitialValue { get { return initialValue.Value; } set { initialValue.Value = value; } }
		public Quantity LowLimit { get { return lowLimit.Value; } set { lowLimit.Value = value; } }
		public Choice LowLimitChoice { get { return lowLimitChoice.Value; } set { lowLimitChoice.Value = value; } }
		/// <summary>The name the step's result is reported under: its title.</summary>
		public string OutputTarget { get { return Title; } }
	}
}
