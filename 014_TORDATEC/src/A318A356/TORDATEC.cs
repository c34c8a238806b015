/*
 * Drives three states of an event-driven state machine, where each handler may update the shared
 * context on Cursor and returns the state to move to, here always Successor. Every switch on
 * Cursor.StartPhase has only a default branch, so that code runs whatever the phase.
 * MeasuringState takes two readings on successive Advance calls and turns their difference into
 * Cursor.Settings.Clear.UpperLimit, while Tick steps phase up to a bound and then hands over to
 * CalibratingState. Constructing CalibratingState at once constructs ReadyState4, whose
 * constructor marks the test as running and dispatches Cursor.TestTarget.
 */
using System.Windows.Forms;

namespace App
{
    public sealed class MeasuringState : ParserState6
    {
        /// <summary>
        /// Set once the upper limit has been written, or when Tick reaches its bound; after that
        /// Advance only refreshes Cursor.CurrentReading.
        /// </summary>
        bool upperLimitFixed;
        /// <summary>
        /// First reading taken by Advance; holds the value built in Initialize until lowerCaptured
        /// is set.
        /// </summary>
        DataBinding lowerReading;
        bool lowerCaptured;
        /// <summary>
        /// Counter stepped by Tick; Initialize overwrites this initial value with
        /// Cursor.StartPhase.
        /// </summary>
        Quantity phase = new Quantity(ConstantTable.LabelLookup(93876), (Quantity.ConditionKind)ConstantTable.ValueLookup(93884));

        public MeasuringState(SessionState3.StateContext c)
            : base(c)
        {
            Label = "クリアー上限値確定待ち";
            Cursor = c;
            // Resets both flags so the two-step reading in Advance starts from its first step.
            Initialize();
        }
        public override ParserState6 Peek()
        {
            switch ( Cursor.StartPhase)
            {
                default:
                    return Successor;
            }
        }
        /////////////////////////////////////////////////////////////////
        public override ParserState6 Advance()
        {
            switch ( Cursor.StartPhase)
            {
                default:
                    // Refreshed on every call, even after the limit is fixed, so the context
                    // always holds the latest value.
                    Cursor.CurrentReading = AppController.Instance.CurrentValue;
                    if ( ! upperLimitFixed)
                    {
                        // The first call only stores the reading and returns; the limit is
                        // computed on the second call from both readings.
                        if ( ! lowerCaptured)
                        {
                            lowerReading = Cursor.CurrentReading;
                            lowerCaptured = true;
                            return Successor;
                        }
                        upperLimitFixed = true; 
                        Cursor.WriteMessage(ServiceHolder027.Format("クリアー下限値：" ,lowerReading.ToString(),
                            Cursor.CurrentReading.ToString()));
                        // First reading minus second, e.g. readings of 5 and 3 give 2 before the
                        // scale factor below.
                        double d = lowerReading.GetValue((DataBinding.BindingMode)ConstantTable.ValueLookup(93792)) - Cursor.CurrentReading.GetValue((DataBinding.BindingMode)ConstantTable.ValueLookup(93796));
                        d *= ConstantTable.LabelLookup(93800); 

                        // A result under the threshold is replaced by a fixed value, so a small or
                        // negative difference (second reading higher than the first) never becomes
                        // the limit directly.
                        if (d < ConstantTable.LabelLookup(93808))
                        {
                            d = ConstantTable.LabelLookup(93816);
                        }   
                        Cursor.Settings.Clear.UpperLimit 
                         = new BorderBinding(d, (BorderBinding.FieldType)ConstantTable.ValueLookup(93824));

                        Cursor.WriteMessage(ServiceHolder027.Format("クリアー上限値：" , d.ToString(), Cursor.Settings.Clear.UpperLimit.ToString()));
                    }

                    break;
            }
            return Successor;
        }
        /////////////////////////////////////////////////////////////////
        public override ParserState6 Retreat()
        {
            switch ( Cursor.StartPhase)
            {
                default:
                    break;
            }
            return Successor;
        }
        /////////////////////////////////////////////////////////////////
        public override ParserState6 Accept()
        {
            switch ( Cursor.StartPhase)
            {
                default:
                    break;
            }
            return Successor;
        }
        /////////////////////////////////////////////////////////////////
        public override ParserState6 Tick()
        {
            switch ( Cursor.StartPhase)
            {
                default:
                    // While IsLess holds, each Tick adds one step to phase and stays in this
                    // state; the first Tick where it fails fixes the limit flag and switches
                    // state.
                    if ( Quantity.IsLess(phase, new Quantity(ConstantTable.LabelLookup(93828), (Quantity.ConditionKind)ConstantTable.ValueLookup(93836))))
                    {
                        phase = Quantity.Add(phase, new Quantity(ConstantTable.LabelLookup(93840), (Quantity.ConditionKind)ConstantTable.ValueLookup(93848)));
                        return Successor;
                    }
                    // Setting the flag here keeps a later Advance on this instance from computing
                    // a limit after the switch.
                    upperLimitFixed = true;
                    // Constructing CalibratingState also constructs ReadyState4, so the test
                    // starts at this point.
                    Successor = new CalibratingState(Cursor);
                    break;
            }
            return Successor;
        }

        /////////////////////////////////////////////////////////////////
        void Initialize()
        {
            lowerReading = new DataBinding(ConstantTable.LabelLookup(93856), (DataBinding.BindingMode)ConstantTable.ValueLookup(93864));

            // phase starts from the context's StartPhase, so Tick counts upward from there.
            phase = Cursor.StartPhase;
            lowerCaptured = false;
            upperLimitFixed = false;
        }
    }
    public sealed class CalibratingState : ParserState6
    {
        public CalibratingState(SessionState3.StateContext c)
            : base(c)
        {
            Label = "機能：op下降電空ソレノイド待ち";
            Cursor = c;
            // Built eagerly, so ReadyState4's constructor side effects run now; every handler
            // below returns it, so any event that reaches this state leaves it.
            Successor = new ReadyState4(Cursor);
        }
        /////////////////////////////////////////////////////////////////
        public override ParserState6 Recover()
        {
            switch ( Cursor.StartPhase)
            {
                default:
                    break;
            }
            return Successor;
        }
        public override ParserState6 Advance()
        {
            switch ( Cursor.StartPhase)
            {
                default:
                    break;
            }
            return Successor;
        }
        public override ParserState6 Retreat()
        {
            switch ( Cursor.StartPhase)
            {
                default:
                    break;
            }
            return Successor;
        }
        public override ParserState6 Accept()
        {
            switch ( Cursor.StartPhase)
            {
                default:
                    break;
            }
            return Successor;
        }
        public override ParserState6 Tick()
        {
            switch ( Cursor.StartPhase)
            {
                default:
                    break;
            }
            return Successor;
        }
        public override ParserState6 Fallback()
        {
            switch ( Cursor.StartPhase)
            {
                default:
                    break;
            }
            return Successor;
        }
    }
    public sealed class ReadyState4 : ParserState6
    {
        public ReadyState4(SessionState3.StateContext c)
            : base(c)
        {
            Label = "機能：ヒーター２次側実験中";
            Cursor = c;

            // Both steps run in the constructor, so each new instance dispatches Cursor.TestTarget
            // again.
            Cursor.TestRunning = true;
            ServiceHolder030.Dispatch(Cursor.TestTarget);
        }
        /////////////////////////////////////////////////////////////////
        public override ParserState6 Peek()
        {
            // Every handler returns Successor unchanged; this class never assigns it.
            return Successor;
        }
        public override ParserState6 Recover()
        {
            return Successor;
        }
        public override ParserState6 Advance()
        {
            return Successor;
        }
        public override ParserState6 Retreat()
        {
            return Successor;
        }
        public override ParserState6 Accept()
        {
            return Successor;
        }
        public override ParserState6 Tick()
        {
            return Successor;
        }
        public override ParserState6 Fallback()
        {
            return Successor;
        }
    }
}
