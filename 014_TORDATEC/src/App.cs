/*
 * Abstract base for a state machine that drives an OptionsPanel.ViewState. Every state keeps the
 * shared view state and a current reference, and each transition method returns that reference, so
 * a caller swaps in whatever a call returns. By default Begin and Abort set the view's Phase and
 * move to EndState3.
 */
namespace App
{
    public abstract class MachineState
    {
        protected string name;

        protected OptionsPanel.ViewState context;

        protected MachineState current;

        public MachineState(OptionsPanel.ViewState viewState)
        {
            name = Strings.GetString(22472);
            context = viewState;
            // Because current starts as this, a call that makes no transition returns the same
            // state object.
            current = this;
        }

        public string Name
        {
            get { return name; }
        }

        protected static void LogEvent(OptionsPanel.ViewState viewState, string message)
        {
            viewState.DataReceived(Holder080.Concat(Strings.GetString(78132), message));
        }

        public abstract MachineState Next();

        public abstract MachineState Retry();

        public virtual MachineState Resolve()
        {
            return this;
        }
        public virtual MachineState Begin()
        {
            context.Phase = (ContentPage.MessageKind)ConstantTable.ValueLookup(83624);
            current = new EndState3(context);
            return current;
        }
        public virtual MachineState Abort()
        {
            context.Phase = (ContentPage.MessageKind)ConstantTable.ValueLookup(83628);
            current = new EndState3(context);
            return current;
        }
    }
}
