namespace App
{
	/// <summary>The settings that the step's forms edit (MainForm16, InspItemForMProbe): options, frame, choices, values, the single-gauge switch, and the nominal and offset that a copy takes over.</summary>
	public sealed partial class Sequence
	{
		readonly Option<bool> option1 = new Option<bool>("Option1");
		readonly Option<bool> option2 = new Option<bool>("Option2");
		readonly Option<bool> option3 = new Option<bool>("Option3");
		readonly Option<bool> option4 = new Option<bool>("Option4");
		readonly Option<bool> option5 = new Option<bool>("Option5");
		readonly Option<FrameSpec> frame = new Option<FrameSpec>("Frame");
		readonly Option<BindingMode> firstChoice = new Option<BindingMode>("FirstChoice");
		readonly Option<BindingMode> secondChoice = new Option<BindingMode>("SecondChoice");
		readonly Option<BindingMode> thirdChoice = new Option<BindingMode>("ThirdChoice");
		readonly Option<double> primaryValue = new Option<double>("PrimaryValue");
		readonly Option<double> secondaryValue = new Option<double>("SecondaryValue");
		readonly Option<bool> singleGauge = new Option<bool>("SingleGauge");
		readonly Option<Quantity> nominal = new Option<Quantity>("Nominal");
		readonly Option<Quantity> offset = new Option<Quantity>("Offset");

		public bool Option1 { get { return option1.Value; } set { option1.Value = value; } }
		public bool Option2 { get { return option2.Value; } set { option2.Value = value; } }
		public bool Option3 { get { return option3.Value; } set { option3.Value = value; } }
		public bool Option4 { get { return option4.Value; } set { option4.Value = value; } }
		public bool Option5 { get { return option5.Value; } set { option5.Value = value; } }
		public FrameSpec Frame { get { return frame.Value; } set { frame.Value = value; } }
		public BindingMode FirstChoice { get { return firstChoice.Value; } set { firstChoice.Value = value; } }
		public BindingMode SecondChoice { get { return secondChoice.Value; } set { secondChoice.Value = value; } }
		public BindingMode ThirdChoice { get { return thirdChoice.Value; } set { thirdChoice.Value = value; } }
		public double PrimaryValue { get { return primaryValue.Value; } set { primaryValue.Value = value; } }
		public double SecondaryValue { get { return secondaryValue.Value; } set { secondaryValue.Value = value; } }
		public bool SingleGauge { get { return singleGauge.Value; } set { singleGauge.Value = value; } }
		public Quantity Nominal { get { return nominal.Value; } set { nominal.Value = value; } }
		public Quantity Offset { get { return offset.Value; } set { offset.Value = value; } }
	}
}
