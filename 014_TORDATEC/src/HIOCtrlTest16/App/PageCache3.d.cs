namespace App
{
public sealed partial class PageCache3 : ContentPage {

/// <summary>
/// Copied on assignment, so State and HostState.Origin hold copies.
/// </summary>
public struct PageState {

			public Cell<AxisKind> Holder;
		}
	}
}
