namespace App
{
    /// <summary>
    /// GaugeView の試験ステートの基底 (ParserState5 と同じ型)
    /// </summary>
    public abstract class ParserState
    {
        protected string Caption;
        protected GaugeView.GaugeState Context;
        protected ParserState Successor;

        public ParserState(GaugeView.GaugeState state)
        {
            Caption = Strings.GetString(22472);
            Context = state;
            Successor = this;
        }

        public string Text
        {
            get { return Caption; }
        }

        /// <summary>
        /// ステート名をログに出力
        /// </summary>
        protected static void LogTransition(GaugeView.GaugeState state, string text)
        {
            if (state.statusHandler != null)
            {
                state.statusHandler(Strings.GetString(78132) + text + Strings.GetString(78293) + state.stepIndex + Strings.GetString(78304));
            }
        }

        public virtual ParserState Advance()
        {
            return Successor;
        }

        public virtual ParserState Open()
        {
            return Successor;
        }

        /// <summary>
        /// 中断: 結果を記録して終了
        /// </summary>
        public virtual ParserState Pause()
        {
            Context.pendingAction = ContentPage.MessageKind.Suspended;
            Successor = new ReadyState5(Context);
            return Successor;
        }

        public virtual ParserState ReadValue()
        {
            return Successor;
        }

        public virtual ParserState Process()
        {
            return Successor;
        }

        public virtual ParserState Finish()
        {
            return Successor;
        }

        public virtual ParserState Close()
        {
            return Successor;
        }
    }

    /// <summary>
    /// 試験開始ステート
    /// </summary>
    public sealed class StartState : ParserState
    {
        public StartState(GaugeView.GaugeState state) : base(state)
        {
            Caption = Strings.GetString(22487);
            Context = state;
            ParserState.LogTransition(Context, Caption);
        }

        public override ParserState Advance()
        {
            Context.pendingAction = 0;
            Context.choice = Context.initialChoice;
            Successor = new ConfiguredState(Context);
            return Successor;
        }

        public override ParserState Pause()
        {
            return Successor;
        }
    }
}
