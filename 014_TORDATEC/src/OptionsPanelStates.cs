/*
 * These states form a chain: StartState4, CheckState, ReadState2, ProcessState, EndState3 and then
 * CompleteState. Each constructor logs its name through the shared ViewState. A state changes only
 * when a method assigns a new state to current; otherwise the call hands back the existing
 * current. In CheckState, ReadState2 and ProcessState, Retry adds a fixed step to a running total
 * on the view state and advances once that total equals a looked-up value.
 */
namespace App
{
    public sealed class StartState4 : MachineState
    {
        public StartState4(OptionsPanel.ViewState viewState)
            : base(viewState)
        {
            name = Strings.GetString(22487);
            context = viewState;
            LogEvent(context, name);
            // Value and MaxValue are the running totals that later Retry calls add to. Value is
            // not reset again, so ReadState2 continues counting from wherever CheckState left it.
            context.Value = context.Current;
            context.MaxValue = context.MinValue;
        }

        /// <summary>
        /// Only Resolve moves toward checking. Next, Retry and Abort return this start state
        /// unchanged. Begin goes straight to EndState3 and, unlike the base Begin, leaves Phase
        /// untouched.
        /// </summary>
        public override MachineState Resolve()
        {
            SampleChart.Instance.UpdateWithThreshold((int)context.Headers.Level, context.Headers.Factor1);
            current = new CheckState(context);
            return current;
        }

        public override MachineState Begin()
        {
            current = new EndState3(context);
            return current;
        }

        public override MachineState Next()
        {
            return current;
        }

        public override MachineState Retry()
        {
            return current;
        }

        public override MachineState Abort()
        {
            return current;
        }
    }

    public sealed class CheckState : MachineState
    {
        public CheckState(OptionsPanel.ViewState viewState)
            : base(viewState)
        {
            name = Strings.GetString(33414);
            context = viewState;
            LogEvent(context, name);
        }

        public override MachineState Next()
        {
            // Both calls must return true to reach ReadState2. The nesting means CheckAndLoad runs
            // only after ExecuteCommand succeeds. On any failure the state stays CheckState, and
            // the caller can use Retry instead.
            if (RuleEngine.Instance.ExecuteCommand(context.Limits))
            {
                if (RuleEngine.Instance.CheckAndLoad(context.Headers))
                {
                    current = new ReadState2(context);
                }
            }
            return current;
        }

        public override MachineState Retry()
        {
            OptionsPanel.ViewState state = context;
            state.Value = Quantity.Add(state.Value, new Quantity(ConstantTable.LabelLookup(83632), (Quantity.ConditionKind)ConstantTable.ValueLookup(83640)));
            // When the total matches, both commands run again, but their results do not decide
            // anything. The move to ReadState2 happens either way.
            if (Quantity.IsSame(context.Value, new Quantity(ConstantTable.LabelLookup(83644), (Quantity.ConditionKind)ConstantTable.ValueLookup(83652))))
            {
                bool commandDone = RuleEngine.Instance.ExecuteCommand(context.Limits);
                bool loaded = RuleEngine.Instance.CheckAndLoad(context.Headers);
                current = new ReadState2(context);
            }
            return current;
        }
    }

    public sealed class ReadState2 : MachineState
    {
        private BufferList<AxisKind> firstBuffer = new BufferList<AxisKind>();
        private BufferList<AxisKind> secondBuffer = new BufferList<AxisKind>();
        public ReadState2(OptionsPanel.ViewState viewState)
            : base(viewState)
        {
            name = Strings.GetString(78147);
            context = viewState;
            LogEvent(context, name);
        }

        public override MachineState Next()
        {
            // Next calls IsEnabled and then copies Capacitances into Rows. It never changes state,
            // so only Retry leads on to ProcessState.
            FeedbackChannel.Instance.IsEnabled();
            context.Rows = FeedbackChannel.Instance.Capacitances;
            return current;
        }

        public override MachineState Retry()
        {
            OptionsPanel.ViewState state = context;
            state.Value = Quantity.Add(state.Value, new Quantity(ConstantTable.LabelLookup(83656), (Quantity.ConditionKind)ConstantTable.ValueLookup(83664)));
            if (Quantity.IsSame(context.Value, new Quantity(ConstantTable.LabelLookup(83668), (Quantity.ConditionKind)ConstantTable.ValueLookup(83676))))
            {
                current = new ProcessState(context);
            }
            return current;
        }
    }

    public sealed class ProcessState : MachineState
    {
        public ProcessState(OptionsPanel.ViewState viewState)
            : base(viewState)
        {
            name = Strings.GetString(78156);
            context = viewState;
            LogEvent(context, name);
        }

        public override MachineState Resolve()
        {
            // Returning current rather than this means Resolve reports whichever state Retry has
            // already moved to.
            return current;
        }

        public override MachineState Next()
        {
            bool enabled = FeedbackChannel.Instance.IsEnabled();
            context.Rows = FeedbackChannel.Instance.Capacitances;
            return current;
        }

        public override MachineState Retry()
        {
            OptionsPanel.ViewState state = context;
            // This state counts on MaxValue using Choice values, which StartState4 set from
            // MinValue, instead of on Value.
            state.MaxValue = Choice.Add(state.MaxValue, new Choice(ConstantTable.LabelLookup(83680), (Choice.FormatKind)ConstantTable.ValueLookup(83688)));
            if (Choice.IsSame(context.MaxValue, new Choice(ConstantTable.LabelLookup(83692), (Choice.FormatKind)ConstantTable.ValueLookup(83700))))
            {
                current = new EndState3(context);
            }
            return current;
        }
    }

    public sealed class EndState3 : MachineState
    {
        public EndState3(OptionsPanel.ViewState viewState)
            : base(viewState)
        {
            name = Strings.GetString(78169);
            context = viewState;
            LogEvent(context, name);
            // Replacing current here means every override below returns this CompleteState.
            // Building EndState3 therefore also runs CompleteState's logging and its Enabled and
            // SelectionChanged side effects right away.
            current = new CompleteState(context);
        }

        public override MachineState Begin()
        {
            return current;
        }

        public override MachineState Next()
        {
            return current;
        }

        public override MachineState Retry()
        {
            return current;
        }

        public override MachineState Abort()
        {
            return current;
        }
    }

    public sealed class CompleteState : MachineState
    {
        public CompleteState(OptionsPanel.ViewState viewState)
            : base(viewState)
        {
            name = Strings.GetString(78186);
            context = viewState;
            LogEvent(context, name);
            // Enabled comes from a looked-up constant compared with zero, and SelectionChanged is
            // called afterward. Every method returns current (this) or this itself, so
            // CompleteState never moves on.
            context.Enabled = ConstantTable.ValueLookup(83704) != 0;
            context.SelectionChanged();
        }

        public override MachineState Resolve()
        {
            return this;
        }

        public override MachineState Begin()
        {
            return current;
        }

        public override MachineState Next()
        {
            return current;
        }

        public override MachineState Retry()
        {
            return current;
        }

        public override MachineState Abort()
        {
            return current;
        }
    }
}
