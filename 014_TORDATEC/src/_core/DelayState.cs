/*
 * Settling phase between the startup countdown and validation. Advance stamps the time and, once
 * the context's trigger is due, resets and runs the rule engine and queues a ValidateState. Tick
 * spends a private tick budget and queues a CalibratingState when the budget runs out, so
 * whichever of the two sets Successor last decides the next state.
 */
namespace App
{
    public sealed class DelayState : ParserState6
    {
        private bool done;
        private int ticksLeft = ConstantTable.ValueLookup(93700);
        public DelayState(SessionState3.StateContext context) : base(context)
        {
            Label = Strings.GetString(83404);
            Cursor = context;
            Prepare();
        }
        public override ParserState6 Advance()
        {
            Cursor.LastUpdate = AppController.Instance.CurrentTime;
            if (!done)
            {
                if (Cursor.Trigger.IsDue(Cursor.LastUpdate))
                {
                    bool resetOk = RuleEngine.Instance.ResetState();
                    // done is read from a table constant, and while it holds true, later due calls
                    // skip the engine reset and run.
                    done = ConstantTable.ValueLookup(93684) != 0;
                    bool runOk = RuleEngine.Instance.Run();
                    Successor = new ValidateState(Cursor);
                }
            }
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
            DelayState self = this;
            int previous = self.ticksLeft;
            self.ticksLeft = previous - ConstantTable.ValueLookup(93688);
            // The test uses the count from before the subtraction, so the switch comes one Tick
            // after the budget first reaches the threshold.
            if (previous <= ConstantTable.ValueLookup(93692))
            {
                Cursor.Status = (ContentPage.MessageKind)ConstantTable.ValueLookup(93696);
                Successor = new CalibratingState(Cursor);
            }
            return Successor;
        }
        private void Prepare()
        {
            Cursor.Remaining = Cursor.SettleTime;
            Cursor.PrimaryLink = Cursor.NominalDuration;
            Cursor.RemainingText = Cursor.PrimaryLink.ToText();
        }
    }
}
