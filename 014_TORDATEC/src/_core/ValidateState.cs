/*
 * Waits out the settle time before scaling begins. Prepare reloads Remaining from SettleTime and
 * PrimaryLink from NominalDuration, so each entry restarts the wait. Each Tick lowers Remaining by
 * a fixed step until it is no longer above the threshold.
 */
namespace App
{
    public sealed class ValidateState : ParserState6
    {
        public ValidateState(SessionState3.StateContext context) : base(context)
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
            if (Quantity.IsGreater(Cursor.Remaining, new Quantity(ConstantTable.LabelLookup(93704), (Quantity.ConditionKind)ConstantTable.ValueLookup(93712))))
            {
                SessionState3.StateContext context = Cursor;
                context.Remaining = Quantity.Subtract(context.Remaining, new Quantity(ConstantTable.LabelLookup(93716), (Quantity.ConditionKind)ConstantTable.ValueLookup(93724)));
            }
            else
            {
                // StartTime is stamped at the moment the wait ends, which is the origin ScaleState
                // uses to compute elapsed time for its ratio.
                Cursor.StartTime = AppController.Instance.CurrentTime;
                Successor = new ScaleState(Cursor);
            }
            return Successor;
        }
        private void Prepare()
        {
            Cursor.Remaining = Cursor.SettleTime;
            Cursor.PrimaryLink = Cursor.NominalDuration;
        }
    }
}
