namespace App
{
	public sealed class LookaheadState : ParseState
	{
		private Quantity timeout = new Quantity(ConstantTable.LabelLookup(95788), (Quantity.ConditionKind)ConstantTable.ValueLookup(95796));

        private DataBinding lastValue = new DataBinding(ConstantTable.LabelLookup(95800), (DataBinding.BindingMode)ConstantTable.ValueLookup(95808));

		public LookaheadState(SessionState4.SessionData c) : base(c)
		{
            this.Label = Strings.GetString(85803);
			this.Context = c;
			ParseState.TraceEvent(this.Context, this.Label);
			this.lastValue = this.Context.DefaultId;
		}

		public override ParseState Accept()
		{
			base.Accept();
            if (DataBinding.IsSame(this.Context.DefaultId, ParseState.Origin))
			{
				RuleEngine.Instance.ResetState();
				ParseState.CurrentState = new ReturnState(this.Context);
                if (DataBinding.IsSame(this.Context.DefaultId, ParseState.RangeEnd))
				{
					this.Context.Mode = (ContentPage.MessageKind)ConstantTable.ValueLookup(95744);
					ParseState.CurrentState = new CompletedStage(this.Context);
				}
			}
            else if (DataBinding.IsDifferent(this.lastValue, this.Context.DefaultId))
			{
				this.lastValue = this.Context.DefaultId;
				this.timeout = new Quantity(ConstantTable.LabelLookup(95748), (Quantity.ConditionKind)ConstantTable.ValueLookup(95756));
			}
			return ParseState.CurrentState;
		}

		public override ParseState Resume()
		{
			this.timeout = Quantity.Add(this.timeout, new Quantity(ConstantTable.LabelLookup(95760), (Quantity.ConditionKind)ConstantTable.ValueLookup(95768)));
			if (Quantity.IsAtLeast(this.timeout, new Quantity(ConstantTable.LabelLookup(95772), (Quantity.ConditionKind)ConstantTable.ValueLookup(95780))))
			{
				this.Context.Mode = (ContentPage.MessageKind)ConstantTable.ValueLookup(95784);
				ParseState.CurrentState = new CompletedStage(this.Context);
			}
			return ParseState.CurrentState;
		}
	}
}
