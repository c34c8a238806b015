namespace App
{
	public partial class ChartSeries
	{
		/// <summary>
		/// ParserState2 の各ステートが共有するデータ
		/// </summary>
		public sealed class SeriesData
		{
			public MessageCallback Messenger;
			public RefreshCallback Refresher;
			public bool IsReady;
			public UserSettings Palette;
			public AxisKind XAxis;
			public DataBinding Origin;
			public DataBinding Anchor;
			public DataBinding[] Points;
			public BindingMode[] XValues;
			public BindingMode[] YValues;
			public BorderBinding[] Labels;
			public bool[] Enabled;
			public bool[] VisibleFlags;
			public uint SelectedIndex;
			public uint MinIndex;
			public Quantity Style;
			public Quantity DefaultStyle;
			public Quantity CurrentStyle;
			public Quantity OutlineStyle;
			public ContentPage.MessageKind Mode;
			public ContentPage.MessageKind[] Modes;
		}

		public delegate void MessageCallback(string Data);
		public delegate void RefreshCallback();
	}
}
