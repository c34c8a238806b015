namespace App
{
    /// <summary>
    /// SessionModel の試験ステートの基底 (ParserState5 と同じ型)
    /// </summary>
    public abstract class ScanState2
    {
        protected string Label;
        protected SessionModel.SessionState Context;
        protected ScanState2 NextState;

        public ScanState2(SessionModel.SessionState c)
        {
            Label = Strings.GetString(22472);
            Context = c;
            NextState = this;
        }

        public string StatusText
        {
            get { return Label; }
        }

        /// <summary>
        /// 測定中のチャンネル
        /// </summary>
        protected uint ChannelIndex
        {
            get { return Context.Checksum; }
        }

        /// <summary>
        /// チャンネルがスロット表の範囲内か確認
        /// </summary>
        protected void ValidateBounds()
        {
            if (ChannelIndex >= Context.Table.Entries.Length)
            {
                throw new System.IndexOutOfRangeException(Label);
            }
        }

        /// <summary>
        /// ステート名をログに出力
        /// </summary>
        protected static void RaiseError(SessionModel.SessionState c, string text)
        {
            if (c.OnMessage != null)
            {
                c.OnMessage(Strings.GetString(78132) + text + Strings.GetString(78293) + (c.Checksum + 1) + Strings.GetString(78304));
            }
        }

        /// <summary>
        /// 結果を記録して次のチャンネルへ、なければ終了
        /// </summary>
        protected static ScanState2 Dispatch(SessionModel.SessionState c, ContentPage.MessageKind result)
        {
            if (c.Phase == 0)
            {
                c.Phase = result;
            }
            if (c.OnMessage != null)
            {
                c.OnMessage(Strings.GetString(86332) + c.Checksum + Strings.GetString(86343) + result.ToString());
            }
            if (Seek(c, false))
            {
                return new LayoutEngine(c);
            }
            return new DefaultStepNode(c);
        }

        /// <summary>
        /// 次の有効チャンネルを検索 (見つかれば true)
        /// </summary>
        protected static bool Seek(SessionModel.SessionState c, bool fromStart)
        {
            c.Checksum = fromStart ? 0 : c.Checksum + 1;
            while (c.Checksum < c.Flags.Length && c.Checksum < c.Table.Entries.Length)
            {
                if (c.Flags[(int)c.Checksum])
                {
                    // チャンネルの最初のスロット (開始位置)
                    if (c.Table.Entries[(int)c.Checksum].Count == 0)
                    {
                        c.Table.Entries[(int)c.Checksum].Add(new SessionModel.SlotTable.SlotEntry());
                    }
                    return true;
                }
                c.Checksum++;
            }
            return false;
        }

        public virtual ScanState2 Begin()
        {
            return NextState;
        }

        /// <summary>
        /// 中断: 結果を記録して終了
        /// </summary>
        public virtual ScanState2 Scan()
        {
            Context.Phase = ContentPage.MessageKind.Suspended;
            NextState = new DefaultStepNode(Context);
            return NextState;
        }

        public virtual ScanState2 Continue()
        {
            return NextState;
        }

        public virtual ScanState2 Step()
        {
            return NextState;
        }

        public virtual ScanState2 Backtrack()
        {
            return NextState;
        }

        /// <summary>
        /// 試験終了: 機能が無効なら使用不可として終了
        /// </summary>
        public virtual ScanState2 Evaluate()
        {
            Context.Phase = ContentPage.MessageKind.Timeout;
            if (!FeatureState.Instance.IsComplete)
            {
                Context.Phase = ContentPage.MessageKind.Unavailable;
            }
            NextState = new DefaultStepNode(Context);
            return NextState;
        }
    }

    /// <summary>
    /// 試験開始ステート
    /// </summary>
    public sealed class InitialState3 : ScanState2
    {
        public InitialState3(SessionModel.SessionState c)
            : base(c)
        {
            Label = Strings.GetString(22487);
            Context = c;
            ScanState2.RaiseError(Context, Label);
        }

        public override ScanState2 Begin()
        {
            if (ScanState2.Seek(Context, true))
            {
                NextState = new LayoutEngine(Context);
            }
            else
            {
                NextState = new DefaultStepNode(Context);
            }
            return NextState;
        }

        public override ScanState2 Evaluate()
        {
            return NextState;
        }
    }
}
