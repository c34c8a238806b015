namespace App
{
    /// <summary>
    /// 試験終了ステート: 結果のないスロットを埋めて完了を通知
    /// </summary>
    public sealed class IdleState : DecoderState
    {
        public IdleState(GridControl.SaveContext c) : base(c)
        {
            Description = Strings.GetString(78169);
            Context = c;
            DecoderState.RegisterLabel(Context, Description);
            DecoderState.FillEmptySlots(Context, Context.Kind);
            Context.IsActive = true;
            if (Context.OnChanged != null)
            {
                Context.OnChanged();
            }
        }

        public override DecoderState MoveToNext()
        {
            return CurrentState;
        }

        public override DecoderState Prepare()
        {
            return CurrentState;
        }
    }

    /// <summary>
    /// 次のスロットへ進む、なければ終了
    /// </summary>
    public sealed class RunningState : DecoderState
    {
        public RunningState(GridControl.SaveContext c) : base(c)
        {
            Description = Strings.GetString(78399);
            Context = c;
            DecoderState.RegisterLabel(Context, Description);
        }

        public override DecoderState Tick()
        {
            if (DecoderState.FindNextSlot(Context, false))
            {
                CurrentState = new IdleState(Context);
            }
            else
            {
                CurrentState = new CountedState(Context);
            }
            return CurrentState;
        }
    }
}
