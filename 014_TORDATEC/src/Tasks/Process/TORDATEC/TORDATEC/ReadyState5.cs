/*
 * Waiting state created by ConfiguredState. The constructor sets Context.mirrored from a table
 * flag; Open, Finish and Pause move to FinalState3, while ReadValue and Process leave Successor as
 * it is.
 */
namespace App
{
    public sealed class ReadyState5 : ParserState
    {
        public ReadyState5(GaugeView.GaugeState state) : base(state)
        {
            Caption = Strings.GetString(78169);
            Context = state;
            ParserState.LogTransition(Context, Caption);
            Context.mirrored = ConstantTable.ValueLookup(101844) != 0;
        }

        public override ParserState Open()
        {
            // Each of these transitions builds a new FinalState3, so its constructor side effects,
            // including the refresh call, run again on every such call.
            Successor = new FinalState3(Context);
            return Successor;
        }

        public override ParserState ReadValue()
        {
            return Successor;
        }

        public override ParserState Process()
        {
            return Successor;
        }

        public override ParserState Finish()
        {
            Successor = new FinalState3(Context);
            return Successor;
        }

        public override ParserState Pause()
        {
            Successor = new FinalState3(Context);
            return Successor;
        }
    }
}
