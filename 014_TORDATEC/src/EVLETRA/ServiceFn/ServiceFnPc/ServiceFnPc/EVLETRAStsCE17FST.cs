using System;

namespace App
{
    public abstract class ScanState
    {
        protected string Label;

        protected Sequence.SnapshotState Context;

        protected ScanState CurrentState;

        public ScanState(Sequence.SnapshotState state)
        {
            this.Label = Strings.GetString(22472);
            this.Context = state;
            this.CurrentState = this;
        }

        public string Name
        {
            get { return this.Label; }
        }

        public static bool Matches(Sequence.SnapshotState state)
        {
            if (!state.isReady)
            {
                Calibrator.Instance.Sync();
                int index = ConstantTable.ValueLookup(85936);
                while (index < Calibrator.Instance.ComputeSamples().Length)
                {
                    bool emitted = Propagator.PropagateFrom<AxisKind>(Calibrator.Instance.ComputeSamples()[index], ConstantTable.ValueLookup(85940), state.channels[state.currentIndex].links[index], state.keyframes[state.currentIndex].inTangent.Bounds);
                    index += ConstantTable.ValueLookup(85944);
                }

                return Propagator.PropagateFrom<AxisKind>(Calibrator.Instance.AxisValues[ConstantTable.ValueLookup(85948)], ConstantTable.ValueLookup(85952), state.channels[state.currentIndex].handle, state.keyframes[state.currentIndex].outTangent.Bounds);
            }

            return ConstantTable.ValueLookup(85956) != 0;
        }

        public ScanState Advance(Sequence.SnapshotState state)
        {
            if (state.currentIndex + ConstantTable.ValueLookup(85960) < state.keyframes.Length)
            {
                if (!state.looping && !state.isReady)
                {
                    state.currentIndex += ConstantTable.ValueLookup(85964);
                    this.CurrentState = new CountingScanState(state);
                    return this.CurrentState;
                }
            }

            this.CurrentState = new EndScanState(state);
            return this.CurrentState;
        }

        public virtual ScanState Begin()
        {
            return this.CurrentState;
        }

        public virtual ScanState Fail()
        {
            this.Context.resultKind = (ContentPage.MessageKind)ConstantTable.ValueLookup(85968);
            this.CurrentState = new EndScanState(this.Context);
            return this.CurrentState;
        }

        public virtual ScanState Continue()
        {
            return this.CurrentState;
        }

        public virtual ScanState Retry()
        {
            return this.CurrentState;
        }

        public virtual ScanState Finish()
        {
            this.Context.resultKind = (ContentPage.MessageKind)ConstantTable.ValueLookup(85972);
            if (!FeatureState.Instance.IsComplete)
            {
                this.Context.resultKind = (ContentPage.MessageKind)ConstantTable.ValueLookup(85976);
            }

            Sequence.DataHandler handler = this.Context.dataHandler;
            string prefix = Strings.GetString(78331);
            ulong flags = FeatureState.Instance.Token;
            string firstFlags = flags.ToString();
            string separator = Strings.GetString(78376);
            flags = FeatureFlags2.Instance.Mask;
            handler(Marker05.Format(prefix, firstFlags, separator, flags.ToString()));
            this.CurrentState = new EndScanState(this.Context);
            return this.CurrentState;
        }
    }

    public sealed class StartScanState : ScanState
    {
        public StartScanState(Sequence.SnapshotState state) : base(state)
        {
            this.Label = Strings.GetString(22487);
            this.Context = state;
            this.Context.primaryLink = this.Context.startValue;
            this.Context.description = this.Context.reference;
        }

        public override ScanState Begin()
        {
            this.Context.resultKind = (ContentPage.MessageKind)ConstantTable.ValueLookup(85980);
            this.CurrentState = new CountingScanState(this.Context);
            return this.CurrentState;
        }

        public override ScanState Finish()
        {
            return this.CurrentState;
        }
    }

    public sealed class CountingScanState : ScanState
    {
        private int retriesLeft = ConstantTable.ValueLookup(85992);

        public CountingScanState(Sequence.SnapshotState state) : base(state)
        {
            this.Label = Strings.GetString(78399);
            this.Context = state;
            this.retriesLeft = ConstantTable.ValueLookup(85996);
            this.Context.description = this.Context.reference;
            this.Context.primaryLink = this.Context.startValue;

            bool applied = ViewState2.Instance.ApplyVersion(this.Context.keyframes[this.Context.currentIndex].value);
        }

        public override ScanState Continue()
        {
            if (ScanState.Matches(this.Context))
            {
                this.CurrentState = new ElementScanState(this.Context);
            }

            return this.CurrentState;
        }

        public override ScanState Retry()
        {
            CountingScanState self = this;
            int previous = this.retriesLeft;
            self.retriesLeft = previous - ConstantTable.ValueLookup(85984);
            if (previous <= ConstantTable.ValueLookup(85988))
            {
                this.CurrentState = new ElementScanState(this.Context);
            }

            return this.CurrentState;
        }
    }

    public sealed class ElementScanState : ScanState
    {
        public ElementScanState(Sequence.SnapshotState state) : base(state)
        {
            this.Label = Strings.GetString(79530);
            this.Context = state;
        }

        public override ScanState Continue()
        {
            bool matched = ScanState.Matches(this.Context);
            return this.CurrentState;
        }

        public override ScanState Retry()
        {
            this.Context.description = Quantity.Combine(this.Context.description, new Quantity(ConstantTable.LabelLookup(86000), (Quantity.ConditionKind)ConstantTable.ValueLookup(86008)));
            if (Quantity.IsAtLeast(this.Context.description, new Quantity(ConstantTable.LabelLookup(86012), (Quantity.ConditionKind)ConstantTable.ValueLookup(86020))))
            {
                this.CurrentState = new AttributeScanState(this.Context);
            }

            return this.CurrentState;
        }
    }

    public sealed class AttributeScanState : ScanState
    {
        public AttributeScanState(Sequence.SnapshotState state) : base(state)
        {
            this.Label = Strings.GetString(78865);
            this.Context = state;
        }

        public override ScanState Continue()
        {
            if (Quantity.IsAtLeast(this.Context.primaryLink, new Quantity(ConstantTable.LabelLookup(86024), (Quantity.ConditionKind)ConstantTable.ValueLookup(86032))))
            {
                this.CurrentState = Advance(this.Context);
            }
            else
            {
                bool matched = ScanState.Matches(this.Context);
            }

            return this.CurrentState;
        }

        public override ScanState Retry()
        {
            if (Quantity.Exceeds(this.Context.primaryLink, new Quantity(ConstantTable.LabelLookup(86036), (Quantity.ConditionKind)ConstantTable.ValueLookup(86044))))
            {
                this.Context.primaryLink = Quantity.Combine(this.Context.primaryLink, new Quantity(ConstantTable.LabelLookup(86048), (Quantity.ConditionKind)ConstantTable.ValueLookup(86056)));
            }

            return this.CurrentState;
        }
    }

    public sealed class EndScanState : ScanState
    {
        public EndScanState(Sequence.SnapshotState state) : base(state)
        {
            this.Label = Strings.GetString(78169);
            this.Context = state;
            this.CurrentState = new FinalScanState(this.Context);
        }

        public override ScanState Fail()
        {
            return this.CurrentState;
        }

        public override ScanState Continue()
        {
            return this.CurrentState;
        }

        public override ScanState Retry()
        {
            return this.CurrentState;
        }

        public override ScanState Finish()
        {
            return this.CurrentState;
        }
    }

    public sealed class FinalScanState : ScanState
    {
        public FinalScanState(Sequence.SnapshotState state) : base(state)
        {
            this.Label = Strings.GetString(78186);
            this.Context = state;
            this.Context.isReady = (ConstantTable.ValueLookup(86060) != 0);
            this.Context.changedHandler.DynamicInvoke();
        }

        public override ScanState Begin()
        {
            return this.CurrentState;
        }

        public override ScanState Fail()
        {
            return this.CurrentState;
        }

        public override ScanState Continue()
        {
            return this.CurrentState;
        }

        public override ScanState Retry()
        {
            return this.CurrentState;
        }

        public override ScanState Finish()
        {
            return this.CurrentState;
        }
    }
}
