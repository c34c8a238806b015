namespace App
{
	public sealed class CountedState2 : ParseState
	{
		private int remaining = ConstantTable.ValueLookup(95740);

		public CountedState2(SessionState4.SessionData c) : base(c)
		{
			this.Label = Strings.GetString(33414);
			this.Context = c;
			ParseState.TraceEvent(this.Context, this.Label);
			ParseState.Origin = this.Context.MinId;
			ParseState.RangeStart = DataBinding.Add(ParseState.Origin, this.Context.MaxId);
			ParseState.RangeEnd = DataBinding.Subtract(ParseState.Origin, this.Context.MaxId);
		}

        public override ParseState Accept()
		{
			base.Accept();
            if (DataBinding.IsDifferent(this.Context.DefaultId, ParseState.Origin))
			{
				if (RuleEngine.Instance.ExecuteCommand(this.Context.Status))
				{
					if (RuleEngine.Instance.CheckAndLoad(this.Context.Layout))
					{
						ParseState.CurrentState = new LookaheadState(this.Context);
					}
				}
			}
			else
			{
				Settings2.Instance.IsFirstMode();
			}
			return ParseState.CurrentState;
		}

        public override ParseState Resume()
		{
            int previous = this.remaining;
            this.remaining = previous - ConstantTable.ValueLookup(95728);
			if (previous <= ConstantTable.ValueLookup(95732))
			{
				this.Context.Mode = (ContentPage.MessageKind)ConstantTable.ValueLookup(95736);
				ParseState.CurrentState = new CompletedStage(this.Context);
			}
			return ParseState.CurrentState;
		}
	}
}
