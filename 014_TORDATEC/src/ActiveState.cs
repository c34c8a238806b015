/*
 * A session state that, when built, logs its label, sets the context's IsFinished flag from a
 * table value and refreshes the status display. None of its four overrides assign a new state;
 * each returns SessionState2.Current unchanged, so only other code can move the session on.
 */
namespace App {
  public sealed
  class
    ActiveState :
      SessionState2 {
      public
      ActiveState(
        GridControl2.GridState state
      ) :
      base(
        state
      ) {
        StateLabel =
          Strings.GetString(
            78169);
        Context = state;
        SessionState2.WriteLogEntry(Context, StateLabel);
        Context.IsFinished
          = ConstantTable.ValueLookup(96580) != 0;
        SingletonHolder11.
          Refresh(Context.StatusDisplay);
        Settings2.
          Instance.
          IsFirstMode();
      }
      public
      override SessionState2 MoveToStart() {
        return SessionState2.Current;
      }
      public
      override SessionState2 ProcessInput() {
        return SessionState2.Current;
      }
      public
      override SessionState2 TryAdvance() {
        return SessionState2.Current;
      }
      public
      override SessionState2 MoveToEnd() {
        return SessionState2.Current;
      }
    }
}
