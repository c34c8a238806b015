namespace App
{
	/// <summary>The settings that the step's form (MainForm14) edits: frames, modes, quantities, schemes and the switches of its parts.</summary>
	public sealed partial class SignalNode
	{
		readonly Option<FrameSpec> firstFrame = new Option<FrameSpec>("FirstFrame");
		readonly Option<FrameSpec> secondFrame = new Option<FrameSpec>("SecondFrame");
		readonly Option<BindingMode> firstMode = new Option<BindingMode>("FirstMode");
		readonly Option<BindingMode> secondMode = new Option<BindingMode>("SecondMode");
		readonly Option<BindingMode> thirdMode = new Option<BindingMode>("ThirdMode");
		readonly Option<BindingOption> optionSetting = new Option<BindingOption>("Option");
		readonly Option<Quantity> firstQuantity = new Option<Quantity>("FirstQuantity");
		readonly Option<Quantity> secondQuantity = new Option<Quantity>("SecondQuantity");
		readonly Option<ColorScheme> firstScheme = new Option<ColorScheme>("FirstScheme");
		readonly Option<ColorScheme> secondScheme = new Option<ColorScheme>("SecondScheme");
		readonly Option<ColorScheme> thirdScheme = new Option<ColorScheme>("ThirdScheme");
		readonly Option<Choice> choiceValue = new Option<Choice>("ChoiceValue");
		readonly Option<AxisKind> axisValue = new Option<AxisKind>("AxisValue");
		readonly Option<bool> mainEnabled = new Option<bool>("MainEnabled");
		readonly Option<bool> extraEnabled = new Option<bool>("ExtraEnabled");
		readonly Option<bool> storeEnabled = new Option<bool>("StoreEnabled");
		readonly Option<bool> frameEnabled = new Option<bool>("FrameEnabled");
		readonly Option<bool> modeEnabled = new Option<bool>("ModeEnabled");

		public FrameSpec FirstFrame { get { return firstFrame.Value; } set { firstFrame.Value = value; } }
		public FrameSpec SecondFrame { get { return secondFrame.Value; } set { secondFrame.Value = value; } }
		public BindingMode FirstMode { get { return firstMode.Value; } set { firstMode.Value = value; } }
		public BindingMode SecondMode { get { return secondMode.Value; } set { secondMode.Value = value; } }
		public BindingMode ThirdMode { get { return thirdMode.Value; } set { thirdMode.Value = value; } }
		public BindingOption Option { get { return optionSetting.Value; } set { optionSetting.Value = value; } }
		public Quantity FirstQuantity { get { return firstQuantity.Value; } set { firstQuantity.Value = value; } }
		public Quantity SecondQuantity { get { return secondQuantity.Value; } set { secondQuantity.Value = value; } }
		public ColorScheme FirstScheme { get { return firstScheme.Value; } set { firstScheme.Value = value; } }
		public ColorScheme SecondScheme { get { return secondScheme.Value; } set { secondScheme.Value = value; } }
		public ColorScheme ThirdScheme { get { return thirdScheme.Value; } set { thirdScheme.Value = value; } }
		public Choice ChoiceValue { get { return choiceValue.Value; } set { choiceValue.Value = value; } }
		public AxisKind AxisValue { get { return axisValue.Value; } set { axisValue.Value = value; } }
		public bool MainEnabled { get { return mainEnabled.Value; } set { mainEnabled.Value = value; } }
		public bool ExtraEnabled { get { return extraEnabled.Value; } set { extraEnabled.Value = value; } }
		public bool StoreEnabled { get { return storeEnabled.Value; } set { storeEnabled.Value = value; } }
		public bool FrameEnabled { get { return frameEnabled.Value; } set { frameEnabled.Value = value; } }
		public bool ModeEnabled { get { return modeEnabled.Value; } set { modeEnabled.Value = value; } }
	}
}
