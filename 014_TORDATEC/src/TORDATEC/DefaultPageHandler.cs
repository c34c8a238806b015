/*
 * Starting page of the page flow: its constructor seeds the shared page settings and posts a
 * message, and Advance and Commit both run Proceed, which switches to StalePageHandler only when
 * AppHost allows it.
 */
namespace App {
	public sealed class DefaultPageHandler : PageHandler {
		public DefaultPageHandler(PageCache2.PageState state) : base(state) {
			title = Strings.GetString(22487);
			subtitle = Strings.GetString(95241);
			pageState = state;
			pageState.Settings.Span = pageState.Settings.Reference;
			pageState.Settings.Sink = pageState.Settings.Marker;
			// These replace the Open and Enabled values that the base constructor has just set.
			pageState.Settings.Open = ConstantTable.ValueLookup(105652) != 0;
			pageState.Settings.Enabled = ConstantTable.ValueLookup(105656) != 0;
			JadeEmitter.Emit(pageState.Settings.OnMessage, Strings.GetString(95288));
		}
		public override PageHandler Advance() {
			return Proceed();
		}
		public override PageHandler Commit() {
			return Proceed();
		}
		/// <summary>
		/// Unlike the base Discard, this never switches to FinishPhase, so a discard leaves this
		/// state unchanged.
		/// </summary>
		public override PageHandler Discard() {
			return currentHandler;
		}
		private PageHandler Proceed() {
			pageState.Settings.Source = (SignalChannel.ChannelMode)ConstantTable.ValueLookup(105644);
			if (AppHost.Instance.CanProceed(ConstantTable.ValueLookup(105648) != 0)) {
				currentHandler = new StalePageHandler(pageState);
				JadeEmitter.Emit(pageState.Settings.OnMessage, Strings.GetString(95192));
			}
			return currentHandler;
		}
	}
}
