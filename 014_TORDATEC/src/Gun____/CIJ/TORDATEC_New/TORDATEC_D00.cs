namespace App
{
	public sealed class ValueState : ParserState2
	{
		private Quantity elapsed = new Quantity(ConstantTable.LabelLookup(94872), (Quantity.ConditionKind)ConstantTable.ValueLookup(94880));

		public ValueState(ChartSeries.SeriesData data) : base(data)
		{
				Name = Strings.GetString(85401);
				Context = data;
			ParserState2.LogEntry(this.Context, Name);
		}

		public override ParserState2 Evaluate()
		{
			ParserState2 state;
			state = base.Evaluate();
			if (DataBinding.IsAtMost(this.Context.Origin, ParserState2.CurrentPattern))
			{
				RuleEngine.Instance.ResetState();
				ParserState2.Result = new EndState(this.Context);
				if (DataBinding.IsAtMost(this.Context.Origin, ParserState2.SkipPattern))
				{
					this.Context.Mode = (ContentPage.MessageKind)ConstantTable.ValueLookup(94840);
					ParserState2.Result = new TerminalState(this.Context);
				}
			}
			return ParserState2.Result;
		}

		public override ParserState2 Finish()
		{
			this.elapsed = Quantity.Add(this.elapsed, new Quantity(ConstantTable.LabelLookup(94844), (Quantity.ConditionKind)ConstantTable.ValueLookup(94852)));
			if (Quantity.IsGreater(this.elapsed, new Quantity(ConstantTable.LabelLookup(94856), (Quantity.ConditionKind)ConstantTable.ValueLookup(94864))))
			{
				this.Context.Mode = (ContentPage.MessageKind)ConstantTable.ValueLookup(94868);
				ParserState2.Result = new TerminalState(this.Context);
			}
			return ParserState2.Result;
		}
	}
}
