namespace App
{
    /// <summary>
    /// GridControl2 の試験ステートの基底 (ParserState5 と同じ型)
    /// </summary>
    public abstract class SessionState2
    {
        protected string StateLabel;
        protected GridControl2.GridState Context;

        /// <summary>
        /// 次に返す状態
        /// </summary>
        protected static SessionState2 Current;

        /// <summary>
        /// 出力オン
        /// </summary>
        protected static DataBinding OnMask;

        public SessionState2(GridControl2.GridState state)
        {
            StateLabel = Strings.GetString(22472);
            Context = state;
            Current = this;
        }

        public string Name
        {
            get { return StateLabel; }
        }

        /// <summary>
        /// ステート名をログに出力
        /// </summary>
        protected static void WriteLogEntry(GridControl2.GridState state, string text)
        {
            if (state.Output != null)
            {
                state.Output(Strings.GetString(78132) + text + Strings.GetString(78293) + (state.StepIndex + 1) + Strings.GetString(78304));
            }
        }

        /// <summary>
        /// チャンネルを選択
        /// </summary>
        protected static void DispatchEvent(uint channel, bool select)
        {
            if (select)
            {
                RuleEngine.Instance.TestBit((int)channel);
            }
        }

        /// <summary>
        /// 次の有効チャンネルを検索 (見つかれば false)
        /// </summary>
        protected static bool SeekMarker(GridControl2.GridState state, bool fromStart)
        {
            state.StepIndex = fromStart ? 0 : state.StepIndex + 1;
            state.ElapsedTime = state.InitialTime;
            state.StepTime = state.InitialTime;
            while (state.StepIndex < state.StepDone.Length)
            {
                if (state.Mask[(int)state.StepIndex])
                {
                    DispatchEvent(state.StepIndex + 1, true);
                    return false;
                }
                state.StepIndex++;
            }
            return true;
        }

        public virtual SessionState2 MoveToStart()
        {
            return Current;
        }

        /// <summary>
        /// 装置の読み値を取り込む
        /// </summary>
        public virtual SessionState2 ProcessInput()
        {
            Context.Device = AppController.Instance.CurrentValue;
            return Current;
        }

        public virtual SessionState2 TryAdvance()
        {
            return Current;
        }

        /// <summary>
        /// 中断: 結果を記録して終了
        /// </summary>
        public virtual SessionState2 MoveToEnd()
        {
            Context.ResultKind = ContentPage.MessageKind.Suspended;
            Current = new ActiveState(Context);
            return Current;
        }
    }

    /// <summary>
    /// 次のチャンネルの測定を始める
    /// </summary>
    public sealed class RetryState4 : SessionState2
    {
        public RetryState4(GridControl2.GridState state) : base(state)
        {
            StateLabel = Strings.GetString(33414);
            Context = state;
            SessionState2.WriteLogEntry(Context, StateLabel);
        }

        public override SessionState2 TryAdvance()
        {
            SessionState2.Current = new OpeningState(Context);
            return SessionState2.Current;
        }
    }
}
