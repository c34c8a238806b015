/*
 * Runs one measurement step of a state machine: the constructor logs a label, copies ModeOne into
 * ModeTwo and resets the feedback controller slot for CurrentRevision. Only Finish does any work,
 * while Skip and Step return whatever nextState Finish last stored. Finish either advances ModeTwo
 * and returns early, or fills the shared reading with the current spread and parameter and passes
 * it to ValeAnchor.Call with the list for this revision. It then checks the ready and lock flags,
 * logs, and picks the next state through function_run_after. The helpers work out a slope from two
 * entries near the end of that list and use it to update registry cells or to find a clamped
 * parameter step.
 */
#pragma warning disable CS1591
using System.Collections.Generic;
namespace App {
    using Binding = SignalNode.Registry.Binding;
    public sealed class Trajectory : ExecutionState {
        /// <summary>
        /// A single Binding is kept per state and refilled on each Finish, so every call overwrites
        /// the previous spread and parameter values in this object.
        /// </summary>
        private Binding reading = new Binding();
        public Trajectory(SignalNode.State c) : base(c) {
            labelText = Strings.GetString(78865);
            context = c;
            ExecutionState.WriteTrace(context, labelText);
            // Finish compares ModeTwo with a threshold and advances it, so each new Trajectory
            // starts that value again from ModeOne.
            context.ModeTwo = context.ModeOne;
            // Resets the controller entry at CurrentRevision, the same index whose Spreads value
            // Finish reads into the reading.
            FeedbackController2.Instance.Reset((int)CurrentRevision);
        }
        /// <summary>
        /// Returns null until Finish has assigned nextState.
        /// </summary>
        public override ExecutionState Skip() {
            return nextState;
        }
        public override ExecutionState Finish() {
            // While ModeTwo is above the threshold, Finish only adds a step to ModeTwo and keeps
            // the current nextState, so no reading is taken until ModeTwo is no longer greater.
            if (Choice.IsGreater(context.ModeTwo, new Choice(ConstantTable.LabelLookup(84160), (Choice.FormatKind)ConstantTable.ValueLookup(84168)))) {
                context.ModeTwo = Choice.Add(context.ModeTwo, new Choice(ConstantTable.LabelLookup(84172), (Choice.FormatKind)ConstantTable.ValueLookup(84180)));
                return nextState;
            }
            // Both slots must be filled before ValeAnchor.Call, which receives this revision's
            // list together with the reading; the count logged below is read after that call.
            reading.MinRange.Value = FeedbackController2.Instance.Spreads[(int)CurrentRevision];
            reading.ParameterSlot.Value = context.Parameters[ConstantTable.ValueLookup(84184)];
            ValeAnchor.Call(context.RegistryRef.FunInputValue[(int)CurrentRevision], reading);
            // The ready and lock check runs before function_run_after, so any flag changes made
            // here are already in place when the next state is chosen.
            checkSpectrumBtnStatus(context);

            SignalNode.Emitter emitter = context.OnData;
            string format = Strings.GetString(78484);
            object[] args = new object[ConstantTable.ValueLookup(84188)];
            // The channel number is CurrentRevision shifted by a fixed table offset and is used
            // only in the log line.
            uint channel = CurrentRevision + (uint)ConstantTable.ValueLookup(84196);
            args[ConstantTable.ValueLookup(84192)] = channel.ToString(Strings.GetString(1176));
            int count = context.RegistryRef.FunInputValue[(int)CurrentRevision].Count;
            args[ConstantTable.ValueLookup(84200)] = count.ToString(Strings.GetString(1176));
            Quantity parameter = reading.ParameterSlot.Value;
            args[ConstantTable.ValueLookup(84204)] = parameter.ToText(Strings.GetString(19411));
            args[ConstantTable.ValueLookup(84208)] = reading.MinRange.Value.ToText(Strings.GetString(78539));
            emitter(string.Format(format, args));

            // Storing the result lets later Skip or Step calls return the same state without
            // recomputing it.
            nextState = function_run_after(context, reading);
            return nextState;
        }
        public override ExecutionState Step() {
            return nextState;
        }
        /// <summary>
        /// If the current spread is above Fallback, IsReady is set from a table flag and the method
        /// returns without logging. Otherwise a deadline is built by scaling a value from
        /// SingletonHolder001 by a table factor. When the state is ready, unlocked and the clock is
        /// past that deadline, both flags are rewritten and Settings2.IsFirstMode is called.
        /// </summary>
        private static void checkSpectrumBtnStatus(SignalNode.State c) {
            if (ColorScheme.IsGreater(FeedbackController2.Instance.Spreads[(int)c.Revision], c.Fallback)) {
                c.IsReady = ConstantTable.ValueLookup(84212) != 0;
                return;
            }
            DataBinding deadline = new DataBinding(SingletonHolder001.Invoke().GetValue((DataBinding.BindingMode)ConstantTable.ValueLookup(84216)) * ConstantTable.LabelLookup(84220), (DataBinding.BindingMode)ConstantTable.ValueLookup(84228));

            SignalNode.Emitter emitter = c.OnData;
            string format = Strings.GetString(78550);
            object[] args = new object[ConstantTable.ValueLookup(84232)];
            args[ConstantTable.ValueLookup(84236)] = c.IsReady;
            args[ConstantTable.ValueLookup(84240)] = c.IsLocked;
            args[ConstantTable.ValueLookup(84244)] = AppController.Instance.Clock;
            args[ConstantTable.ValueLookup(84248)] = deadline;
            emitter(string.Format(format, args));
            if (c.IsReady && !c.IsLocked) {
                if (DataBinding.IsGreater(AppController.Instance.Clock, deadline)) {
                    c.IsReady = ConstantTable.ValueLookup(84252) != 0;
                    c.IsLocked = ConstantTable.ValueLookup(84256) != 0;
                    Settings2.Instance.IsFirstMode();
                }
            }
        }
        /// <summary>
        /// The checks run in a fixed order and the first match wins: spread above ActiveRange, then
        /// a list count equal to a table value, then MinRange at or above Default, and finally the
        /// slope-based parameter update. Moving a check changes which outcome takes priority.
        /// </summary>
        private static ExecutionState function_run_after(SignalNode.State c, Binding d) {
            if (ColorScheme.IsGreater(FeedbackController2.Instance.Spreads[(int)c.Revision], c.ActiveRange)) {
                return ExecutionState.Transition(c, (ContentPage.MessageKind)ConstantTable.ValueLookup(84260));
            }
            if (c.RegistryRef.FunInputValue[(int)c.Revision].Count == ConstantTable.ValueLookup(84264)) {
                c.Parameters[ConstantTable.ValueLookup(84268)] = Quantity.Combine(c.Parameters[ConstantTable.ValueLookup(84272)], c.Primary);
                return new FinalState4(c);
            }
            // On this branch the registry cells are updated first; the count compared with the
            // Mode value then selects one of two transitions.
            if (ColorScheme.IsAtLeast(d.MinRange.Value, c.Default)) {
                processSimpleContrareFollowUpReading(c, c.RegistryRef.FunInputValue[(int)c.Revision]);
                if (c.RegistryRef.FunInputValue[(int)c.Revision].Count < c.Mode.GetValue((Choice.FormatKind)ConstantTable.ValueLookup(84276))) {
                    return ExecutionState.Transition(c, (ContentPage.MessageKind)ConstantTable.ValueLookup(84280));
                }
                return ExecutionState.Transition(c, (ContentPage.MessageKind)ConstantTable.ValueLookup(84284));
            }
            c.Parameters[ConstantTable.ValueLookup(84288)] = processVariableReference(c, c.RegistryRef.FunInputValue[(int)c.Revision]);
            if (Quantity.IsLess(c.Parameters[ConstantTable.ValueLookup(84292)], c.Tertiary)) {
                return ExecutionState.Transition(c, (ContentPage.MessageKind)ConstantTable.ValueLookup(84296));
            }
            return new FinalState4(c);
        }
        /// <summary>
        /// The slope is the change in value over the change in range. Example: values 6 and 2 with
        /// ranges 5 and 3 give (6-2)/(5-3)=2. Equal ranges would divide by zero, so a fixed table
        /// divisor is used instead, and that keeps the sign of firstValue minus secondValue.
        /// </summary>
        private static double calculateSlope(SignalNode.State c, Binding d, Binding e) {
            double slope;
            double firstValue;
            double secondValue;
            Quantity quantity = d.ParameterSlot.Value;
            firstValue = quantity.GetValue((Quantity.ConditionKind)ConstantTable.ValueLookup(84300));
            quantity = e.ParameterSlot.Value;
            secondValue = quantity.GetValue((Quantity.ConditionKind)ConstantTable.ValueLookup(84304));
            ColorScheme range = d.MinRange.Value;
            double firstRange = range.GetValue((ColorScheme.RangeKind)ConstantTable.ValueLookup(84308), ConstantTable.LabelLookup(84312));
            range = e.MinRange.Value;
            double secondRange = range.GetValue((ColorScheme.RangeKind)ConstantTable.ValueLookup(84320), ConstantTable.LabelLookup(84324));
            if (firstRange == secondRange) {
                slope = (firstValue - secondValue) / ConstantTable.LabelLookup(84332);
            } else {
                slope = (firstValue - secondValue) / (firstRange - secondRange);
            }
            SignalNode.Emitter emitter = c.OnData;
            string format = Strings.GetString(78694);
            object[] args = new object[ConstantTable.ValueLookup(84340)];
            args[ConstantTable.ValueLookup(84344)] = firstValue.ToString(Strings.GetString(78539));
            args[ConstantTable.ValueLookup(84348)] = secondValue.ToString(Strings.GetString(78539));
            args[ConstantTable.ValueLookup(84352)] = firstRange.ToString(Strings.GetString(78539));
            args[ConstantTable.ValueLookup(84356)] = secondRange.ToString(Strings.GetString(78539));
            args[ConstantTable.ValueLookup(84360)] = slope.ToString(Strings.GetString(19411));
            emitter(string.Format(format, args));
            return slope;
        }
        /// <summary>
        /// Entries are indexed back from the end of d, so the list must hold at least as many
        /// entries as the largest table offset. If the two compared entries have the same MinRange,
        /// the result is the parameter combined with Secondary.
        /// </summary>
        private static Quantity processVariableReference(SignalNode.State c, List<Binding> d) {
            int count = d.Count;
            if (ColorScheme.IsSame(d[count - ConstantTable.ValueLookup(84364)].MinRange.Value, d[count - ConstantTable.ValueLookup(84368)].MinRange.Value)) {
                return Quantity.Combine(c.Parameters[ConstantTable.ValueLookup(84372)], c.Secondary);
            }
            double range = d[count - ConstantTable.ValueLookup(84376)].MinRange.Value.GetValue((ColorScheme.RangeKind)ConstantTable.ValueLookup(84380), ConstantTable.LabelLookup(84384));
            double slope = calculateSlope(c, d[count - ConstantTable.ValueLookup(84392)], d[count - ConstantTable.ValueLookup(84396)]);
            // With range 10 and a mode factor of 0.2, offset = 10 - 10*0.2 = 8; a slope of 0.5
            // then gives a step of 4.
            double offset = range - range * c.CurrentMode.GetValue((BindingOption.FlagKind)ConstantTable.ValueLookup(84400));
            Quantity step = new Quantity(offset * slope, (Quantity.ConditionKind)ConstantTable.ValueLookup(84404));
            c.OnData(ServiceHolder027.Invoke(Strings.GetString(78771), offset.ToString(Strings.GetString(78539)), step.ToText(Strings.GetString(78539))));
            // The upper cap is applied first, then the lower bound, so if Secondary exceeds
            // Primary the result ends up at Secondary.
            if (Quantity.IsGreater(step, c.Primary)) {
                step = c.Primary;
            }
            if (Quantity.IsLess(step, c.Secondary)) {
                step = c.Secondary;
            }
            // The logged total uses the same Combine call and inputs as the return value below.
            c.OnData(string.Format(Strings.GetString(78808), offset.ToString(Strings.GetString(78539)), step.ToText(Strings.GetString(78539)), Quantity.Combine(c.Parameters[ConstantTable.ValueLookup(84408)], step).ToText(Strings.GetString(78539))));
            return Quantity.Combine(c.Parameters[ConstantTable.ValueLookup(84412)], step);
        }
        /// <summary>
        /// Does nothing unless the list holds more entries than a table threshold. Otherwise it
        /// sets this revision's quantity cell to the chosen entry's parameter plus a correction,
        /// sets the scheme cell to Default and propagates both values along their routes.
        /// </summary>
        private static void processSimpleContrareFollowUpReading(SignalNode.State c, List<Binding> d) {
            int count = d.Count;
            if (count > ConstantTable.ValueLookup(84416)) {
                double slope = calculateSlope(c, d[count - ConstantTable.ValueLookup(84420)], d[count - ConstantTable.ValueLookup(84424)]);
                // The correction is the entry's MinRange plus Default, read as a number and
                // multiplied by the slope; for example, a sum of 3 with a slope of 2 gives a
                // correction of 6.
                Quantity correction = new Quantity(ColorScheme.Add(d[count - ConstantTable.ValueLookup(84428)].MinRange.Value, c.Default).GetValue((ColorScheme.RangeKind)ConstantTable.ValueLookup(84432), ConstantTable.LabelLookup(84436)) * slope, (Quantity.ConditionKind)ConstantTable.ValueLookup(84444));
                c.RegistryRef.QuantityCells[(int)c.Revision].Value = Quantity.Combine(d[count - ConstantTable.ValueLookup(84448)].ParameterSlot.Value, correction);
                c.RegistryRef.SchemeCells[(int)c.Revision].Value = c.Default;
                Propagator.PropagateFrom<ColorScheme>(c.Default, ConstantTable.ValueLookup(84452), c.RegistryRef.SchemeCells[(int)c.Revision], c.RangeRoute);
                // The value propagated here is computed again with the same inputs as the one
                // stored in the quantity cell above.
                Propagator.PropagateFrom<Quantity>(Quantity.Combine(d[count - ConstantTable.ValueLookup(84456)].ParameterSlot.Value, correction), ConstantTable.ValueLookup(84460), c.RegistryRef.QuantityCells[(int)c.Revision], c.ParameterRoute);
            }
        }
    }
}
#pragma warning restore CS1591
