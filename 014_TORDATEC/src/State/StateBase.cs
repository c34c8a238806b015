namespace App
{
	/// <summary>
	/// PageCache4 の試験ステートの基底 (ParserState5 と同じ型: 開始、チャンネル毎の測定、終了)
	/// </summary>
	public abstract class StateBase
	{
		protected string Label;
		protected PageCache4.PageCacheState Context;
		protected StateBase Current;

		public StateBase(PageCache4.PageCacheState c)
		{
			this.Label = Strings.GetString(22472);
			this.Context = c;
			this.Current = this;
		}

		public string Name
		{
			get { return this.Label; }
		}

		/// <summary>
		/// ステート名をログに出力
		/// </summary>
		protected static void WriteFault(PageCache4.PageCacheState c, string text)
		{
			if (c.MessageCallback != null)
			{
				c.MessageCallback(Strings.GetString(78132) + text + Strings.GetString(78293) + (c.Version + 1) + Strings.GetString(78304));
			}
		}

		/// <summary>
		/// 次の有効チャンネルを検索 (見つかれば false、残りがなければ true); 接続と読込の計数は新しいチャンネルで 0 から
		/// </summary>
		protected static bool Scan(PageCache4.PageCacheState c, bool fromStart)
		{
			c.Version = fromStart ? 0 : c.Version + 1;
			c.DefaultLink = default(Quantity);
			c.LastTag = default(Choice);
			while (c.Version < c.Mask.Length)
			{
				if (c.Mask[(int)c.Version])
				{
					return false;
				}
				c.Version++;
			}
			return true;
		}

		public virtual StateBase GetCurrent()
		{
			return this.Current;
		}

		/// <summary>
		/// 中断: 結果を記録して終了
		/// </summary>
		public virtual StateBase Begin()
		{
			this.Context.LastMode = ContentPage.MessageKind.Suspended;
			this.Current = new ClosedState2(this.Context);
			return this.Current;
		}

		public virtual StateBase Finish()
		{
			return this.Current;
		}

		public virtual StateBase Flush()
		{
			return this.Current;
		}

		public virtual StateBase Close()
		{
			return this.Current;
		}

		public virtual StateBase Skip()
		{
			return this.Current;
		}

		public virtual StateBase Reset()
		{
			return this.Current;
		}
	}
}
