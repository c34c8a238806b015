namespace App
{
    public sealed class InitialState2 : DecoderState
    {
        public InitialState2(GridControl.SaveContext c) : base(c)
        {
            Description = Strings.GetString(22487);
            Context = c;
            DecoderState.RegisterLabel(Context, Description);
            Context.Session.Origin = Context.InitialOrigin;
            Context.Columns.Label = Context.InitialLevel;
        }

        public override DecoderState GetCurrent()
        {
            SampleChart.Instance.UpdateWithThreshold((int)Context.Settings.Level, Context.Settings.Factor1);
            Context.IsActive = ConstantTable.ValueLookup(89240) != 0;
            Context.Kind = (ContentPage.MessageKind)ConstantTable.ValueLookup(89244);
            CurrentState = new CountedState(Context);
            if (DecoderState.FindNextSlot(Context, ConstantTable.ValueLookup(89248) != 0))
            {
                CurrentState = new IdleState(Context);
            }

            return CurrentState;
        }

        public override DecoderState Continue()
        {
            return CurrentState;
        }
    }
}
