namespace App
{
	public partial class SessionState4
	{
		/// <summary>
		/// ParseState の各ステートが共有するデータ
		/// </summary>
		public sealed class SessionData
		{
			public MessageHandler MessageCallback;
			public RefreshHandler RefreshCallback;
			public bool IsFinished;
			public UserSettings Layout;
			public AxisKind Status;
			public DataBinding DefaultId;
			public DataBinding MinId;
			public DataBinding MaxId;
			public Choice Choice;
			public Choice Title;
			public Choice Tooltip;
			public string Summary;
			public Quantity Header;
			public Quantity Caption;
			public uint Version;
			public bool[] Flags;
			public ContentPage.MessageKind Mode;
			public ContentPage.MessageKind[] Modes;
		}

		public delegate void MessageHandler(string Data);
		public delegate void RefreshHandler();
	}
}
