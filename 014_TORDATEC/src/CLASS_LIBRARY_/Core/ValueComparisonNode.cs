/*
 * Scan state that copies a channel's feedback value into the session table and then chooses what
 * follows. The constructor resets the feedback controller for ChannelIndex. Step writes the
 * values, tests Context.Identifier, and then dispatches a message, moves to a LayoutEngine, or
 * extends the identifier. Only Step is overridden.
 */
using System;
namespace App
{
    public sealed class ValueComparisonNode : ScanState2
    {
        public ValueComparisonNode(SessionModel.SessionState c) 
            : base(c)
        {
            Label = Strings.GetString(84360);
            Context = c;
            ScanState2.RaiseError(Context, Label);
            FeedbackController2.Instance.Reset((int)ChannelIndex);
        }
        public override ScanState2 Step()
        {
            // The entry count minus a looked-up offset selects the entry whose frame receives the
            // channel's feedback value.
            ServiceHolder143.Get(Context.Table.Entries[(int)ChannelIndex], ServiceHolder033.Count(Context.Table.Entries[(int)ChannelIndex]) - ConstantTable.ValueLookup(92736)).Frames.Value = FeedbackController2.Instance.Values[(int)ChannelIndex];
            // The channel's own frame is then copied from an entry chosen with a separately
            // looked-up offset.
            Context.Table.Frames[(int)ChannelIndex].Value = ServiceHolder143.Get(Context.Table.Entries[(int)ChannelIndex], ServiceHolder033.Count(Context.Table.Entries[(int)ChannelIndex]) - ConstantTable.ValueLookup(92740)).Frames.Value;
            if (Choice.IsSame(Context.Identifier, new Choice(ConstantTable.LabelLookup(92744), (Choice.FormatKind)ConstantTable.ValueLookup(92752))))
            {
                Propagator.PropagateFrom<BindingMode>(FeedbackController2.Instance.Target, ConstantTable.ValueLookup(92756), Context.Table.Markers[(int)ChannelIndex], Context.MarkerSet);
                // If the color propagation returns true, its message is dispatched; otherwise
                // reaching the NoteSet maximum entry count dispatches a different message.
                if (Propagator.PropagateFrom<ColorScheme>(FeedbackController2.Instance.Values[(int)ChannelIndex], ConstantTable.ValueLookup(92760), Context.Table.Frames[(int)ChannelIndex], Context.Sprites))
                {
                    NextState = ScanState2.Dispatch(Context, (ContentPage.MessageKind)ConstantTable.ValueLookup(92764));
                }
                else
                    if (ServiceHolder033.Count(Context.Table.Entries[(int)ChannelIndex]) >= Context.NoteSet.Max.GetValue((Choice.FormatKind)ConstantTable.ValueLookup(92768)))
                    {
                        NextState = ScanState2.Dispatch(Context, (ContentPage.MessageKind)ConstantTable.ValueLookup(92772));
                    }
                    else
                    {
                        NextState = new LayoutEngine(Context);
                    }
            }
            else
            {
                // When the identifier does not match, it gains another choice and the existing
                // NextState is returned.
                Context.Identifier = Choice.Add(Context.Identifier, new Choice(ConstantTable.LabelLookup(92776), (Choice.FormatKind)ConstantTable.ValueLookup(92784)));
            }
            return NextState;
        }
    }
}
