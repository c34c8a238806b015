/*
 * An entry state that names and traces itself, then hands over at once to a new ActiveState2, so
 * constructing it also runs that state's handler.
 */
namespace App {
    public sealed class StartState7 : ParserState5 {

        public StartState7(Timeline.Snapshot c)
            : base(c) {

            StateName = Strings.GetString(78169);
            Machine = c;

            ParserState5.WriteTrace(Machine, StateName);
            // Every override below returns this ActiveState2; Resolve is not overridden here.
            Current = new ActiveState2(Machine);

        }



        public override ParserState5 Begin() { return Current; }
        public override ParserState5 Check() { return Current; }
        public override ParserState5 Skip() { return Current; }
        public override ParserState5 Tick() { return Current; }
        public override ParserState5 Finish() { return Current; }
    }
}
