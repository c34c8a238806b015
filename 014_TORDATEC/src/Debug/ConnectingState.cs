/*
 * An intermediate state that moves to LoadingState once repeated Skip calls bring the shared
 * DefaultLink to a target value.
 */
namespace App
{
	public sealed class ConnectingState : StateBase
	{
		public ConnectingState(PageCache4.PageCacheState c) : base(c)
		{
			this.Label = Strings.GetString(78147);
			this.Context = c;
			StateBase.WriteFault(this.Context, this.Label);
		}

		public override StateBase Skip()
		{
			// Each Skip folds a fixed Quantity into DefaultLink on the shared context, so progress
			// carries across calls and across instances; until IsSame matches, Current is returned
			// unchanged.
			this.Context.DefaultLink = Quantity.Combine(this.Context.DefaultLink, new Quantity(ConstantTable.LabelLookup(88304), (Quantity.ConditionKind)ConstantTable.ValueLookup(88312)));
			if (Quantity.IsSame(this.Context.DefaultLink, new Quantity(ConstantTable.LabelLookup(88316), (Quantity.ConditionKind)ConstantTable.ValueLookup(88324))))
			{
				this.Current = new LoadingState(this.Context);
			}
			return this.Current;
		}
	}
}
