/*
 * A parser state that traces its name when created and then drives one step of the snapshot
 * machine. Check reports the channel for snapshotSeed and stores the controller's current position
 * in snapshotCursor. Tick counts maxMeasure down, then uses that cursor to pick the next state.
 */
namespace App
{
  public sealed class TransitionState : ParserState5
  {
    public TransitionState(Timeline.Snapshot snapshot)
      : base(snapshot)
    {
      this.StateName = Strings.GetString(79530);
      this.Machine = snapshot;
      ParserState5.WriteTrace(this.Machine, this.StateName);
    }

    public override ParserState5 Check()
    {
      bool committed = ChannelSet.Instance.TryCommit();
      this.Machine.messageHandler(ServiceHolder027.Format(Strings.GetString(86364), (object) this.Machine.snapshotSeed, (object) ChannelSet.Instance.Channels[(int) this.Machine.snapshotSeed]));
      // Tick tests this stored position against snapshotFrameRange to choose the next state.
      this.Machine.snapshotCursor.Value = AppController.Instance.CurrentPosition;
      return this.Current;
    }

    public override ParserState5 Tick()
    {
      // While maxMeasure exceeds the threshold, each tick only subtracts a fixed quantity and
      // keeps the current state; the range check runs once it no longer exceeds.
      if (Quantity.Exceeds(this.Machine.maxMeasure, new Quantity(ConstantTable.LabelLookup(97312), (Quantity.ConditionKind) ConstantTable.ValueLookup(97320))))
        this.Machine.maxMeasure = Quantity.Subtract(this.Machine.maxMeasure, new Quantity(ConstantTable.LabelLookup(97324), (Quantity.ConditionKind) ConstantTable.ValueLookup(97332)));
      else if (!this.Machine.snapshotFrameRange.Contains(this.Machine.snapshotCursor.Value))
      {
        this.Machine.snapshotCursor.Alignment = (Alignment) ConstantTable.ValueLookup(97336);
        this.Machine.snapshotResult = (ContentPage.MessageKind) ConstantTable.ValueLookup(97340);
        // A cursor outside the frame range records a result and restarts the machine.
        this.Current = new StartState7(this.Machine);
      }
      else
      {
        this.Machine.snapshotCursor.Alignment = (Alignment) ConstantTable.ValueLookup(97344);
        // A cursor inside the range goes on to execution.
        this.Current = new ExecutionFrame(this.Machine);
      }
      return this.Current;
    }
  }
}
