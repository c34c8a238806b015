namespace App
{
	public sealed class RepeatState3 : ParserState2
	{
		private int remainingTries = ConstantTable.ValueLookup(94836);

		public RepeatState3(ChartSeries.SeriesData data) : base(data)
		{
				Name = Strings.GetString(85388);
				Context = data;
			ParserState2.LogEntry(this.Context, Name);
			this.Context.CurrentStyle = this.Context.DefaultStyle;
			this.Context.OutlineStyle = this.Context.Style;
			ParserState2.CurrentPattern = this.Context.Points[(int)this.Context.SelectedIndex];
			ParserState2.MatchPattern = DataBinding.Add(ParserState2.CurrentPattern, this.Context.Anchor);
			ParserState2.SkipPattern = DataBinding.Subtract(ParserState2.CurrentPattern, this.Context.Anchor);
		}

		public override ParserState2 Evaluate()
		{
			base.Evaluate();
			if (DataBinding.IsAtLeast(this.Context.Origin, ParserState2.MatchPattern))
			{
				if (RuleEngine.Instance.ExecuteCommand(this.Context.XAxis))
				{
					if (RuleEngine.Instance.CheckAndLoad(this.Context.Palette))
					{
						ParserState2.Result = new ValueState(this.Context);
					}
				}
			}
			else if (DataBinding.IsAtMost(this.Context.Origin, ParserState2.SkipPattern))
			{
				bool firstMode;
				firstMode = Settings2.Instance.IsFirstMode();
			}
			return ParserState2.Result;
		}

		public override ParserState2 Finish()
		{
			RepeatState3 state;
			state = this;
			int tries;
			tries = this.remainingTries;
			state.remainingTries = tries - ConstantTable.ValueLookup(94824);
			if (tries <= ConstantTable.ValueLookup(94828))
			{
				this.Context.Mode = (ContentPage.MessageKind)ConstantTable.ValueLookup(94832);
				ParserState2.Result = new TerminalState(this.Context);
			}
			return ParserState2.Result;
		}
	}
}
