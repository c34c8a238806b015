namespace App
{
	/// <summary>The grid step's switches that its panel (Cscape) edits, and its end for the result export.</summary>
	public sealed partial class GridControl
	{
		readonly Option<bool> valueEnabled = new Option<bool>("ValueEnabled");
		readonly Option<bool> optionEnabled = new Option<bool>("OptionEnabled");
		readonly Option<bool> frameEnabled = new Option<bool>("FrameEnabled");

		public bool ValueEnabled { get { return valueEnabled.Value; } set { valueEnabled.Value = value; } }
		public bool OptionEnabled { get { return optionEnabled.Value; } set { optionEnabled.Value = value; } }
		public bool FrameEnabled { get { return frameEnabled.Value; } set { frameEnabled.Value = value; } }
		/// <summary>The step has run and ended with a result (its run flag is down again and its channels' result is resolved: a
		/// passed run reports no kind).</summary>
		public bool IsCompleted { get { return !isLoaded && Handler != Alignment.None; } }
	}
}
