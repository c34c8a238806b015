/*
 * Opening phase that samples live readings into the session results while a countdown runs.
 * Prepare resets the feedback controller at construction. Advance copies the reference value, the
 * channel reading, the overall feedback level and the per-channel level, and Accept copies a raw
 * chart point. Retreat records the controller value and lowers Countdown by a step, moving to
 * DelayState once it is at most the threshold. Every step reads the slot for this state's
 * TableIndex.
 */
namespace App
{
    public sealed class StartupState : ParserState6
    {
        private bool done;
        public StartupState(SessionState3.StateContext context) : base(context)
        {
            Label = Strings.GetString(83404);
            Cursor = context;
            Prepare();
        }
        public override ParserState6 Advance()
        {
            Cursor.LastUpdate = AppController.Instance.CurrentTime;
            if (!done)
            {
                Cursor.Results.Reference.Value = AppController.Instance.ReferenceValue;
                Cursor.WriteMessage(ServiceHolder027.Format(Strings.GetString(84842), AppController.Instance.ReferenceValue.ToString(), AppController.Instance.ReferenceValue.ToString()));
                // TableIndex must be a valid position in FirstLatest, ChannelLevels, the
                // controller's Values and Results, and RawPoints, or these lookups fail.
                Cursor.Results.Channel.Value = ChannelSet.Instance.FirstLatest[(int)TableIndex];
                Cursor.WriteMessage(ServiceHolder027.Format(Strings.GetString(84877), ServiceHolder012.Join(ChannelSet.Instance.FirstLatest), ServiceHolder012.Join(ChannelSet.Instance.FirstLatest)));
                Cursor.Results.Feedback.Value = FeedbackSession.Instance.Level;
                Cursor.Results.FeedbackChannel.Value = FeedbackSession.Instance.ChannelLevels[(int)TableIndex];
            }
            return Successor;
        }
        public override ParserState6 Retreat()
        {
            if (!done)
            {
                Cursor.Results.Controller.Value = FeedbackController2.Instance.Values[(int)TableIndex];
                Cursor.WriteMessage(ServiceHolder027.Format(Strings.GetString(84912), FeedbackController2.Instance.Results[(int)TableIndex].ToString(), FeedbackController2.Instance.Values[(int)TableIndex].ToString()));
                // Countdown moves only in Retreat, so the switch to DelayState happens in the same
                // call that brings it to the threshold, after RemainingText already shows the new
                // value.
                Cursor.Countdown = Choice.Subtract(Cursor.Countdown, new Choice(ConstantTable.LabelLookup(93656), (Choice.FormatKind)ConstantTable.ValueLookup(93664)));
                Cursor.RemainingText = Cursor.Countdown.ToText();
                if (Choice.IsAtMost(Cursor.Countdown, new Choice(ConstantTable.LabelLookup(93668), (Choice.FormatKind)ConstantTable.ValueLookup(93676))))
                {
                    done = ConstantTable.ValueLookup(93680) != 0;
                    Successor = new DelayState(Cursor);
                }
            }
            return Successor;
        }
        public override ParserState6 Accept()
        {
            if (!done)
            {
                Cursor.Results.Sample.Value = SampleChart.Instance.RawPoints[(int)TableIndex];
            }
            return Successor;
        }
        public override ParserState6 Tick()
        {
            return Successor;
        }
        private void Prepare()
        {
            FeedbackController2.Instance.Reset();
        }
    }
}
