/*
 * Measures how fast a device reading drops during one step. The constructor logs its label and
 * takes the starting reading. Each TryAdvance call advances the shared StepTime and a local
 * elapsed counter. While StepIndex is in range, it records the end value, takes a new reading and
 * stores a scaled rate as the step's result. Once StepTime passes its limit, it writes a summary
 * line, marks the step done and moves to RetryState4 or ActiveState depending on SeekMarker.
 */
namespace App {
  public sealed class
    RampState :
      SessionState2 {
      /// <summary>
      /// Taken once in the constructor; every rate this instance computes is measured against it.
      /// </summary>
      private
      double startReading;
      private
      double currentReading;
      /// <summary>
      /// Starts at 0 for each new RampState and grows by a fixed table amount per TryAdvance. It is
      /// the divisor of the rate, kept apart from the shared StepTime.
      /// </summary>
      private
      double elapsed;
      public
      RampState(
        GridControl2.GridState state
      ) :
      base(
        state
      ) {
        StateLabel =
          Strings.GetString(
            86198);
        Context =
          state;
        SessionState2.WriteLogEntry(
          Context, StateLabel);
        startReading =
          Context.
            Device.
              GetValue(
                (DataBinding.BindingMode)
                  ConstantTable.ValueLookup(
                    96576
                  )
              )
            ;
      }
      public
      override SessionState2 TryAdvance() {
        Context.StepTime =
          Quantity.Add(
            Context.StepTime,
            new Quantity(
              ConstantTable.LabelLookup(96472),
              (Quantity.ConditionKind)
                ConstantTable.ValueLookup(
                  96480
                )
            )
          );
        elapsed +=
          ConstantTable.LabelLookup(96484);
        // The lower bound comes from the table. The upper bound checks EndValues.Length only,
        // while ResultItems and StepDone are written with the same index below.
        if(
          Context.StepIndex >=
            (uint) ConstantTable.ValueLookup(96492) &&
          (long)(ulong) Context.StepIndex <
            Context.EndValues.
              Length
        ) {
          Context.EndValues[
            (int)(Context.StepIndex)
          ] =
            FeedbackSession.
              Instance.
              CurrentValue;
          currentReading =
            Context.
              Device.
              GetValue(
                (DataBinding.BindingMode)
                  ConstantTable.ValueLookup(
                    96496
                  )
              );
          // elapsed has already been increased on this call. Example: start 10, current 7, elapsed
          // 2 gives a rate of 1.5. A reading above the start gives a negative rate.
          double rate = (startReading - currentReading) /
            elapsed;
          // A rate below the table threshold is replaced by a fixed table value, so a negative or
          // very small rate is never stored as it is.
          if(rate < ConstantTable.LabelLookup(96500)) {
            rate = ConstantTable.LabelLookup(96508);
          }
          Context.ResultItems[
            (int)(Context.StepIndex)
          ] =
            new BorderBinding(
              rate * ConstantTable.LabelLookup(96516),
              (BorderBinding.FieldType)
                ConstantTable.ValueLookup(
                  96524
                )
            );
          // The comparison is strict: the summary and hand-over happen on the first call where
          // StepTime exceeds the limit, not when it only equals it.
          if(
            Quantity.IsGreater(
              Context.StepTime,
              new Quantity(
                ConstantTable.LabelLookup(96528),
                (Quantity.ConditionKind)
                  ConstantTable.ValueLookup(
                    96536
                  )
              )
            )
          ) {
            GridControl2.DataHandler
            output = Context.Output;
            string format = Strings.GetString(
              86034);
            // The array size and each slot index come from the table, so they must match the
            // placeholders in the format string.
            object[] args =
              new object[ConstantTable.ValueLookup(96540)];
            args[
               ConstantTable.ValueLookup(
                 96544
               )
               ] =
                Context.StepIndex.ToString(Strings.GetString(
                      1176
                    ));
            args[
               ConstantTable.ValueLookup(
                 96548
               )
               ] =
                startReading.ToString(Strings.GetString(
                      86176
                    ));
            args[
               ConstantTable.ValueLookup(
                 96552
               )
               ] =
                currentReading.ToString(Strings.GetString(
                      86176
                    ));
            args[
               ConstantTable.ValueLookup(
                 96556
               )
               ] =
                rate.ToString(Strings.
                      GetString(
                        86187
                      ));
            args[
               ConstantTable.ValueLookup(
                 96560
               )
               ] =
                Context.
                  ResultItems[
                    (int)(Context.StepIndex)
                  ].
                    ToText(
                      ConstantTable.ValueLookup(
                        96564
                      )
                     );
            SingletonHolder69.
              Write(
                output, string.
                  Format(format, args)
              );
            Context.StepDone[
              (int)(Context.StepIndex)
            ] = ConstantTable.ValueLookup(
                  96568
                ) != 0;
            // If SeekMarker returns false, the session goes to RetryState4; if it returns true, it
            // goes to ActiveState.
            if(
              !SessionState2.SeekMarker(
                Context,
                  ConstantTable.ValueLookup(
                    96572) != 0)
            )
            {
              SessionState2.Current =
                new RetryState4(Context);
            }
            else
            {
              SessionState2.Current =
                new ActiveState(Context);
            }
          }
        }
        else
        {
          // An index outside the range skips the measurement and goes straight to ActiveState.
          SessionState2.Current =
            new ActiveState(Context);
        }
        return SessionState2.Current;
      }
    }
}
