/*
 * Predicts a new origin value for one channel of the session, appends it as a new slot entry, and
 * stores the results in the session while building this scan state. ComputeTarget reads the
 * channel's last slot entries. It aims at a point inside the sprite range and, when the frame
 * difference is large enough, scales the remaining span by the origin-per-frame slope of the last
 * two entries. It then applies an optional correction, a clamp around the pivot and a lower floor,
 * and reports every intermediate value through the session's message handler. Step copies feedback
 * values into sprites. Backtrack lowers the summary value until a threshold hands control to a
 * ValueComparisonNode.
 */
namespace App {
    using HSIdata;
    using HACB4API;
    using HAppPgCCL;
    using System.Windows.Forms;
    using HThunderUI;
    using System.Drawing;
    using HMotorCtrlFn;
    using HTxtDatRw;
    using HStatistics;
    using HDevIoLib;
    using HProgInfo;
    using HClsGenFn;
    using HGDspCtrl;
    using AxWMPLib;
    using Licensing;
    using App.Storage;
    using DataLogger;
    using App.Testing;
    using HFnSpKeys;
    using App.Singletons;
    using AxAcroPDFLib;
    using System.Printing;
    using HXmlDatRw;
    using HBrdACB4;
    using App.Singletons;
    using BoschCode;
    using ContiCode;
    using DensoCode;
    using HInjCode;
    using HTxtCryptRw;
    using HCryptFn;
    using HLocalise;
    using System.Windows.Forms.DataVisualization.Charting;
    using WMPLib;
    using HCrdPck;
    using System.Xml.XPath;
    using Microsoft.Win32;
    using HDiagnostics;
    using System.Text;
    using System.Drawing.Printing;
    using System.Security.AccessControl;
    using System.Windows.Automation;
    using System.Xml.Xsl;
    /// <summary>
    /// State in the ScanState2 chain whose constructor does all of the prediction work; Step and
    /// Backtrack only move between states.
    /// </summary>
    public sealed class LayoutEngine : ScanState2 {
        public LayoutEngine(SessionModel.SessionState state) : base(state) {
            Label = Strings.GetString(84333);
            Context = state;
            ScanState2.RaiseError(Context, Label);
            Context.SummaryText = Context.Origin;
            Context.Identifier = Context.CaptionText;
            // ComputeTarget appends an entry to the list picked by Context.Checksum, so if that is
            // also the ChannelIndex list, the count read on the following lines already includes
            // the new entry.
            Context.Anchors[ConstantTable.ValueLookup(92720)] = ComputeTarget(Context);
            ValidateBounds();
            // Stores, for the channel, the origin of the entry counted back from the end minus the
            // origin of the entry at a fixed position.
            Context.Table.Origins[(int)ChannelIndex].Value =
            Quantity.Subtract(
                ServiceHolder143.GetItem(
                    Context.Table.Entries[(int)ChannelIndex],
                    ServiceHolder033.GetCount(
                        Context.Table.Entries[(int)ChannelIndex]
                    ) - ConstantTable.ValueLookup(92724)
                ).Origins.Value,
                ServiceHolder143.GetItem(
                    Context.Table.Entries[(int)ChannelIndex],
                    ConstantTable.ValueLookup(92728)
                ).Origins.Value
            );
            // Loads the rule engine from an anchor after the prediction above has been written
            // into Anchors.
            RuleEngine.Instance.LoadFirst(
                Context.Anchors[ConstantTable.ValueLookup(92732)]
            );
            Settings2.Instance.Initialize();
            // Clears feedback for this channel only after the prediction is stored, so Step starts
            // propagating from a reset controller.
            FeedbackController2.Instance.Reset((int)ChannelIndex);
        }
        /// <summary>
        /// Pushes this channel's feedback values into its sprite slot and into the session sprites,
        /// then returns NextState without changing it.
        /// </summary>
        public override ScanState2 Step() {
            Propagator.PropagateFrom<ColorScheme>(
                FeedbackController2.Instance.Values[(int)ChannelIndex],
                ConstantTable.ValueLookup(92224),
                Context.Table.Sprites[(int)ChannelIndex],
                Context.Sprites
            );
            return NextState;
        }
        /// <summary>
        /// Each call lowers SummaryText by a fixed amount while it is above the first threshold;
        /// once it is at or below the second, the next state becomes a ValueComparisonNode.
        /// Otherwise the current NextState is returned.
        /// </summary>
        public override ScanState2 Backtrack() {
            if (Quantity.IsGreater(
                Context.SummaryText,
                new Quantity(ConstantTable.LabelLookup(92228), (Quantity.ConditionKind)ConstantTable.ValueLookup(92236))
            )) {
                Context.SummaryText =
                Quantity.Subtract(
                    Context.SummaryText,
                    new Quantity(ConstantTable.LabelLookup(92240), (Quantity.ConditionKind)ConstantTable.ValueLookup(92248))
                );
            } else if (Quantity.IsAtMost(
                Context.SummaryText,
                new Quantity(ConstantTable.LabelLookup(92252), (Quantity.ConditionKind)ConstantTable.ValueLookup(92260))
            )) {
                NextState = new ValueComparisonNode(
                    Context
                );
            }
            return NextState;
        }
        /// <summary>
        /// Returns the rounded target and, as a side effect, appends a slot entry holding it to the
        /// channel's list and sends a formatted report of the calculation to state.OnMessage.
        /// </summary>
        private static Quantity ComputeTarget(SessionModel.SessionState state) {
            double ratio = ConstantTable.LabelLookup(92264);
            var span = new ColorScheme(
                ConstantTable.LabelLookup(92272),
                ConstantTable.LabelLookup(92280),
                (ColorScheme.RangeKind)ConstantTable.ValueLookup(92288)
            );
            var midpoint = new ColorScheme(
                ConstantTable.LabelLookup(92292),
                ConstantTable.LabelLookup(92300),
                (ColorScheme.RangeKind)ConstantTable.ValueLookup(92308)
            );
            var target = new Quantity(
                ConstantTable.LabelLookup(92312),
                (Quantity.ConditionKind)ConstantTable.ValueLookup(92320)
            );
            var offset = new Quantity(
                ConstantTable.LabelLookup(92324),
                (Quantity.ConditionKind)ConstantTable.ValueLookup(92332)
            );
            var correction = new Quantity(
                ConstantTable.LabelLookup(92336),
                (Quantity.ConditionKind)ConstantTable.ValueLookup(92344)
            );
            var uncorrected = new Quantity(
                ConstantTable.LabelLookup(92348),
                (Quantity.ConditionKind)ConstantTable.ValueLookup(92356)
            );
            var corrected = new Quantity(
                ConstantTable.LabelLookup(92360),
                (Quantity.ConditionKind)ConstantTable.ValueLookup(92368)
            );
            // The starting flag value is the one reported when neither clamp below applies.
            bool limited = ((byte)ConstantTable.ValueLookup(92372)) != 0;
            // The channel comes from state.Checksum, not ChannelIndex, and indexes both the entry
            // lists and the reported channel number.
            uint channel = state.Checksum;
            // Sets the aim point to Low + (High - Low) / divisor; for example, Low 2, High 10 and
            // a divisor of 2 give 6.
            midpoint =
            ColorScheme.Add(
                ColorScheme.Divide(
                    ColorScheme.Subtract(
                        state.Sprites.High,
                        state.Sprites.Low
                    ),
                    ConstantTable.LabelLookup(92376)
                ),
                state.Sprites.Low
            );
            // Reads an entry counted back from the end of the list; previousEntry starts equal to
            // it so the report has values even on the short-list path.
            var lastEntry = ServiceHolder143.GetItem(
                state.Table.Entries[(int)channel],
                ServiceHolder033.GetCount(state.Table.Entries[(int)channel]) - ConstantTable.ValueLookup(92384)
            );
            var previousEntry = lastEntry;
            // span is how far the last frame still is from the aim point, in frame terms.
            span =
            ColorScheme.Subtract(
                midpoint,
                lastEntry.Frames.Value
            );
            SessionModel.SlotTable.SlotEntry newEntry;
            // Short-list case: there is no second entry to form a slope, so the offset is a fixed
            // entry's origin scaled by a size factor.
            if (ServiceHolder033.GetCount(state.Table.Entries[(int)channel]) == ConstantTable.ValueLookup(92388)) {
                offset = Quantity.Multiply(
                    ServiceHolder143.GetItem(
                        state.Table.Entries[(int)channel],
                        ConstantTable.ValueLookup(92392)
                    ).Origins.Value,
                    state.Size.GetValue((BindingOption.FlagKind)ConstantTable.ValueLookup(92396))
                );
                // When the last frame is already past the aim point, the offset is multiplied by a
                // constant so that it can push the other way.
                if (ColorScheme.IsGreater(
                    lastEntry.Frames.Value, midpoint
                )) {
                    offset = Quantity.Multiply(
                        ConstantTable.LabelLookup(92400), offset
                    );
                }
                target = Quantity.Add(
                    lastEntry.Origins.Value,
                    offset
                );
            } else {
                // Default offset for longer lists; it is kept if the slope below cannot be
                // trusted.
                offset = Quantity.Multiply(
                    ServiceHolder143.GetItem(
                        state.Table.Entries[(int)channel],
                        ConstantTable.ValueLookup(92408)
                    ).Origins.Value,
                    state.Size.GetValue((BindingOption.FlagKind)ConstantTable.ValueLookup(92412))
                );
                target = Quantity.Add(
                    lastEntry.Origins.Value,
                    offset
                );
                // The second entry pairs with lastEntry to form a secant between two measured
                // points.
                previousEntry = ServiceHolder143.GetItem(
                    state.Table.Entries[(int)channel],
                    ServiceHolder033.GetCount(state.Table.Entries[(int)channel]) - ConstantTable.ValueLookup(92416)
                );
                double previousFrame = previousEntry.Frames.Value.GetValue((ColorScheme.RangeKind)ConstantTable.ValueLookup(92420), ConstantTable.LabelLookup(92424));
                double frameDelta = previousFrame - lastEntry.Frames.Value.GetValue((ColorScheme.RangeKind)ConstantTable.ValueLookup(92432), ConstantTable.LabelLookup(92436));
                double previousOrigin = previousEntry.Origins.Value.Get((Quantity.ConditionKind)ConstantTable.ValueLookup(92444));
                double originDelta = previousOrigin - lastEntry.Origins.Value.Get((Quantity.ConditionKind)ConstantTable.ValueLookup(92448));
                // Guards the division: if the frames barely differ, ratio keeps its initial value
                // and the default offset stays.
                if (System.Math.Abs(frameDelta) > ConstantTable.LabelLookup(92452)) {
                    // Slope of origin per frame. Example: previous frame 10, last 6, previous
                    // origin 30, last 20 give ratio 10/4 = 2.5; with span 2, offset 5 and target
                    // 25.
                    ratio = originDelta / frameDelta;
                    offset = new Quantity(
                        span.GetValue((ColorScheme.RangeKind)ConstantTable.ValueLookup(92460), ConstantTable.LabelLookup(92464))
                        * ratio, (Quantity.ConditionKind)ConstantTable.ValueLookup(92472)
                    );
                    target = Quantity.Add(
                        lastEntry.Origins.Value,
                        offset
                    );
                }
            }
            int useCorrection;
            // Correction is decided by the size of the last frame on longer lists and by a
            // constant on the short-list path.
            if (ServiceHolder033.GetCount(state.Table.Entries[(int)channel]) != ConstantTable.ValueLookup(92476)) {
                useCorrection = System.Math.Abs(lastEntry.Frames.Value.GetValue((ColorScheme.RangeKind)ConstantTable.ValueLookup(92480), ConstantTable.LabelLookup(92484))) > ConstantTable.LabelLookup(92492) ? 1 : 0;
            } else {
                useCorrection = ConstantTable.ValueLookup(92500);
            }
            if (useCorrection != 0) {
                correction = Quantity.Multiply(
                    offset, state.Bounds.GetValue((BindingOption.FlagKind)ConstantTable.ValueLookup(92504))
                );
                uncorrected = target;
                // Swaps the raw offset for a scaled one: with target 25, offset 5 and factor 0.8,
                // correction is 4 and corrected is 24.
                corrected = Quantity.Add(
                    Quantity.Subtract(uncorrected, offset),
                    correction
                );
                target = corrected;
            } else {
                // Without correction, all three report fields hold the uncorrected values so the
                // log stays complete.
                correction = offset;
                uncorrected = target;
                corrected = uncorrected;
            }
            // The distance from the pivot is compared with multiples of PivotSet.High to limit how
            // far one step may move.
            double deviation = target.Get((Quantity.ConditionKind)ConstantTable.ValueLookup(92508))
                - state.Pivot.Get((Quantity.ConditionKind)ConstantTable.ValueLookup(92512));
            double upperFactor = ConstantTable.LabelLookup(92516);
            // Too far above: the target is replaced by pivot plus a fixed multiple of High, and
            // the flag is set for the report.
            if (deviation > upperFactor * state.PivotSet.High.Get((Quantity.ConditionKind)ConstantTable.ValueLookup(92524))) {
                limited = ((byte)ConstantTable.ValueLookup(92528)) != 0;
                var pivot = state.Pivot;
                double upperStep = ConstantTable.LabelLookup(92532);
                target = Quantity.Add(
                    pivot,
                    new Quantity(
                        upperStep * state.PivotSet.High.Get((Quantity.ConditionKind)ConstantTable.ValueLookup(92540)),
                        (Quantity.ConditionKind)ConstantTable.ValueLookup(92544)
                    )
                );
            } else {
                double lowerFactor = ConstantTable.LabelLookup(92548);
                // Too far below: the target is replaced by pivot minus a multiple of High.
                if (deviation < lowerFactor * state.PivotSet.High.Get((Quantity.ConditionKind)ConstantTable.ValueLookup(92556))) {
                    limited = ((byte)ConstantTable.ValueLookup(92560)) != 0;
                    var pivot = state.Pivot;
                    double lowerStep = ConstantTable.LabelLookup(92564);
                    target = Quantity.Subtract(
                        pivot,
                        new Quantity(
                            lowerStep * state.PivotSet.High.Get((Quantity.ConditionKind)ConstantTable.ValueLookup(92572)),
                            (Quantity.ConditionKind)ConstantTable.ValueLookup(92576)
                        )
                    );
                }
            }
            // A final floor applied after the clamp; it replaces the target but leaves the limited
            // flag unchanged.
            if (Quantity.IsLess(
                target, new Quantity(ConstantTable.LabelLookup(92580), (Quantity.ConditionKind)ConstantTable.ValueLookup(92588))
            )) {
                target = new Quantity(
                    ConstantTable.LabelLookup(92592),
                    (Quantity.ConditionKind)ConstantTable.ValueLookup(92600)
                );
            }
            // Only the origin is set on the new entry; its frame is left at its default value.
            newEntry = new SessionModel.SlotTable.SlotEntry();
            newEntry.Origins.Value =
            target.Round(ConstantTable.ValueLookup(92604));
            GraniteVault.Add(
                state.Table.Entries[(int)channel],
                newEntry
            );
            SessionModel.MessageHandler handler = state.OnMessage;
            string format = Strings.GetString(83958);
            object[] args = new object[ConstantTable.ValueLookup(92608)];
            int channelSlot = ConstantTable.ValueLookup(92612);
            // Channel number shown in the report, shifted from the zero-based list index.
            uint channelNumber = channel + (uint)ConstantTable.ValueLookup(92616);
            args[channelSlot] = channelNumber.ToString(Strings.GetString(1176));
            int countSlot = ConstantTable.ValueLookup(92620);
            // Counted after the append, so it includes the entry just added.
            int slotCount = ServiceHolder033.GetCount(state.Table.Entries[(int)channel]);
            args[countSlot] = slotCount.ToString(Strings.GetString(14842));
            args[ConstantTable.ValueLookup(92624)] = previousEntry.Frames.Value.ToText(ConstantTable.ValueLookup(92628));
            args[ConstantTable.ValueLookup(92632)] = lastEntry.Frames.Value.ToText(ConstantTable.ValueLookup(92636));
            args[ConstantTable.ValueLookup(92640)] = previousEntry.Origins.Value.ToText(ConstantTable.ValueLookup(92644));
            args[ConstantTable.ValueLookup(92648)] = lastEntry.Origins.Value.ToText(ConstantTable.ValueLookup(92652));
            args[ConstantTable.ValueLookup(92656)] = ratio.ToString(Strings.GetString(78539));
            args[ConstantTable.ValueLookup(92660)] = span.ToText(ConstantTable.ValueLookup(92664));
            args[ConstantTable.ValueLookup(92668)] = offset.ToText(ConstantTable.ValueLookup(92672));
            args[ConstantTable.ValueLookup(92676)] = state.Bounds.ToText(
                Strings.GetString(19411));
            args[ConstantTable.ValueLookup(92680)] = correction.ToText(ConstantTable.ValueLookup(92684));
            args[ConstantTable.ValueLookup(92688)] = uncorrected.ToText(ConstantTable.ValueLookup(92692));
            args[ConstantTable.ValueLookup(92696)] = corrected.ToText(ConstantTable.ValueLookup(92700));
            args[ConstantTable.ValueLookup(92704)] = target.ToText(ConstantTable.ValueLookup(92708));
            // Adds a marker text only when a clamp changed the target.
            args[ConstantTable.ValueLookup(92712)] = limited ? Strings.GetString(84312) : "";
            handler(string.Format(format, args));
            // Rounding here uses its own precision lookup, separate from the one used for the
            // stored entry.
            return target.Round(ConstantTable.ValueLookup(92716));
        }
    }
}
