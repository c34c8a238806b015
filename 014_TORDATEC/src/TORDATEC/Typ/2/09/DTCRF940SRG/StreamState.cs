namespace App {
    public sealed class StreamState : FlowStep {
        private int retryCount = 0;
        public StreamState(FeatureModule.ModuleState state) : base(state) {
            TitleText = Strings.GetString(97322);
            Holder018.Post(Context.Context.OnData, Holder080.Compose(Strings.GetString(96348), TitleText));

            Caption = Strings.GetString(97359);

            JadeEmitter.Post(Context.Context.OnMessage, Strings.GetString(97414));

            Context = state;
            Context.Context.Span = Context.Settings;
            AppHost.Instance.Board.BodyView.Visible = ConstantTable.ValueLookup(106604) != 0;
            bool outputSet = AppHost.Instance.Board.Io.SetOutput((uint)ConstantTable.ValueLookup(106608), (uint)ConstantTable.ValueLookup(106612));

            SignalChannel.DataHandler log = Context.Context.OnData;
            string text = Strings.GetString(97469);
            AxisKind limit = Context.Callbacks.Lower;
            string lower = limit.ToText(Strings.GetString(78539));
            limit = Context.Callbacks.Upper;
            Holder018.Post(log, ServiceHolder027.Compose(text, lower, limit.ToText(Strings.GetString(78539))));

            retryCount = ConstantTable.ValueLookup(106616);
        }
        public override FlowStep Run() {
            if (Quantity.IsLess(Context.Context.Span, new Quantity(ConstantTable.LabelLookup(106556), (Quantity.ConditionKind)ConstantTable.ValueLookup(106564)))) {
                FlowStep step = base.Run();
            }

            return NextStep;
        }
        public override FlowStep Stay() {
            Context.Context.Span = Quantity.Add(Context.Context.Span, new Quantity(ConstantTable.LabelLookup(106568), (Quantity.ConditionKind)ConstantTable.ValueLookup(106576)));
            if (Quantity.Exceeds(Context.Context.Span, new Quantity(ConstantTable.LabelLookup(106580), (Quantity.ConditionKind)ConstantTable.ValueLookup(106588)))) {
                if (Context.Callbacks.Contains(Context.TitleKey)) {
                    Holder018.Post(Context.Context.OnData, InstanceHolder146.Compose(Strings.GetString(97101), Context.TitleKey.ToText(Strings.GetString(78539))));
                    JadeEmitter.Post(Context.Context.OnMessage, Strings.GetString(95837));
                    NextStep = new CloseState(Context);
                } else {
                    StreamState self = this;
                    int previous = retryCount;
                    self.retryCount = previous + ConstantTable.ValueLookup(106592);
                    if (previous < Context.Revision) {
                        Context.Context.Source = (SignalChannel.ChannelMode)ConstantTable.ValueLookup(106596);
                        NextStep = new CloseState(Context);
                    } else {
                        Context.Context.Span = Context.Settings;
                    }

                    Holder018.Post(Context.Context.OnData, string.Format(Strings.GetString(97176), Context.TitleKey.ToText(Strings.GetString(78539)), retryCount.ToString(Strings.GetString(1176)), Context.Context.Span.ToText(ConstantTable.ValueLookup(106600))));
                }
            }

            return NextStep;
        }
    }
}
