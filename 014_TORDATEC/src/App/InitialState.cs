namespace App
{
	public sealed class InitialState : ParseState
	{
		public InitialState(SessionState4.SessionData c) : base(c)
		{
            this.Label = Strings.GetString(22487);
			this.Context = c;
			ParseState.TraceEvent(this.Context, this.Label);
			this.Context.Caption = this.Context.Header;
			this.Context.Tooltip = this.Context.Title;
			this.Context.Summary = this.Context.Title.ToText();
		}

        public override ParseState Peek()
		{
            if (ParseState.SeekMatch(this.Context, ConstantTable.ValueLookup(95720) != 0))
			{
                this.Context.Mode = (ContentPage.MessageKind)ConstantTable.ValueLookup(95724);
				ParseState.CurrentState = new CompletedStage(this.Context);
			}
			else
			{
				Settings2.Instance.IsFirstMode();
				ParseState.CurrentState = new CountedState2(this.Context);
			}
			return ParseState.CurrentState;
		}

        public override ParseState Reject()
		{
			return ParseState.CurrentState;
		}
	}
}
