/*
 * A pass-through state: on construction it logs its label and at once builds a FinalState, which
 * every overridden transition then returns.
 */
namespace App
{
	public sealed class ClosedState2 : StateBase
	{
		public ClosedState2(PageCache4.PageCacheState c) : base(c)
		{
			this.Label = Strings.GetString(78169);
			this.Context = c;
			StateBase.WriteFault(this.Context, this.Label);
			// Building FinalState here runs its constructor side effects right away, before any
			// caller asks this state for a transition.
			this.Current = new FinalState(this.Context);
		}

		public override StateBase Begin()
		{
			return this.Current;
		}

		public override StateBase Finish()
		{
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
			return this.Current;
		}

		public override StateBase Reset()
		{
			return this.Current;
		}
	}
}
