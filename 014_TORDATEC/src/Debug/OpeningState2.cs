/*
 * An opening state whose work happens in GetCurrent: it sets LastMode, passes the view settings'
 * level and factor to the SampleChart singleton, then runs Scan to pick the next state.
 */
using System;

namespace App
{
	public sealed class OpeningState2 : StateBase
	{
		public OpeningState2(PageCache4.PageCacheState c) : base(c)
		{
			this.Label = Strings.GetString(22487);
			this.Context = c;
			StateBase.WriteFault(this.Context, this.Label);
		}

		public override StateBase GetCurrent()
		{
			this.Context.LastMode = (ContentPage.MessageKind)ConstantTable.ValueLookup(88276);
			SampleChart.Instance.UpdateWithThreshold((int)this.Context.ViewSettings.Level, this.Context.ViewSettings.Factor1);
			// A failed scan goes to RetryState3, and a passing one records a mode for the current
			// version and moves to ClosedState2.
			if (!StateBase.Scan(this.Context, ConstantTable.ValueLookup(88280) != 0))
			{
				this.Current = new RetryState3(this.Context);
			}
			else
			{
				// Version is cast to int and used as an index into Modes, so it must fall within
				// that collection's range.
				this.Context.Modes[(int)this.Context.Version] = (ContentPage.MessageKind)ConstantTable.ValueLookup(88284);
				this.Current = new ClosedState2(this.Context);
			}
			return this.Current;
		}

		/// <summary>
		/// Flush and Reset leave Current as it is.
		/// </summary>
		public override StateBase Flush()
		{
			return this.Current;
		}

		public override StateBase Reset()
		{
			return this.Current;
		}
	}
}
