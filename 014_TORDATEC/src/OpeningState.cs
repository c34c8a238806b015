/*
 * The opening state of a step. Its constructor dispatches an event for the step index plus a table
 * offset, logs its label and resets ElapsedTime. ProcessInput records the step's start value and
 * switches to ActiveState when the device matches OnMask. TryAdvance counts time and switches to
 * RampState at a threshold.
 */
namespace App {
    public sealed
    class OpeningState :
      SessionState2 {
      public
      OpeningState(
        GridControl2.GridState state
      ) :
      base(
        state
      ) {
        StateLabel =
          Strings
          .GetString(85416);
        Context = state;
        SessionState2.DispatchEvent(Context.StepIndex +
          (uint) ConstantTable.ValueLookup(96464),
          ConstantTable.ValueLookup(96468
          ) != 0);
        SessionState2.WriteLogEntry(Context, StateLabel);
        // Restarting from InitialTime makes the threshold in TryAdvance count from the start of
        // this state, not from time left over by an earlier step.
        Context.ElapsedTime =
          Context.InitialTime;
      }
      public
      override SessionState2 ProcessInput() {
        base.ProcessInput();
        // StepIndex is cast to int and used directly, so it must be within the bounds of
        // StartValues.
        Context.StartValues[
               (int)(Context.StepIndex)
               ] =
          FeedbackSession.
          Instance.
          CurrentValue;
        // The start value above is recorded on every call, including the one that leaves this
        // state.
        if(
          DataBinding.
            IsSame(
              Context.Device,
              SessionState2.OnMask
            )
        ) {
          Context.ResultKind =
            (ContentPage.MessageKind)
            ConstantTable.ValueLookup(
              96436
            );
          SessionState2.Current =
            new ActiveState(Context);
        }
        return SessionState2.Current;
      }
      /// <summary>
      /// Each call adds one fixed table quantity to ElapsedTime, so the number of calls sets how
      /// long this state lasts.
      /// </summary>
      public
      override SessionState2 TryAdvance() {
        Context.ElapsedTime =
          Quantity.Add(
            Context.ElapsedTime,
            new Quantity(
              ConstantTable.LabelLookup(96440),
              (Quantity.ConditionKind)
                ConstantTable.ValueLookup(
                  96448
                )
            )
          );
        // The test is at-least, not greater. If each call adds 1 and the threshold is 5, the
        // switch to RampState happens on the call where ElapsedTime first reaches 5.
        if(
          Quantity.IsAtLeast(
            Context.ElapsedTime,
            new Quantity(
              ConstantTable.LabelLookup(96452),
              (Quantity.ConditionKind)
                ConstantTable.ValueLookup(
                  96460
                )
            )
          )
        ) {
          SessionState2.Current =
            new RampState(Context);
        }
        return SessionState2.Current;
      }
    }
}
