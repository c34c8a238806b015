/*
 * Terminal state: on entry it sets Context.isLoaded from a table flag, clears the caption and
 * fires the refresh handler, and every operation then returns Successor without assigning it.
 */
namespace App
{
    public sealed class FinalState3 : ParserState
    {
        public FinalState3(GaugeView.GaugeState state) : base(state)
        {
            Caption = Strings.GetString(78186);
            Context = state;
            ParserState.LogTransition(Context, Caption);
            Context.isLoaded = ConstantTable.ValueLookup(101848) != 0;
            Context.caption = "";
            // DynamicInvoke is called with no arguments, so the handler must take none.
            Context.refreshHandler.DynamicInvoke();
        }

        public override ParserState Open()
        {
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

        public override ParserState Pause()
        {
            return Successor;
        }

        public override ParserState Close()
        {
            return Successor;
        }
    }
}
