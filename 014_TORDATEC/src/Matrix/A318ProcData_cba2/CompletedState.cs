namespace App
{
    public sealed class CompletedState : PageState
    {
        public CompletedState(PagingControl.PagingState state) : base(state)
        {
            label = Strings.GetString(33381);
            context = state;
            PageState.AppendMessage(context, label);
            context.isReady = ConstantTable.ValueLookup(91376) != 0;
            context.completedHandler();
        }

        public override PageState GetCurrent()
        {
            return current;
        }

        public override PageState Advance()
        {
            return this;
        }

        public override PageState Enter()
        {
            return current;
        }

        public override PageState Exit()
        {
            return current;
        }

        public override PageState Step()
        {
            return current;
        }

        public override PageState Finish()
        {
            return current;
        }
    }
}
