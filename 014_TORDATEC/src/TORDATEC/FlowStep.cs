namespace App
{
	public abstract class FlowStep
	{
		protected string TitleText;
		protected string Caption;
		protected FeatureModule.ModuleState Context;
		protected FlowStep NextStep;
		public FlowStep(FeatureModule.ModuleState c)
		{
			this.TitleText = Strings.GetString(22472);
			this.Context = c;
			this.Context.Context.Ready = (ConstantTable.ValueLookup(106420) != 0);
			this.Context.Context.Visible = (ConstantTable.ValueLookup(106424) != 0);
			this.Context.Context.Open = (ConstantTable.ValueLookup(106428) != 0);
			this.Context.Context.Enabled = (ConstantTable.ValueLookup(106432) != 0);
			this.NextStep = this;
		}
		public string DisplayTitle
		{
			get
			{
				return this.TitleText;
			}
		}
		public string DisplayCaption
		{
			get
			{
				return this.Caption;
			}
		}
		public virtual FlowStep Advance()
		{
			this.Context.Context.Source = (SignalChannel.ChannelMode)ConstantTable.ValueLookup(106408);
			FlowStep result;
			this.NextStep = (result = new CloseState(this.Context));
			return result;
		}
		public virtual FlowStep Run()
		{
			FeedbackSession2.Instance.IsDelivered();
			this.Context.TitleKey = FeedbackSession2.Instance.CurrentAxis;
			this.Context.LabelText = FeedbackSession2.Instance.CurrentLabel;
			Holder018.Invoke(this.Context.Context.OnData, ServiceHolder027.Format(Strings.GetString(96283), this.Context.TitleKey.ToText(Strings.GetString(78539)), this.Context.LabelText.ToText(Strings.GetString(78539))));
			return this.NextStep;
		}
		public virtual FlowStep Stay()
		{
			return this.NextStep;
		}
		public virtual FlowStep TryTransition()
		{
			FlowStep result;
			if (!AppHost.Instance.CanProceed(ConstantTable.ValueLookup(106412) != 0))
			{
				this.Context.Context.Source = (SignalChannel.ChannelMode)ConstantTable.ValueLookup(106416);
				this.NextStep = new CloseState(this.Context);
			}
			result = this.NextStep;
			return result;
		}
	}
}
