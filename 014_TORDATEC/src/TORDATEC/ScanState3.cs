namespace App
{
    public sealed class ScanState3 : DecoderState
    {
        public ScanState3(GridControl.SaveContext c) : base(c)
        {
            Description = Strings.GetString(78449);
            Context = c;
            DecoderState.RegisterLabel(Context, Description);
            Context.Session.Origin = Context.InitialOrigin;
            Context.Columns.Label = Context.InitialLevel;
        }

        public override DecoderState Continue()
        {
            Propagator.PropagateEach<AxisKind>(AppController.Instance.Target, ConstantTable.ValueLookup(89272), Context.Columns.AxisCells, Context.AxisBinding.Bounds);
            return CurrentState;
        }

        public override DecoderState Render()
        {
            Propagator.PropagateEach<ColorScheme>(FeedbackController2.Instance.Values, ConstantTable.ValueLookup(89276), Context.Columns.ColorCells, Context.ColorBinding.Bounds);
            return CurrentState;
        }

        public override DecoderState Tick()
        {
            Context.Columns.Label = Quantity.Add(Context.Columns.Label, new Quantity(ConstantTable.LabelLookup(89280), (Quantity.ConditionKind)ConstantTable.ValueLookup(89288)));
            if (Quantity.IsAtLeast(Context.Columns.Label, new Quantity(ConstantTable.LabelLookup(89292), (Quantity.ConditionKind)ConstantTable.ValueLookup(89300))))
            {
                CurrentState = new BatchStep(Context);
            }

            return CurrentState;
        }
    }
}
