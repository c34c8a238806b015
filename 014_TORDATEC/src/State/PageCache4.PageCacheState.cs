namespace App
{
	public partial class PageCache4
	{
		/// <summary>
		/// StateBase の各ステートが共有するデータ
		/// </summary>
		public sealed class PageCacheState
		{
			public MessageHandler MessageCallback;
			public RefreshHandler RefreshCallback;
			public bool IsDirty;
			public UserSettings ViewSettings;
			public AxisKind StartEntry;
			public Quantity DefaultLink;
			public Choice LastTag;
			public uint Version;
			public bool[] Mask;
			public ContentPage.MessageKind LastMode;
			public ContentPage.MessageKind[] Modes;
		}

		public delegate void MessageHandler(string Data);
		public delegate void RefreshHandler();
	}
}
