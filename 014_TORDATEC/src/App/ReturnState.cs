namespace App
{
	public sealed class ReturnState : ParseState
	{
		public ReturnState(SessionState4.SessionData c) : base(c)
		{
            this.Label = Strings.GetString(85416);
			this.Context = c;
			ParseState.TraceEvent(this.Context, this.Label);
			this.Context.Caption = this.Context.Header;
		}

        public override ParseState Resume()
		{
			this.Context.Caption = Quantity.Add(this.Context.Caption, new Quantity(ConstantTable.LabelLookup(95812), (Quantity.ConditionKind)ConstantTable.ValueLookup(95820)));
			if (Quantity.IsAtLeast(this.Context.Caption, new Quantity(ConstantTable.LabelLookup(95824), (Quantity.ConditionKind)ConstantTable.ValueLookup(95832))))
			{
				ParseState.CurrentState = new ProgressStage(this.Context);
			}
			return ParseState.CurrentState;
		}
	}
}
