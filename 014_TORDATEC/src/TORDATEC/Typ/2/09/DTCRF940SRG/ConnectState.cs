namespace App {
    public sealed class ConnectState : FlowStep {
        private int retryCount = 0;
        public ConnectState(FeatureModule.ModuleState state) : base(state) {
            TitleText = Strings.GetString(96861);
            Holder018.Post(Context.Context.OnData, Holder080.Compose(Strings.GetString(96348), TitleText));
            Caption = Strings.GetString(96896);
            JadeEmitter.Post(Context.Context.OnMessage, Strings.GetString(96951));

            Context = state;
            Context.Context.Sink = Context.Context.FastSink;

            bool outputSet = AppHost.Instance.Board.Io.SetOutput((uint)ConstantTable.ValueLookup(106544), (uint)ConstantTable.ValueLookup(106548));

            retryCount = ConstantTable.ValueLookup(106552);
            Context.Context.Span = Context.Context.Reference;

            Holder018.Post(Context.Context.OnData, ServiceHolder027.Compose(Strings.GetString(97004), Context.ReadyTexts.Lower.ToText(Strings.GetString(78539)), Context.ReadyTexts.Upper.ToText(Strings.GetString(78539))));
        }
        public override FlowStep Stay() {
            Context.Context.Span = Quantity.Add(Context.Context.Span, new Quantity(ConstantTable.LabelLookup(106504), (Quantity.ConditionKind)ConstantTable.ValueLookup(106512)));
            if (Quantity.Exceeds(Context.Context.Span, new Quantity(ConstantTable.LabelLookup(106516), (Quantity.ConditionKind)ConstantTable.ValueLookup(106524)))) {
                if (Context.ReadyTexts.Contains(Context.LabelText)) {
                    Context.FooterText = Context.LabelText;
                    Context.CaptionKey = Context.TitleKey;

                    Holder018.Post(Context.Context.OnData, ServiceHolder027.Compose(Strings.GetString(96772), Context.CaptionKey.ToText(Strings.GetString(78539)), Context.FooterText.ToText(Strings.GetString(78539))));

                    AppHost.Instance.Board.Timer.SetValue((uint)ConstantTable.ValueLookup(106528), Context.CaptionKey.GetValue((AxisKind.BoundKind)ConstantTable.ValueLookup(106532)));
                    NextStep = new StreamState(Context);
                } else {
                    ConnectState self = this;
                    int previous = retryCount;
                    self.retryCount = previous + ConstantTable.ValueLookup(106536);
                    if (previous < Context.Revision) {
                        Context.Context.Span = Context.Context.Reference;
                    } else {
                        Context.Context.Source = (SignalChannel.ChannelMode)ConstantTable.ValueLookup(106540);
                        NextStep = new CloseState(Context);
                    }

                    Holder018.Post(Context.Context.OnData, Marker05.Compose(Strings.GetString(96460), retryCount.ToString(Strings.GetString(1176)), Strings.GetString(96477), Context.Context.Span.ToString()));
                }
            }

            return NextStep;
        }
    }
}
