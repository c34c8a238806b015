/*
 * Measures how long the run took against its nominal duration. Prepare reloads PrimaryLink from
 * NominalDuration, and each Tick lowers it by a fixed step and refreshes RemainingText. Once it is
 * no longer above the threshold, the time elapsed since StartTime (stamped by ValidateState) is
 * divided by the nominal duration. The result is stored as the scale, logged, and the session
 * moves to MeasuringState.
 */
namespace App
{
    public sealed class ScaleState : ParserState6
    {
        private bool done;
        public ScaleState(SessionState3.StateContext context) : base(context)
        {
            Label = Strings.GetString(83404);
            Cursor = context;
            Prepare();
        }
        public override ParserState6 Advance()
        {
            Cursor.LastUpdate = AppController.Instance.CurrentTime;
            return Successor;
        }
        public override ParserState6 Retreat()
        {
            return Successor;
        }
        public override ParserState6 Accept()
        {
            return Successor;
        }
        public override ParserState6 Tick()
        {
            if (Quantity.IsGreater(Cursor.PrimaryLink, new Quantity(ConstantTable.LabelLookup(93728), (Quantity.ConditionKind)ConstantTable.ValueLookup(93736))))
            {
                SessionState3.StateContext context = Cursor;
                context.PrimaryLink = Quantity.Subtract(context.PrimaryLink, new Quantity(ConstantTable.LabelLookup(93740), (Quantity.ConditionKind)ConstantTable.ValueLookup(93748)));
                Cursor.RemainingText = Cursor.PrimaryLink.ToText();
            }
            else if (!done)
            {
                done = ConstantTable.ValueLookup(93752) != 0;
                DataBinding elapsed;
                elapsed = default(DataBinding);
                elapsed = DataBinding.Subtract(AppController.Instance.CurrentTime, Cursor.StartTime);
                // Both sides are read in units chosen by table constants; for example, an elapsed
                // value of 12 over a nominal 10 gives a ratio of 1.2.
                double ratio = elapsed.GetValue((DataBinding.BindingMode)ConstantTable.ValueLookup(93756)) / Cursor.NominalDuration.GetValue((Quantity.ConditionKind)ConstantTable.ValueLookup(93760));
                // A ratio under the bound is replaced by a separate table value rather than stored
                // as computed.
                if (ratio < ConstantTable.LabelLookup(93764))
                {
                    ratio = ConstantTable.LabelLookup(93772);
                }
                Cursor.Results.Scale.Value = new BorderBinding(ratio, (BorderBinding.FieldType)ConstantTable.ValueLookup(93780));
                Cursor.WriteMessage(string.Format(Strings.GetString(84951), Cursor.StartTime.ToString(), AppController.Instance.CurrentTime.ToString(), Cursor.Results.Scale.Value.ToString()));
                Successor = new MeasuringState(Cursor);
            }
            return Successor;
        }
        private void Prepare()
        {
            Cursor.PrimaryLink = Cursor.NominalDuration;
        }
    }
}
