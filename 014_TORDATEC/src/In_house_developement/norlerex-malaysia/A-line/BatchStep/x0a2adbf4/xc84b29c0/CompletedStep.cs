/*
 * A state that follows the batch step: its constructor sets the caption and label from the
 * context, then advances either the margin or the column layout, depending on a settings flag, and
 * has the rule engine check the new value. Continue keeps propagating axis values. Tick adds a
 * step to the label on each call and switches to a running state once the label reaches a
 * threshold.
 */
namespace App {
    public sealed class CompletedStep : DecoderState {
        public CompletedStep(GridControl.SaveContext context) : base(context) {
            Description = Strings.GetString(82726);
            Context = context;
            Context.Columns.Caption = Context.CompletedSelection;
            Context.Columns.Label = Context.StartElapsed;
            DecoderState.RegisterLabel(Context, Description);
            Context.Columns.Caption = Context.CompletedSelection;
            Context.Columns.Label = Context.StartElapsed;
            // Only one of the two values advances per construction, because the early return skips
            // the column layout update.
            if (Context.Settings.Flag1) {
                Context.Margin = MarginValue.Add(Context.Margin, Context.MarginStep);
                RuleEngine.Instance.CheckLimit(Context.Margin);
                return;
            }
            Context.ColumnLayout = ColumnInfo.Add(Context.ColumnLayout, Context.ColumnStep);
            RuleEngine.Instance.CheckCount(Context.ColumnLayout);
        }
        public override DecoderState Continue() {
            Propagator.PropagateEach<AxisKind>(AppController.Instance.Axes, ConstantTable.ValueLookup(89392), Context.Columns.AxisCells, Context.AxisBinding.Bounds);
            return CurrentState;
        }
        public override DecoderState Tick() {
            Context.Columns.Label = Quantity.Add(Context.Columns.Label, new Quantity(ConstantTable.LabelLookup(89396), (Quantity.ConditionKind)ConstantTable.ValueLookup(89404)));
            if (Quantity.IsAtLeast(Context.Columns.Label, new Quantity(ConstantTable.LabelLookup(89408), (Quantity.ConditionKind)ConstantTable.ValueLookup(89416)))) {
                CurrentState = new RunningState(Context);
            }
            return CurrentState;
        }
    }
}
