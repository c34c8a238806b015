/*
 * Two parser states are chained when built: constructing RootNode reports its label, then builds a
 * ChildNode from the same snapshot. ChildNode reports its own label, sets the snapshot's
 * hasChanged flag and passes changedHandler to Holder016.Update. Every transition override returns
 * the stored current state.
 */
namespace App {
    public sealed class RootNode : ParserState3 {
        public RootNode(DeviceChannel.ChannelSnapshot c) : base(c) {
            label = Strings.GetString(78169);
            context = c;
            ParserState3.ReportError(context, label);
            // Built after ReportError, so the root label is reported before the child's label and
            // before its effects on the snapshot.
            current = new ChildNode(c);
        }

        /// <summary>
        /// Here current is the ChildNode from the constructor.
        /// </summary>
        public override ParserState3 Peek() {
            return current;
        }

        public override ParserState3 Fail() {
            return current;
        }

        public override ParserState3 Advance() {
            return current;
        }

        public override ParserState3 Idle() {
            return current;
        }

        public override ParserState3 Rewind() {
            return current;
        }

        public override ParserState3 Complete() {
            return current;
        }
    }
    public sealed class ChildNode : ParserState3 {
        public ChildNode(DeviceChannel.ChannelSnapshot c) : base(c) {
            label = Strings.GetString(78186);
            context = c;
            ParserState3.ReportError(context, label);
            // The flag is true for any nonzero lookup result.
            context.hasChanged = ConstantTable.ValueLookup(85432) != 0;
            Holder016.Update(context.changedHandler);
        }

        /// <summary>
        /// This class never assigns current, so these overrides return whatever the base holds.
        /// </summary>
        public override ParserState3 Peek() {
            return current;
        }

        public override ParserState3 Fail() {
            return current;
        }

        public override ParserState3 Advance() {
            return current;
        }

        public override ParserState3 Idle() {
            return current;
        }

        public override ParserState3 Rewind() {
            return current;
        }

        public override ParserState3 Complete() {
            return current;
        }
    }
}
