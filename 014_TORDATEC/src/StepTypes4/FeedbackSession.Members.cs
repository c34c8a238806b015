namespace App
{
	/// <summary>The readings of the user driver that the steps take: the transfer position, the level and the levels per
	/// channel, the current value and the choice; held as the driver last gave them.</summary>
	internal sealed partial class FeedbackSession
	{
		public BindingMode Position { get; set; }
		public Quantity Level { get; set; }
		public Quantity[] ChannelLevels { get; set; } = new Quantity[AppHost.Instance.Hardware.Feedback.FirstValues.Length];
		public Quantity CurrentValue { get; set; }
		public Choice c837bc077bafd5ea34a660b501fa060ea { get; set; }
	}
}
