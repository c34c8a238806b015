using System;

namespace App
{
	public sealed class ProcessStep : FlowStep
	{
		private int retryCount;
		public ProcessStep(FeatureModule.ModuleState c) : base(c)
		{
			this.Context = c;
			this.TitleText = Strings.GetString(96498);
			Holder018.Invoke(this.Context.Context.OnData, Holder080.Format(Strings.GetString(96348), this.TitleText));
			this.Caption = Strings.GetString(96539);
			JadeEmitter.Invoke(this.Context.Context.OnMessage, Strings.GetString(96610));
			this.Context.Context.Span = 
				this.Context.Context.Reference;
			this.retryCount = ConstantTable.ValueLookup(106500);
			Holder018.Invoke(this.Context.Context.OnData, ServiceHolder027.Format(Strings.GetString(96669), this.Context.PendingTexts.First.ToText(Strings.GetString(78539)), this.Context.PendingTexts.Second.ToText(Strings.GetString(78539))));
		}
		public override FlowStep Stay()
		{
			this.Context.Context.Span = Quantity.Combine(this.Context.Context.Span, new Quantity(ConstantTable.LabelLookup(106468), (Quantity.ConditionKind)ConstantTable.ValueLookup(106476)));
			if (Quantity.IsSame(this.Context.Context.Span, new Quantity(ConstantTable.LabelLookup(106480), (Quantity.ConditionKind)ConstantTable.ValueLookup(106488))))
			{
				if (this.Context.PendingTexts.Contains(this.Context.LabelText))
				{
					this.Context.DescriptionText = this.Context.LabelText;
					Holder018.Invoke(this.Context.Context.OnData, ServiceHolder027.Format(Strings.GetString(96365), this.Context.TitleKey.ToText(Strings.GetString(78539)), this.Context.DescriptionText.ToText(Strings.GetString(78539))));
					this.NextStep = new ConnectState(this.Context);
				}
				else
				{
					ProcessStep step = this;
					int attempts = this.retryCount;
					step.retryCount = attempts + ConstantTable.ValueLookup(106492);
					if (attempts < this.Context.Revision)
					{
						this.Context.Context.Span = this.Context.Context.Reference;
					}
					else
					{
						this.Context.Context.Source = (SignalChannel.ChannelMode)ConstantTable.ValueLookup(106496);
						this.NextStep = new CloseState(this.Context);
					}
					Holder018.Invoke(this.Context.Context.OnData, Marker05.Concat(Strings.GetString(96460), this.retryCount.ToString(Strings.GetString(1176)), Strings.GetString(96477), this.Context.Context.Span.ToString()));
				}
			}
			return this.NextStep;
		}
	}
}
