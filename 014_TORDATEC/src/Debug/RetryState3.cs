/*
 * A retry state reached from OpeningState2 and LoadingState. Finish moves to ConnectingState only
 * when both RuleEngine calls succeed, and Skip counts down remainingAttempts and falls back to
 * ClosedState2 once the count is low enough.
 */
namespace App
{
	public sealed class RetryState3 : StateBase
	{
		public RetryState3(PageCache4.PageCacheState c) : base(c)
		{
			this.Label = Strings.GetString(33414);
			this.Context = c;
			StateBase.WriteFault(this.Context, this.Label);
		}

		public override StateBase Finish()
		{
			StateBase state = base.Finish();
			// CheckAndLoad runs only when ExecuteCommand returns true, and a failure in either one
			// leaves Current unchanged.
			if (RuleEngine.Instance.ExecuteCommand(this.Context.StartEntry))
			{
				if (RuleEngine.Instance.CheckAndLoad(this.Context.ViewSettings))
				{
					this.Current = new ConnectingState(this.Context);
				}
			}
			return this.Current;
		}

		public override StateBase Flush()
		{
			return this.Current;
		}

		public override StateBase Close()
		{
			return this.Current;
		}

		public override StateBase Skip()
		{
			int remaining = this.remainingAttempts;
			this.remainingAttempts = remaining - ConstantTable.ValueLookup(88288);
			// The test uses the count read before the decrement, so each Skip is judged on the old
			// value.
			if (remaining <= ConstantTable.ValueLookup(88292))
			{
				this.Context.LastMode = (ContentPage.MessageKind)ConstantTable.ValueLookup(88296);
				this.Current = new ClosedState2(this.Context);
			}
			return this.Current;
		}

		/// <summary>
		/// The counter belongs to each instance, so every new RetryState3 starts again from the
		/// table's initial value.
		/// </summary>
		private int remainingAttempts = ConstantTable.ValueLookup(88300);
	}
}
