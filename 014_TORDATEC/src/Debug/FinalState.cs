/*
 * The terminal state: its constructor logs its label, sets the context's IsDirty flag from a table
 * value and fires the context's refresh callback, while every overridden transition, GetCurrent
 * included, returns Current without changing it.
 */
namespace App
{
	public sealed class FinalState : StateBase
	{
		public FinalState(PageCache4.PageCacheState c) : base(c)
		{
			this.Label = Strings.GetString(78186);
			this.Context = c;
			StateBase.WriteFault(this.Context, this.Label);
			this.Context.IsDirty = (ConstantTable.ValueLookup(88356) != 0);
			// The callback runs during construction, so it fires once for each FinalState instance
			// created.
			this.Context.RefreshCallback();
		}

		public override StateBase GetCurrent()
		{
			return this.Current;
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
