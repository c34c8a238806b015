namespace App
{
    /// <summary>
    /// 試験終了ステート: 完了を通知
    /// </summary>
    public sealed class RootNavigator : ExecutionState
    {
        public RootNavigator(SignalNode.State state) : base(state)
        {
            labelText = Strings.GetString(78169);
            context = state;
            WriteTrace(context, labelText);
            context.IsDirty = true;
            if (context.OnComplete != null)
            {
                context.OnComplete();
            }
        }

        public override ExecutionState Step()
        {
            return nextState;
        }

        public override ExecutionState Exit()
        {
            return nextState;
        }

        public override ExecutionState Recover()
        {
            return nextState;
        }
    }
}
