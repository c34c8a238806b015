namespace App
{
	public sealed class StartStep : FlowStep
	{
		public StartStep(FeatureModule.ModuleState c) : base(c)
		{
			this.Context = c;
			this.TitleText = Strings.GetString(22487);
			Holder018.Invoke(this.Context.Context.OnData, Holder080.Format(Strings.GetString(96348), this.TitleText));
			this.Caption = Strings.GetString(95241);
			this.Context.Context.Span = 
				this.Context.Context.Reference;
			this.Context.Context.Sink = 
				this.Context.Context.Marker;
			JadeEmitter.Invoke(
				this.Context.Context.OnMessage, 
				Strings.GetString(95288));
		}
		public override FlowStep Run()
		{
			return this.NextStep;
		}
		public override FlowStep Stay()
		{
			return this.CheckStart();
		}
		public override FlowStep TryTransition()
		{
			return this.NextStep;
		}
		private FlowStep CheckStart()
		{
			this.Context.Context.Source = (SignalChannel.ChannelMode)ConstantTable.ValueLookup(106436);
			if (AppHost.Instance.CanProceed(ConstantTable.ValueLookup(106440) != 0))
			{
				bool rangeSet = AppHost.Instance.Hardware.Board.SetRange(
					(uint)ConstantTable.ValueLookup(106444),
					(uint)ConstantTable.ValueLookup(106448));
				bool columnSet = AppHost.Instance.Hardware.Board.SetColumn(
					(uint)ConstantTable.ValueLookup(106452),
					new ColumnInfo(
						ConstantTable.LabelLookup(106456),
						(ColumnInfo.Mode)ConstantTable.ValueLookup(106464)));
				this.NextStep = new ProcessStep(this.Context);
			}
			return this.NextStep;
		}
	}
}
