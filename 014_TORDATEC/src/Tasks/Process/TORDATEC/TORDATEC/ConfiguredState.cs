/*
 * Tracks the running range of gauge readings while configured. Each Process call widens
 * leftMargin/rightMargin around rightLength and minValue/maxValue around rightPoint. It then
 * appends a Choice to Context.choice, and moves to ReadyState5 once the accumulated choice matches
 * a target Choice.
 */
namespace App
{
    public sealed class ConfiguredState : ParserState
    {
        private bool resetLimits;

        public ConfiguredState(GaugeView.GaugeState state) : base(state)
        {
            // This flag is read once per instance and never cleared, so when it is set, every
            // Process call restarts both ranges from the current reading.
            this.resetLimits = ConstantTable.ValueLookup(101840) != 0;
            Caption = Strings.GetString(78156);
            Context = state;
            ParserState.LogTransition(Context, Caption);
            Context.caption = Strings.GetString(89937);
        }

        public override ParserState Process()
        {
            base.Process();
            // Collapsing all four bounds to the current values turns the widening checks below
            // into no-ops for this call.
            if (this.resetLimits)
            {
                Context.rightMargin = Context.rightLength;
                Context.leftMargin = Context.rightLength;
                Context.minValue = Context.rightPoint;
                Context.maxValue = Context.rightPoint;
            }
            // rightMargin keeps the largest rightLength seen and leftMargin the smallest; for
            // example, margins 2..5 with a rightLength of 7 become 2..7.
            if (BindingMode.IsGreater(Context.rightLength, Context.rightMargin))
            {
                Context.rightMargin = Context.rightLength;
            }
            if (BindingMode.IsLess(Context.rightLength, Context.leftMargin))
            {
                Context.leftMargin = Context.rightLength;
            }
            if (ColorScheme.IsGreater(Context.rightPoint, Context.maxValue))
            {
                Context.maxValue = Context.rightPoint;
            }
            if (ColorScheme.IsLess(Context.rightPoint, Context.minValue))
            {
                Context.minValue = Context.rightPoint;
            }
            Context.choice = Choice.Add(Context.choice, new Choice(ConstantTable.LabelLookup(101816), (Choice.FormatKind) ConstantTable.ValueLookup(101824)));
            // Successor changes only on a match; otherwise whatever Successor already holds is
            // returned.
            if (Choice.IsSame(Context.choice, new Choice(ConstantTable.LabelLookup(101828), (Choice.FormatKind) ConstantTable.ValueLookup(101836))))
            {
                bool flag = RuleEngine.Instance.ResetState();
                bool flag2 = Settings2.Instance.IsSecondMode();
                Context.caption = Strings.GetString(89858);
                Successor = new ReadyState5(Context);
            }
            return Successor;
        }
    }
}
