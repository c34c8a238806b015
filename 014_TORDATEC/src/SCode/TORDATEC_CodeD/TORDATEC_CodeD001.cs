namespace App
{
	public sealed class EndState : ParserState2
	{
		public EndState(ChartSeries.SeriesData data) : base(data)
		{
				Name = Strings.GetString(85416);
				Context = data;
			ParserState2.LogEntry(this.Context, Name);
		}

		public override ParserState2 Evaluate()
		{
			ParserState2 state;
			state = base.Evaluate();
			if (DataBinding.IsAtMost(this.Context.Origin, ParserState2.MatchPattern))
			{
				bool reset;
				reset = RuleEngine.Instance.ResetState();
				bool belowSkip;
				belowSkip = DataBinding.IsAtMost(this.Context.Origin, ParserState2.SkipPattern);
			}
			return ParserState2.Result;
		}

		public override ParserState2 Finish()
		{
			this.Context.CurrentStyle = Quantity.Add(this.Context.CurrentStyle, new Quantity(ConstantTable.LabelLookup(94884), (Quantity.ConditionKind)ConstantTable.ValueLookup(94892)));
			if (Quantity.IsAtLeast(this.Context.CurrentStyle, new Quantity(ConstantTable.LabelLookup(94896), (Quantity.ConditionKind)ConstantTable.ValueLookup(94904))))
			{
				ParserState2.LastMatch = this.Context.Origin;
				ParserState2.Result = new InitialState4(this.Context);
			}
			return ParserState2.Result;
		}
	}
}
