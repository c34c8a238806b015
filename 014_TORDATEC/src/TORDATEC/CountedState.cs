namespace App
{
    public sealed class CountedState : DecoderState
    {
        private int remainingTicks = ConstantTable.ValueLookup(89264);

        public CountedState(GridControl.SaveContext c) : base(c)
        {
            Description = Strings.GetString(78399);
            Context = c;
            DecoderState.RegisterLabel(Context, Description);
            Context.Session.Origin = Context.InitialOrigin;
            Context.Columns.Label = Context.InitialLevel;
            remainingTicks = ConstantTable.ValueLookup(89268);
        }

        public override DecoderState Continue()
        {
            if (RuleEngine.Instance.ExecuteCommand(Context.Axis))
            {
                if (RuleEngine.Instance.CheckAndLoad(Context.Settings))
                {
                    CurrentState = new ScanState3(Context);
                }
            }

            return CurrentState;
        }

        public override DecoderState Render()
        {
            Propagator.PropagateEach<ColorScheme>(FeedbackController2.Instance.Values, ConstantTable.ValueLookup(89252), Context.Columns.ColorCells, Context.ColorBinding.Bounds);
            return CurrentState;
        }

        public override DecoderState Tick()
        {
            int remaining = remainingTicks;
            remainingTicks = remaining - ConstantTable.ValueLookup(89256);
            if (remaining <= ConstantTable.ValueLookup(89260))
            {
                CurrentState = new ScanState3(Context);
            }

            return CurrentState;
        }
    }
}
