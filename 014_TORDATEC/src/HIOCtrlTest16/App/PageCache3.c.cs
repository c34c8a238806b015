namespace App
{
public sealed partial class PageCache3 : ContentPage {

/// <summary>
/// This instance is shared with ConnectingState2, while Origin is a copy of pageState rather than a
/// live view.
/// </summary>
public sealed class PageContext {

			public PageCache3.RefreshHandler RefreshCallback;
			public PageCache3.DataHandler DataCallback;
			public bool dirtyFlag;
			public Alignment Anchor;
			public Quantity Start;
			public Quantity End;
			public UserSettings Left;
			public UserPreferences Top;
			public Quantity Tag;
			public AxisKind Selection;
			public Choice Owner;
			public Choice Parent;
			public PageCache3.PageState Origin;
			public ContentPage.MessageKind Mode;
			public bool isTransient;
		}

public delegate void DataHandler(string Data);

		public delegate void RefreshHandler();
	}
}
