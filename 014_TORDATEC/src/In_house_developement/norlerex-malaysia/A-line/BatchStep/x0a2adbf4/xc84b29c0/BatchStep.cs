/*
 * A batch step in a decoder state machine that works on the grid columns held in a shared save
 * context. The constructor seeds the caption from the batch selection and resets the feedback
 * values. Continue pushes axis values into the axis cells, and Render pushes feedback values into
 * the colour cells. While the caption is below a threshold, Render only advances it. Once it
 * reaches the threshold, Render writes one message per cell and moves to an idle or a completed
 * state built on the same context.
 */
namespace App {
    public sealed class BatchStep : DecoderState {
        public BatchStep(GridControl.SaveContext context) : base(context) {
            Description = Strings.GetString(78156);
            Context = context;
            DecoderState.RegisterLabel(Context, Description);
            Context.Columns.Caption = Context.BatchSelection;
            FeedbackController2.Instance.Reset();
        }
        public override DecoderState Continue() {
            Propagator.PropagateEach<AxisKind>(AppController.Instance.Axes, ConstantTable.ValueLookup(89304), Context.Columns.AxisCells, Context.AxisBinding.Bounds);
            return CurrentState;
        }
        public override DecoderState Render() {
            // Starts from a table value; each successful cell result in the loop below resets it
            // to another table value, and its final value decides the next state.
            bool flagged = (byte)ConstantTable.ValueLookup(89308) != 0;
            bool[] frameResults = Propagator.PropagateEach<ColorScheme>(FeedbackController2.Instance.Values, ConstantTable.ValueLookup(89312), Context.Columns.ColorCells, Context.ColorBinding.Bounds);
            // Caption acts as a counter: below the threshold each call only adds a step and keeps
            // this state, so the per-cell report runs once the threshold is reached.
            if (Choice.IsLess(Context.Columns.Caption, new Choice(ConstantTable.LabelLookup(89316), (Choice.FormatKind)ConstantTable.ValueLookup(89324)))) {
                Context.Columns.Caption = Choice.Add(Context.Columns.Caption, new Choice(ConstantTable.LabelLookup(89328), (Choice.FormatKind)ConstantTable.ValueLookup(89336)));
            } else {
                for (int index = ConstantTable.ValueLookup(89340); index < frameResults.Length; index += ConstantTable.ValueLookup(89384)) {
                    if (!frameResults[index]) {
                        Context.Columns.Kinds[index] = (ContentPage.MessageKind)ConstantTable.ValueLookup(89344);
                    } else {
                        flagged = (byte)ConstantTable.ValueLookup(89348) != 0;
                    }
                    GridControl.MessageHandler handler = Context.WriteMessage;
                    string format = Strings.GetString(82679);
                    object[] args = new object[ConstantTable.ValueLookup(89352)];
                    args[ConstantTable.ValueLookup(89356)] = index + ConstantTable.ValueLookup(89360);
                    args[ConstantTable.ValueLookup(89364)] = Context.Columns.AxisCells[index].Value.ToText(ConstantTable.ValueLookup(89368));
                    args[ConstantTable.ValueLookup(89372)] = Context.Columns.ColorCells[index].Value.ToText(ConstantTable.ValueLookup(89376));
                    args[ConstantTable.ValueLookup(89380)] = Context.Columns.ColorCells[index].Name;
                    handler(string.Format(format, args));
                }
                if (flagged) {
                    Context.Kind = (ContentPage.MessageKind)ConstantTable.ValueLookup(89388);
                    CurrentState = new IdleState(Context);
                } else {
                    CurrentState = new CompletedStep(Context);
                }
            }
            return CurrentState;
        }
    }
}
