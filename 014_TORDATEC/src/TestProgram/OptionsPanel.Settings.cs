namespace App
{
	/// <summary>The view options that the step's photo form (PhotoViewForm) reads and sets: what it overlays and its three limits.</summary>
	public sealed partial class OptionsPanel
	{
		readonly Option<bool> showOverlay = new Option<bool>("ShowOverlay");
		readonly Option<bool> showScale = new Option<bool>("ShowScale");
		readonly Option<bool> showFrame = new Option<bool>("ShowFrame");
		readonly Option<bool> showLimits = new Option<bool>("ShowLimits");
		readonly Option<bool> showHistory = new Option<bool>("ShowHistory");
		readonly Option<FrameSpec> frame = new Option<FrameSpec>("Frame");
		readonly Option<BindingMode> limit1 = new Option<BindingMode>("Limit1");
		readonly Option<BindingMode> limit2 = new Option<BindingMode>("Limit2");
		readonly Option<BindingMode> limit3 = new Option<BindingMode>("Limit3");

		public bool GetShowOverlay() { return showOverlay.Value; }
		public bool GetShowFrame() { return showFrame.Value; }
		public bool GetShowLimits() { return showLimits.Value; }
		public bool GetShowHistory() { return showHistory.Value; }
		public BindingMode GetLimit1() { return limit1.Value; }
		public BindingMode GetLimit2() { return limit2.Value; }
		public BindingMode GetLimit3() { return limit3.Value; }
		public void SetShowOverlay(bool value) { showOverlay.Value = value; }
		public void SetShowScale(bool value) { showScale.Value = value; }
		public void SetShowFrame(bool value) { showFrame.Value = value; }
		public void SetShowLimits(bool value) { showLimits.Value = value; }
		public void SetShowHistory(bool value) { showHistory.Value = value; }
		public void SetFrame(FrameSpec value) { frame.Value = value; }
		public void SetLimit1(BindingMode value) { limit1.Value = value; }
		public void SetLimit2(BindingMode value) { limit2.Value = value; }
		public void SetLimit3(BindingMode value) { limit3.Value = value; }
	}
}
