namespace App
{
	/// <summary>
	/// 試験終了ステート
	/// </summary>
	public sealed class CompletedStage : ParseState
	{
		public CompletedStage(SessionState4.SessionData c) : base(c)
		{
			this.Label = Strings.GetString(78169);
			this.Context = c;
			ParseState.TraceEvent(this.Context, this.Label);
			this.Context.IsFinished = true;
			if (this.Context.RefreshCallback != null)
			{
				this.Context.RefreshCallback();
			}
		}

		public override ParseState Fail()
		{
			return ParseState.CurrentState;
		}

		public override ParseState Accept()
		{
			return ParseState.CurrentState;
		}

		public override ParseState Reject()
		{
			return ParseState.CurrentState;
		}
	}

	/// <summary>
	/// 目標位置で結果を判定し、次のステップへ
	/// </summary>
	public sealed class ProgressStage : ParseState
	{
		public ProgressStage(SessionState4.SessionData c) : base(c)
		{
			this.Label = Strings.GetString(85540);
			this.Context = c;
			ParseState.TraceEvent(this.Context, this.Label);
		}

		public override ParseState Accept()
		{
			base.Accept();
			ContentPage.MessageKind result = DataBinding.IsSame(this.Context.DefaultId, ParseState.Origin) ? ContentPage.MessageKind.Informational : ContentPage.MessageKind.Failure;
			ParseState.CurrentState = ParseState.StoreAndAdvance(this.Context, result);
			return ParseState.CurrentState;
		}
	}
}
