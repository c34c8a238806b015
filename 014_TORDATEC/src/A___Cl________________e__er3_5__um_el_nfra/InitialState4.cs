/*
 * A state in a ParserState2 state machine that tracks the feedback position for the entry at
 * Context.SelectedIndex. The constructor logs entry, calls FeedbackSession.Instance.CanSubmit and
 * seeds both YValues and XValues at that index with the current position. Each Evaluate stamps
 * Context.Origin, moves YValues down or XValues up whenever the position crosses them, and reports
 * the values through Context.Messenger. Each Finish decrements Context.OutlineStyle. Once that
 * drops below a threshold, it stores a label and enabled flag for the index; otherwise it moves to
 * the next point through RepeatState3 or ends in TerminalState.
 */
using System.Windows.Forms;

using H;
using Hx;
using App;
using B;

namespace App
{
    #region Enumeration

    #endregion

    #region Class

    #endregion

    public sealed class InitialState4 : ParserState2
    {
        #region Field

        private double totalElapsed;

        #endregion

        #region Constructor

        public InitialState4(ChartSeries.SeriesData c)
            : base(c)
        {
            Name = Strings.GetString(85540);
            Context = c;
            ParserState2.LogEntry(Context, Name);

            // 移載位置制御開始
            FeedbackSession.Instance.CanSubmit();
            // Both bounds start equal, so the Evaluate checks widen YValues only when the position
            // falls below it and XValues only when it rises above it.
            Context.YValues[(int)Context.SelectedIndex] = FeedbackSession.Instance.Position;
            Context.XValues[(int)Context.SelectedIndex] = FeedbackSession.Instance.Position;
        }

        public override ParserState2 Evaluate()
        {
            // Origin is restamped on every Evaluate, so Finish measures from the most recent
            // evaluation time.
            Context.Origin = AppController.Instance.CurrentTime;
            bool i = FeedbackSession.Instance.CanSubmit();

            if ( BindingMode.IsLess(
                     FeedbackSession.Instance.Position
                ,    Context.YValues[(int)Context.SelectedIndex] ) ) // 気付かぬ間に逆方向に押し込まれていた
            {
                Context.YValues[(int)Context.SelectedIndex] = FeedbackSession.Instance.Position;
            }

            if ( BindingMode.IsGreater(
                     FeedbackSession.Instance.Position
                ,    Context.XValues[(int)Context.SelectedIndex] ) ) // 気付かぬ間に逆方向に押し込まれていた
            {
                Context.XValues[(int)Context.SelectedIndex] = FeedbackSession.Instance.Position;
            }

		    ChartSeries.MessageCallback w = Context.Messenger;
		    string x = Strings.GetString(85439);
            // The array length and every slot index come from ConstantTable, so the placeholders
            // in the format string must match those lookups.
            object[] y = new object[ConstantTable.ValueLookup(94908)];
		    y[ConstantTable.ValueLookup(94912)] = Context.SelectedIndex.ToString(Strings.GetString(1176));
            y[ConstantTable.ValueLookup(94916)] = AppController.Instance.CurrentTime.ToString();
            y[ConstantTable.ValueLookup(94920)] = FeedbackSession.Instance.Position.ToString();
            y[ConstantTable.ValueLookup(94924)] = Context.XValues[(int)Context.SelectedIndex].ToString();
            y[ConstantTable.ValueLookup(94928)] = Context.YValues[(int)Context.SelectedIndex].ToString();
            // DynamicInvoke is late-bound, so an argument list that does not match the delegate
            // only fails at run time.
            w.DynamicInvoke(string.Format(x, y));

            // Evaluate never assigns Result, so the machine stays in whatever state Result already
            // holds.
            return ParserState2.Result;
        }

        public override ParserState2 Finish()
        {
            // totalElapsed is per instance, so it restarts from zero each time a new InitialState4
            // is created for the next point.
            totalElapsed += ConstantTable.LabelLookup(94932);

            Context.OutlineStyle = Quantity.Subtract(Context.OutlineStyle, new Quantity(ConstantTable.LabelLookup(94940), (Quantity.ConditionKind)ConstantTable.ValueLookup(94948)));
            if ( Quantity.IsLess(
                     Context.OutlineStyle
                ,    new Quantity(
                        ConstantTable.LabelLookup(94952)
                    ,   (Quantity.ConditionKind)ConstantTable.ValueLookup(94960) ) ) ) {
                // The time from Origin to LastMatch is clamped up to a floor before it is used as
                // a numerator.
                double c = DataBinding.Subtract(ParserState2.LastMatch, Context.Origin).GetValue((DataBinding.BindingMode)ConstantTable.ValueLookup(94964));
                if ( c < ConstantTable.LabelLookup(94968) ) {
                    c = ConstantTable.LabelLookup(94976);
                }

                // The label is c divided by the scaled total; for example, c = 6 with totalElapsed
                // divided down to 2 stores 3.
                Context.Labels[(int)Context.SelectedIndex] = new BorderBinding(c / (totalElapsed / ConstantTable.LabelLookup(94984)), (BorderBinding.FieldType)ConstantTable.ValueLookup(94992));
                Context.Enabled[(int)Context.SelectedIndex] = ConstantTable.ValueLookup(94996) != 0;
            }

            // 続けて2番目のチップから供給
            else if (( Context.SelectedIndex + ConstantTable.ValueLookup(95000)) < Context.Points.Length)
            {
                // SelectedIndex advances only while the next index is still inside Points, and
                // RepeatState3 then continues with that point.
                Context.SelectedIndex += (uint)ConstantTable.ValueLookup(95004);
                ParserState2.Result = new RepeatState3(Context);
            }
            else
            {
                ParserState2.Result = new TerminalState(Context);
            }

            return ParserState2.Result;
        }

        #endregion
    }
}
