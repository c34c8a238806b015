/*
 * Page state entered from DefaultPageHandler. It counts Commit calls by growing Span and moves to
 * StartPhase once Span passes a threshold.
 */
namespace App {
	public sealed class StalePageHandler : PageHandler {
		public StalePageHandler(PageCache2.PageState state) : base(state) {
			title = Strings.GetString(95317);
			subtitle = Strings.GetString(95334);
			pageState = state;
			// Span restarts from Reference, so the count begins again each time this state is
			// entered.
			pageState.Settings.Span = pageState.Settings.Reference;
			bool applied = ViewState2.Instance.ApplyVersion(CalibrationLimits.RailPressureCalLimits.Upper);
			pageState.Settings.Open = ConstantTable.ValueLookup(105684) != 0;
			pageState.Settings.Enabled = ConstantTable.ValueLookup(105688) != 0;
			JadeEmitter.Emit(pageState.Settings.OnMessage, Strings.GetString(95407));
		}
		public override PageHandler Commit() {
			pageState.Settings.Span = Quantity.Add(pageState.Settings.Span, new Quantity(ConstantTable.LabelLookup(105660), (Quantity.ConditionKind)ConstantTable.ValueLookup(105668)));
			// With step s and limit L, the switch happens on the first Commit where Reference plus
			// n times s exceeds L.
			if (Quantity.Exceeds(pageState.Settings.Span, new Quantity(ConstantTable.LabelLookup(105672), (Quantity.ConditionKind)ConstantTable.ValueLookup(105680)))) {
				currentHandler = new StartPhase(pageState);
			}
			return currentHandler;
		}
	}
}
