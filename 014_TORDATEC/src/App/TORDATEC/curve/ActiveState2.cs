/*
 * A parser state that does all its work in its constructor. It names itself, traces entry, sets
 * the machine's hasInput flag from a table lookup, then runs the machine's handler; every override
 * here returns Current.
 */
namespace App {
    public sealed class ActiveState2 : ParserState5 {

        public ActiveState2(Timeline.Snapshot c)
            : base(c) {

            StateName = Strings.GetString(78186);
            Machine = c;

            ParserState5.WriteTrace(Machine, StateName);

            // Any nonzero table value counts as true; zero leaves hasInput false.
            Machine.hasInput = ConstantTable.ValueLookup(97748) != 0;

            Machine.runHandler();

        }

        public override ParserState5 Resolve() { return Current; }
        public override ParserState5 Begin() { return Current; }
        public override ParserState5 Check() { return Current; }
        public override ParserState5 Skip() { return Current; }
        public override ParserState5 Tick() { return Current; }
        public override ParserState5 Finish() { return Current; }
    }
}
