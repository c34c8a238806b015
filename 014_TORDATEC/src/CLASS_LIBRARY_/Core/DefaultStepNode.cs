/*
 * Pass-through scan state: the constructor sets the label, reports it via ScanState2.RaiseError
 * and builds the next state, and each of the six overridden callbacks just returns that next
 * state.
 */
namespace App
{
    public sealed class DefaultStepNode : ScanState2
    {
        public DefaultStepNode(SessionModel.SessionState c) 
            : base(c)
        {
            Label = Strings.GetString(78169);
            Context = c;
            ScanState2.RaiseError(Context, Label);
            // Creating the FlagStepNode here runs its constructor, which changes Context, at once
            // and after RaiseError.
            NextState = new FlagStepNode(Context);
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
