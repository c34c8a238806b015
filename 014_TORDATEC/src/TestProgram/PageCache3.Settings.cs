namespace App
{
	/// <summary>The settings that the step's form (PreviewForm) edits, and whether the step asks for a confirmation when it ends.</summary>
	public sealed partial class PageCache3
	{
		readonly Option<bool> option1 = new Option<bool>("Option1");
		readonly Option<bool> option2 = new Option<bool>("Option2");
		readonly Option<bool> option3 = new Option<bool>("Option3");
		readonly Option<bool> option4 = new Option<bool>("Option4");
		readonly Option<bool> option5 = new Option<bool>("Option5");
		readonly Option<BindingMode> setting1 = new Option<BindingMode>("Setting1");
		readonly Option<FrameSpec> setting2 = new Option<FrameSpec>("Setting2");
		readonly Option<BindingMode> setting4 = new Option<BindingMode>("Setting4");
		readonly Option<BindingMode> setting5 = new Option<BindingMode>("Setting5");
		readonly Option<bool> confirmFlag = new Option<bool>("ConfirmFlag");

		public bool Option1 { get { return option1.Value; } set { option1.Value = value; } }
		public bool Option2 { get { return option2.Value; } set { option2.Value = value; } }
		public bool Option3 { get { return option3.Value; } set { option3.Value = value; } }
		public bool Option4 { get { return option4.Value; } set { option4.Value = value; } }
		public bool Option5 { get { return option5.Value; } set { option5.Value = value; } }
		public BindingMode Setting1 { get { return setting1.Value; } set { setting1.Value = value; } }
		public FrameSpec Setting2 { get { return setting2.Value; } set { setting2.Value = value; } }
		public BindingMode Setting4 { get { return setting4.Value; } set { setting4.Value = value; } }
		public BindingMode Setting5 { get { return setting5.Value; } set { setting5.Value = value; } }
		public bool ConfirmFlag { get { return confirmFlag.Value; } set { confirmFlag.Value = value; } }
	}
}
