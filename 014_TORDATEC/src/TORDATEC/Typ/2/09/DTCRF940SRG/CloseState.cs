namespace App {
    public sealed class CloseState : FlowStep {
        public CloseState(FeatureModule.ModuleState state) : base(state) {
            TitleText = Strings.GetString(78169);
            Holder018.Post(Context.Context.OnData, Holder080.Compose(Strings.GetString(96348), TitleText));

            Caption = Strings.GetString(95951);

            Context = state;
            AppHost.Instance.Board.BodyView.Visible = ConstantTable.ValueLookup(106620) != 0;
            Context.Context.IsConnected = ConstantTable.ValueLookup(106624) != 0;

            NextStep = new StartStep(Context);
        }
        public override FlowStep Advance() {
            JadeEmitter.Post(Context.Context.OnMessage, "");
            return NextStep;
        }

        public override FlowStep Run() {
            JadeEmitter.Post(Context.Context.OnMessage, "");
            return NextStep;
        }

        public override FlowStep Stay() {
            JadeEmitter.Post(Context.Context.OnMessage, "");

            return NextStep;
        }

        public override FlowStep TryTransition() {
            JadeEmitter.Post(Context.Context.OnMessage, "");

            return NextStep;
        }
    }
}
