/*
 * A loading step that adds a Choice to the context's LastTag on each Flush and, once LastTag
 * matches a target, chooses between ClosedState2 and RetryState3 by the result of StateBase.Scan.
 */
namespace App
{
	public sealed class LoadingState : StateBase
	{
		public LoadingState(PageCache4.PageCacheState c) : base(c)
		{
			this.Label = Strings.GetString(78156);
			this.Context = c;
			StateBase.WriteFault(this.Context, this.Label);
			// Resets the shared FeedbackController2 singleton every time a LoadingState is
			// constructed.
			FeedbackController2.Instance.Reset();
		}

		public override StateBase Flush()
		{
			StateBase state = base.Flush();
			this.Context.LastTag = Choice.Add(this.Context.LastTag, new Choice(ConstantTable.LabelLookup(88328), (Choice.FormatKind)ConstantTable.ValueLookup(88336)));
			if (Choice.IsSame(this.Context.LastTag, new Choice(ConstantTable.LabelLookup(88340), (Choice.FormatKind)ConstantTable.ValueLookup(88348))))
			{
				// A true Scan result ends the cycle in ClosedState2, and a false one hands control
				// to RetryState3.
				if (StateBase.Scan(this.Context, ConstantTable.ValueLookup(88352) != 0))
				{
					this.Current = new ClosedState2(this.Context);
				}
				else
				{
					this.Current = new RetryState3(this.Context);
				}
			}
			return this.Current;
		}
	}
}
