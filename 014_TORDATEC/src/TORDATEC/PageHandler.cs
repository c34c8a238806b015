/*
 * Base state of the page flow. Each action returns the handler that should be current next. That
 * is this one unless a transition builds a new handler on the same PageState.
 */
namespace App {
	public abstract class PageHandler {
		protected string title;
		protected string subtitle;
		protected PageCache2.PageState pageState;
		protected PageHandler currentHandler;
		public PageHandler(PageCache2.PageState state) {
			title = Strings.GetString(22472);
			pageState = state;
			pageState.Settings.Ready = ConstantTable.ValueLookup(105628) != 0;
			pageState.Settings.Visible = ConstantTable.ValueLookup(105632) != 0;
			pageState.Settings.Open = ConstantTable.ValueLookup(105636) != 0;
			pageState.Settings.Enabled = ConstantTable.ValueLookup(105640) != 0;
			// Every action returns this handler by default, which means no transition.
			currentHandler = this;
		}
		public string Label {
			get {
				return title;
			}
		}
		public string Subtitle {
			get {
				return subtitle;
			}
		}
		public virtual PageHandler Advance() {
			return currentHandler;
		}
		public virtual PageHandler Retreat() {
			return currentHandler;
		}
		public virtual PageHandler Refresh() {
			pageState.Settings.Source = (SignalChannel.ChannelMode)ConstantTable.ValueLookup(105616);
			// Refresh moves to FinishPhase whatever state the flow is in.
			currentHandler = new FinishPhase(pageState);
			return currentHandler;
		}
		public virtual PageHandler Reload() {
			// Copies the controller's current options into the shared state without changing the
			// handler.
			pageState.Options = AppController.Instance.CurrentOptions;
			return currentHandler;
		}
		public virtual PageHandler Commit() {
			return currentHandler;
		}
		public virtual PageHandler Discard() {
			// Moves to FinishPhase only when AppHost refuses to proceed; otherwise it stays in the
			// current state.
			if (!AppHost.Instance.CanProceed(ConstantTable.ValueLookup(105620) != 0)) {
				pageState.Settings.Source = (SignalChannel.ChannelMode)ConstantTable.ValueLookup(105624);
				currentHandler = new FinishPhase(pageState);
			}
			return currentHandler;
		}
	}
}
