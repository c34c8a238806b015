/*
 * Scan state whose work happens only in its constructor: it labels and reports itself, sets
 * Context.IsActive from a constant lookup, then resets the context. Its six callbacks return
 * NextState, which this class never assigns.
 */
namespace App
{
    public sealed class FlagStepNode : ScanState2
    {
        public FlagStepNode(SessionModel.SessionState c) 
            : base(c)
        {
            Label = Strings.GetString(78186);
            Context = c;
            ScanState2.RaiseError(Context, Label);
            // Any nonzero lookup result makes the context active, and the flag is set before
            // OnReset runs.
            Context.IsActive = ConstantTable.ValueLookup(92788) != 0;
            Context.OnReset();
        }
        public override ScanState2 Begin()
        {
            return NextState;
        }
        public override ScanState2 Scan()
        {
            return NextState;
        }
        public override ScanState2 Continue()
        {
            return NextState;
        }
        public override ScanState2 Step()
        {
            return NextState;
        }
        public override ScanState2 Backtrack()
        {
            return NextState;
        }
        public override ScanState2 Evaluate()
        {
            return NextState;
        }
    }
}
