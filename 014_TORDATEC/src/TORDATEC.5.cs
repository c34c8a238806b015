/*
 * A set of state objects that all share one SessionState3.StateContext; each state's methods fill
 * the context's buffers from singleton tables and return the state to use next. ReadState resets
 * the context's link and route and, on Peek, loads the header and per-table buffers before handing
 * over to a new CountedState3. CountedState3 runs the RuleEngine hand-off once, either from
 * Advance or after its tick countdown runs out, and then points at BranchState. BranchState
 * reloads buffers on each call and, on Tick, moves to StartupState once the combined link matches
 * a looked-up value. TerminalState2 only overrides two PageCache4 properties with table lookups.
 */
namespace App
{
    public sealed  class TerminalState2 : PageCache4
	{
		
		#region 社内用のパラメータ
            /// <summary>
            /// 変更デバイスフォルダ名称
            /// </summary>
            public override string DefaultTitle
			{
				// The title is fetched from Strings on every read and is not cached.
				get 
				{
                    return 
                        Strings.GetString(   72617   )
                        ;
				}
			}

            /// <summary>
            /// 社内用リソースを使わない
            /// </summary>
			public override bool IsReady
            { 
                get 
                { 
                    // Ready is true whenever the looked-up constant is non-zero.
                    return 
                        ConstantTable.ValueLookup(  93592 ) != 0
                            ;
                }
            }

		#endregion
	}


    /// <summary>
    /// Base for the states, which work as a chain: callers keep the object each method returns, and
    /// a state that has not set Successor returns itself and so stays current.
    /// </summary>
    public abstract class ParserState6
    {

        /// <summary>
        /// 初期化
        /// </summary>
        public ParserState6(SessionState3.StateContext c)
        {
            Label = Strings.GetString(   22472   );
            Cursor = c;
            // Starting with Successor set to this means that until a subclass assigns another
            // state, every call that returns Successor leaves the machine where it is.
            Successor = this;
        }

        /// <summary>
        /// 本クラスの名称を返す
        /// </summary>
        public string Name
        {
            get { return Label; }
        }

        /// <summary>
        /// 作業台データテーブルのインデックス値を取得する
        /// </summary>
        protected static uint TableIndex
        {
            // Unsigned subtraction of a looked-up constant from the shared static count; callers
            // cast the result to int and use it as the same slot index into every per-table array.
            get { return tableCount - (uint)ConstantTable.ValueLookup(  93596  ); }
        }

        protected bool HasPending()
        {
            return ConstantTable.ValueLookup(  93600  ) != 0;
        }

        public virtual ParserState6 Peek()
        {

            return Successor;
        }

        /// <summary>
        /// Stores the new CalibratingState as Successor, so Peek and later calls that return
        /// Successor keep yielding it.
        /// </summary>
        public virtual ParserState6 Recover()
        {
            Cursor.Message = (ContentPage.MessageKind) ConstantTable.ValueLookup(  93604  );
            Successor = new CalibratingState(Cursor);
            return Successor;
        }

        /// <summary>
        /// Unlike Recover, the new CalibratingState is only returned and not stored, so a caller
        /// that ignores the return value stays in the current state.
        /// </summary>
        public virtual ParserState6 Fallback()
        {
            Cursor.Message = (ContentPage.MessageKind) ConstantTable.ValueLookup(  93608  );
            return new CalibratingState(Cursor);
        }


        /// <summary>
        /// 自クラス名称(デバッグ出力用)
        /// </summary>
        protected string Label;

        /// <summary>
        /// 状態間で共有するデータ
        /// </summary>
        protected SessionState3.StateContext Cursor;

        /// <summary>
        /// 次に返す状態
        /// </summary>
        protected ParserState6 Successor;

        /// <summary>
        /// Static, so every state instance reads the same value through TableIndex.
        /// </summary>
        private static uint tableCount;


        public abstract ParserState6 Advance();

        public abstract ParserState6 Retreat();

        public abstract ParserState6 Accept();

        /// <summary>
        /// コンベア始動
        /// </summary>
        public abstract ParserState6 Tick();
    }

    /// <summary>
    /// 1.最初開始位置(装着と取出の作業台リスト作成)
    /// </summary>
    public sealed class ReadState : ParserState6
    {
        /// <summary>
        ///  初期化
        /// </summary>
		public ReadState(SessionState3.StateContext c) : base(c)
		{
            Label = Strings.GetString(   22487   );
			Cursor = c;
            // Called after Cursor is assigned because it reads and writes the shared context.
            InitializeLinks();
        }


        /// <summary>
        /// Peek does the real loading for this state: it updates the chart, copies the header and
        /// three tables from the same TableIndex slot, and returns a fresh CountedState3 on each
        /// call rather than Successor.
        /// </summary>
        public override ParserState6 Peek()
        {
                //*デバイス生成
                SampleChart.Instance.UpdateWithThreshold(
                    (int)Cursor.Station.Level
                    , Cursor.Station.Factor1);
                
                    Cursor.Buffers.Header.Data = AppController.Instance.HeaderData;
                
                    Cursor.Buffers.LoadUpper.Data = ChannelSet.Instance.LoadUpperTable[(int)TableIndex];
                    Cursor.Buffers.LoadLower.Data = FeedbackController2.Instance.LoadLowerTable[(int)TableIndex];
                    Cursor.Buffers.UnloadUpper.Data = SampleChart.Instance.UnloadUpperTable[(int)TableIndex];

			return new CountedState3(Cursor);
        }

        public override ParserState6 Advance()
        {
                    // Only refreshes the shared status; the state does not change here.
                    Cursor.Status = AppController.Instance.Status;

			return Successor;
        }

        public override ParserState6 Retreat()
		{
            return Successor;
        }

        public override ParserState6 Accept()
		{
            return Successor;
        }

		/// <summary>
        /// コンベア始動
        /// </summary>
        public override ParserState6 Tick()
		{
			return Successor;
        }

        /// <summary>
        /// Overrides the base Fallback so no message is written and no CalibratingState is created;
        /// the current state is kept.
        /// </summary>
        public override ParserState6 Fallback()
        {
            return Successor;
        }

        private void InitializeLinks()
        {
            // Puts link and route back to their initial values so a new pass starts from the
            // beginning; HasFollower is derived from that initial route.
            Cursor.Link = Cursor.InitialLink;
            Cursor.Route = Cursor.InitialRoute;
            Cursor.HasFollower = Cursor.InitialRoute.HasSuccessor();
        }
	}

    /// <summary>
    ///終了位置
    /// </summary>
    public sealed class CountedState3 : ParserState6
	{

        /// <summary>
        /// 後続機への引き渡しを済ませたかどうか
        /// </summary>
		private bool handedOff;

        /// <summary>
        /// 無限ループ防止
        /// </summary>
        private int remainingTicks = ConstantTable.ValueLookup(  93628  );         


        /// <summary>
        /// 初期化
        /// </summary>
        public CountedState3(SessionState3.StateContext c) : base(c)
		{
			Label = Strings.GetString(   84760     );
			Cursor = c;
        }

        /// <summary>
        /// The hand-off to RuleEngine is guarded by handedOff, so whichever of Advance or Tick
        /// reaches it first does it, and later calls only return the BranchState already stored.
        /// </summary>
        public override ParserState6 Advance()
        {
                    Cursor.Status = AppController.Instance.Status;

            //▼▼終了処理
                if (!handedOff)
                { 
                    //▼▼▼Next-Off渡し
                        handedOff = ConstantTable.ValueLookup(  93612  ) != 0;
                        RuleEngine.Instance.ExecuteCommand(Cursor.Axis);
                        bool f = RuleEngine.Instance.CheckAndLoad(Cursor.Station);
                        // Each hand-off creates a new BranchState, which clears its own target
                        // lists in its constructor.
                        Successor = new BranchState(Cursor);
                    //▲▲▲Next-Off渡し
                }
            //▲▲終了処理

			return Successor;
        }

        public override ParserState6 Retreat()
        {
            return Successor;
        }

        public override ParserState6 Accept()
        {
            return Successor;
        }

        /// <summary>
        /// コンベア始動
        /// </summary>
        public override ParserState6 Tick()
        {
            CountedState3 ad = this;
            // The old count is kept in mm and the test uses it, not the decremented value: if the
            // table gave 3, a step of 1 and a limit of 0, the ticks would see 3, 2, 1, 0, and the
            // hand-off would happen on the fourth tick.
            int mm = remainingTicks;
            //▼▼チョコ停対応暴走防止対応
            ad.remainingTicks = mm - ConstantTable.ValueLookup(  93616  );
            // The countdown only forces a hand-off if Advance has not already done one.
            if (mm <= ConstantTable.ValueLookup(  93620  ) && !handedOff)
            //▲▲チョコ停対応暴走防止対応
            {
                handedOff = ConstantTable.ValueLookup(  93624  ) != 0;
                //▼▼▼Next-Off渡し
                    RuleEngine.Instance.ExecuteCommand(Cursor.Axis);
                    bool f = RuleEngine.Instance.CheckAndLoad(Cursor.Station);
                    Successor = new BranchState(Cursor);
                //▲▲▲Next-Off渡し
            }
            
           return Successor;
        }

    }


    /// <summary>
    /// 2.おまかせパート(最初開始位置) 
    /// </summary>
    public sealed class BranchState : ParserState6
	{
        /// <summary>
        /// 直近の装着用の搬送先作業台データ
        /// </summary>
        private BufferList<AxisKind> mountTargets = new BufferList<AxisKind>();

        /// <summary>
        /// 直近の生産終了した搬送先作業台(タイプ問わず)
        /// </summary>
        private BufferList<AxisKind> finishedTargets = new BufferList<AxisKind>();

        /// <summary>
        /// 初期化
        /// </summary>
        public BranchState(SessionState3.StateContext c) : base(c)
        {
            Label = Strings.GetString(   84799     );
            Cursor = c;
            ResetBuffers();
        }

        public override ParserState6 Advance()
        {
                    Cursor.Status = AppController.Instance.Status;

            //▼▼初期値
                int did = (int)TableIndex;        

                Cursor.Buffers.Header.Data = AppController.Instance.HeaderData;
                Cursor.Buffers.LoadUpper.Data = ChannelSet.Instance.LoadUpperTable[did];

                //▼▼▼ 仮メモリ
                    Cursor.Buffers.TempMemory.Data = FeedbackSession.Instance.TempMemory;

                //▼▼▼ 取り出し用登録データ
                    Cursor.Buffers.UnloadRegistration.Data = FeedbackSession.Instance.UnloadRegistrationTable[did];
            //▲▲初期値

            return Successor;
        }

        public override ParserState6 Retreat()
        {
                // Retreat and Accept each reload a single buffer from the current slot and never
                // change the state.
                Cursor.Buffers.LoadLower.Data = FeedbackController2.Instance.LoadLowerTable[(int)TableIndex];
            return Successor;
        }

        public override ParserState6 Accept()
        {
                Cursor.Buffers.UnloadUpper.Data = SampleChart.Instance.UnloadUpperTable[(int)TableIndex];
            return Successor;
        }

        /// <summary>
        /// コンベア始動
        /// </summary>
        public override ParserState6 Tick()
        {
                // The link is combined again on every tick, so repeated ticks add to it rather
                // than replacing it.
                Cursor.Link = Quantity.Combine(Cursor.Link, new Quantity(ConstantTable.LabelLookup(  93632  ), (
					Quantity.ConditionKind
					) ConstantTable.ValueLookup(  93640  )));
            
            //*連携対象ごとの分岐
			if (Quantity.IsSame(Cursor.Link, new Quantity(ConstantTable.LabelLookup(  93644  ), (Quantity.ConditionKind)ConstantTable.ValueLookup(  93652  ))))
			{               
				// Until the link matches, Successor is still this BranchState from the base
				// constructor, so ticking continues here.
				Successor = new StartupState(Cursor);
            }

            return Successor;
        }

        /// <summary>
        /// Both lists are cleared through the ICache&lt;AxisKind&gt; interface, so each BranchState
        /// starts with empty target lists.
        /// </summary>
        private void ResetBuffers()
        {
                ((ICache<AxisKind>) this.finishedTargets).Reset();
                ((ICache<AxisKind>) this.mountTargets).Reset();
        }
    }

}
