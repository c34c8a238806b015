using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace App
{
    /// <summary>
    /// Base of the step-driven states. Each call returns the state to run next, and returning the
    /// same instance means "stay here".
    /// </summary>
    public abstract class ExecutionState
    {
        protected string labelText;
        protected SignalNode.State context;
        protected ExecutionState nextState;
        public abstract ExecutionState Step();
        public ExecutionState(SignalNode.State state)
        {
            labelText = Strings.GetString(22472);
            context = state;
            // Until a subclass sets nextState, every default transition keeps the machine in this
            // state.
            nextState = this;
        }
        public string Name
        {
            get { return labelText; }
        }
        protected uint CurrentRevision
        {
            get { return context.Revision; }
        }
        protected static void WriteTrace(SignalNode.State state, string text)
        {
            SignalNode.Emitter emitter = state.OnData;
            object[] parts = new object[ConstantTable.ValueLookup(83984)];
            parts[ConstantTable.ValueLookup(83988)] = Strings.GetString(78132);
            parts[ConstantTable.ValueLookup(83992)] = text;
            parts[ConstantTable.ValueLookup(83996)] = Strings.GetString(78293);
            // The trace shows Revision plus a table offset, so the logged number need not equal
            // the Outcomes index.
            parts[ConstantTable.ValueLookup(84000)] = state.Revision + (uint)ConstantTable.ValueLookup(84004);
            parts[ConstantTable.ValueLookup(84008)] = Strings.GetString(78304);
            emitter(string.Concat(parts));
        }
        protected static ExecutionState Transition(SignalNode.State state, ContentPage.MessageKind outcome)
        {
            // The outcome is recorded only while Revision is within the cell count. Past that, the
            // machine goes straight to RootNavigator.
            if (state.Revision <= state.RegistryRef.QuantityCells.Length)
            {
                bool executed = RuleEngine.Instance.ExecuteCommand(new AxisKind(ConstantTable.LabelLookup(84012), (AxisKind.BoundKind)ConstantTable.ValueLookup(84020)));
                state.Outcomes[(int)state.Revision] = outcome;
                state.OnData(Marker05.Concat(Strings.GetString(78307), state.Revision.ToString(), Strings.GetString(78316), outcome.ToString()));
                // The scan resumes after the current Revision. If it fails, the machine retries;
                // otherwise it hands over to RootNavigator.
                if (!Scan(state, ConstantTable.ValueLookup(84024) != 0))
                {
                    return new RetryState2(state);
                }
            }
            return new RootNavigator(state);
        }
        /// <summary>
        /// This moves state.Revision as a cursor. On return it rests on the flagged entry that
        /// stopped the loop, or at or beyond the cell count if none was found. Callers index
        /// Outcomes with it afterwards.
        /// </summary>
        protected static bool Scan(SignalNode.State state, bool fromStart)
        {
            state.IsReady = ConstantTable.ValueLookup(84028) != 0;
            state.IsLocked = ConstantTable.ValueLookup(84032) != 0;
            // The scan resets the mode and title each time, so values adjusted by earlier states
            // do not carry over.
            state.ModeTwo = state.ModeOne;
            state.Title = state.Fifth;
            state.Parameters[ConstantTable.ValueLookup(84036)] = state.Snapshot[ConstantTable.ValueLookup(84040)];
            int startIndex;
            if (!fromStart)
            {
                startIndex = (int)state.Revision + ConstantTable.ValueLookup(84044);
            }
            else
            {
                startIndex = ConstantTable.ValueLookup(84048);
            }
            state.Revision = (uint)startIndex;
            while (state.Revision < state.RegistryRef.QuantityCells.Length)
            {
                // Only flagged entries stop the walk. The return value is fixed by the table, not
                // by the bit test.
                if (state.Flags[(int)state.Revision])
                {
                    RuleEngine engine = RuleEngine.Instance;
                    bool bitSet = engine.TestBit((int)state.Revision + ConstantTable.ValueLookup(84052));
                    return ConstantTable.ValueLookup(84056) != 0;
                }
                state.Revision = state.Revision + (uint)ConstantTable.ValueLookup(84060);
            }
            return ConstantTable.ValueLookup(84064) != 0;
        }
        public virtual ExecutionState Enter()
        {
            return nextState;
        }
        public virtual ExecutionState Exit()
        {
            context.Outcome = (ContentPage.MessageKind)ConstantTable.ValueLookup(84068);
            nextState = new RootNavigator(context);
            return nextState;
        }
        public virtual ExecutionState Skip()
        {
            return nextState;
        }
        public virtual ExecutionState Finish()
        {
            return nextState;
        }
        /// <summary>
        /// The outcome depends on whether the feature state is complete. The token and mask are
        /// logged before handing over to RootNavigator.
        /// </summary>
        public virtual ExecutionState Recover()
        {
            context.Outcome = (ContentPage.MessageKind)ConstantTable.ValueLookup(84072);
            if (!FeatureState.Instance.IsComplete)
            {
                context.Outcome = (ContentPage.MessageKind)ConstantTable.ValueLookup(84076);
            }
            SignalNode.Emitter emitter = context.OnData;
            string prefix = Strings.GetString(78331);
            ulong count = FeatureState.Instance.Token;
            string firstCount = count.ToString();
            string separator = Strings.GetString(78376);
            count = FeatureFlags2.Instance.Mask;
            emitter(Marker05.Concat(prefix, firstCount, separator, count.ToString()));
            nextState = new RootNavigator(context);
            return nextState;
        }
    }
    /// <summary>
    /// Entry state. It traces itself and resets mode and title as soon as it is constructed.
    /// </summary>
    public sealed class StartState2 : ExecutionState
    {
        public StartState2(SignalNode.State state) : base(state)
        {
            labelText = Strings.GetString(22487);
            context = state;
            ExecutionState.WriteTrace(context, labelText);
            context.ModeTwo = context.ModeOne;
            context.Title = context.Fifth;
        }
        public override ExecutionState Enter()
        {
            SampleChart.Instance.UpdateWithThreshold((int)context.Source.Level, context.Source.Factor1);
            if (!ExecutionState.Scan(context, ConstantTable.ValueLookup(84080) != 0))
            {
                nextState = new RetryState2(context);
            }
            else
            {
                // Revision here is the entry the successful scan stopped on.
                context.Outcomes[(int)context.Revision] = (ContentPage.MessageKind)ConstantTable.ValueLookup(84084);
                nextState = new RootNavigator(context);
            }
            return nextState;
        }
        /// <summary>
        /// Unlike the base, Exit and Recover do not leave this state.
        /// </summary>
        public override ExecutionState Exit()
        {
            return nextState;
        }
        public override ExecutionState Skip()
        {
            return nextState;
        }
        public override ExecutionState Step()
        {
            return nextState;
        }
        public override ExecutionState Recover()
        {
            return nextState;
        }
    }
    /// <summary>
    /// Wait state. It advances to SearchState either on the position check in Skip or when its step
    /// budget runs out.
    /// </summary>
    public sealed class RetryState2 : ExecutionState
    {
        private int remainingSteps = ConstantTable.ValueLookup(84108);
        public RetryState2(SignalNode.State state) : base(state)
        {
            labelText = Strings.GetString(78399);
            context = state;
            ExecutionState.WriteTrace(context, labelText);
            SampleChart.Instance.UpdateWithThreshold((int)context.Source.Level, context.Source.Factor1);
        }
        public override ExecutionState Skip()
        {
            // Both must hold: the position is past the bound and the command is accepted.
            // Otherwise the state stays put.
            if (AxisKind.IsGreater(AppController.Instance.Position, new AxisKind(ConstantTable.LabelLookup(84088), (AxisKind.BoundKind)ConstantTable.ValueLookup(84096))))
            {
                if (RuleEngine.Instance.ExecuteCommand(context.Choice))
                {
                    nextState = new SearchState(context);
                }
            }
            return nextState;
        }
        public override ExecutionState Step()
        {
            int previous = remainingSteps;
            remainingSteps = previous - ConstantTable.ValueLookup(84100);
            // The check uses the count before the decrement, so the state lasts one more step than
            // a check on the decremented value would allow.
            if (previous <= ConstantTable.ValueLookup(84104))
            {
                bool executed = RuleEngine.Instance.ExecuteCommand(context.Choice);
                nextState = new SearchState(context);
            }
            return nextState;
        }
    }
    public sealed class SearchState : ExecutionState
    {
        private Range<AxisKind> searchRange;
        private int remainingSteps = ConstantTable.ValueLookup(84124);
        public SearchState(SignalNode.State state) : base(state)
        {
            labelText = Strings.GetString(78422);
            context = state;
            ExecutionState.WriteTrace(context, labelText);
            // The window is Choice ± Selected, so it is centred on the chosen axis value.
            searchRange = new Range<AxisKind>(AxisKind.Subtract(context.Choice, context.Selected), AxisKind.Add(context.Choice, context.Selected));
            Settings2.Instance.Merge(context.Target);
        }
        public override ExecutionState Skip()
        {
            // The move to FinalState4 needs a successful load and a position inside the window.
            // Otherwise the step budget in Step decides.
            if (RuleEngine.Instance.CheckAndLoad(context.Source))
            {
                if (searchRange.Contains(AppController.Instance.Position))
                {
                    nextState = new FinalState4(context);
                }
            }
            return nextState;
        }
        public override ExecutionState Step()
        {
            int previous = remainingSteps;
            remainingSteps = previous - ConstantTable.ValueLookup(84112);
            if (previous <= ConstantTable.ValueLookup(84116))
            {
                nextState = ExecutionState.Transition(context, (ContentPage.MessageKind)ConstantTable.ValueLookup(84120));
            }
            return nextState;
        }
    }
    public sealed class FinalState4 : ExecutionState
    {
        private Range<AxisKind> searchRange;
        public FinalState4(SignalNode.State state) : base(state)
        {
            labelText = Strings.GetString(78449);
            context = state;
            ExecutionState.WriteTrace(context, labelText);
            context.ModeTwo = state.ModeOne;
            context.Title = state.Fifth;
            searchRange = new Range<AxisKind>(AxisKind.Subtract(context.Choice, context.Selected), AxisKind.Add(context.Choice, context.Selected));
            bool loaded = RuleEngine.Instance.LoadFirst(context.Parameters[ConstantTable.ValueLookup(84156)]);
            Settings2.Instance.Initialize();
        }
        public override ExecutionState Step()
        {
            // While Title is above the bound, each step only adjusts Title and stays. The position
            // is checked only once Title has come down.
            if (Quantity.IsGreater(context.Title, new Quantity(ConstantTable.LabelLookup(84128), (Quantity.ConditionKind)ConstantTable.ValueLookup(84136))))
            {
                context.Title = Quantity.Add(context.Title, new Quantity(ConstantTable.LabelLookup(84140), (Quantity.ConditionKind)ConstantTable.ValueLookup(84148)));
                return nextState;
            }
            // Leaving the window ends the run through Transition. Staying inside moves on to
            // Trajectory.
            if (!searchRange.Contains(AppController.Instance.Position))
            {
                nextState = ExecutionState.Transition(context, (ContentPage.MessageKind)ConstantTable.ValueLookup(84152));
            }
            else
            {
                nextState = new Trajectory(context);
            }
            return nextState;
        }
    }
}
