namespace App
{
	public sealed class StartState5 : ParserState2
	{
		public StartState5(ChartSeries.SeriesData data) : base(data)
		{
				Name = Strings.GetString(22487);
				Context = data;
			ParserState2.LogEntry(this.Context, Name);
			this.Context.CurrentStyle = this.Context.DefaultStyle;
			this.Context.OutlineStyle = this.Context.Style;
		}

		public override ParserState2 Next()
		{
			if (ParserState2.Skip(this.Context, ConstantTable.ValueLookup(94816) != 0))
			{
				this.Context.Mode = (ContentPage.MessageKind)ConstantTable.ValueLookup(94820);
				ParserState2.Result = new TerminalState(this.Context);
			}
			else
			{
				bool firstMode;
				firstMode = Settings2.Instance.IsFirstMode();
				ParserState2.Result = new RepeatState3(this.Context);
			}
			return ParserState2.Result;
		}

		public override ParserState2 Finish()
		{
			return ParserState2.Result;
		}

		public override ParserState2 Fail()
		{
			return ParserState2.Result;
		}
	}
}
