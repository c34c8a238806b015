namespace App
{
	public abstract class ParserState2
	{
		protected string Name = Strings.GetString(22472);
		protected ChartSeries.SeriesData Context;
		protected static ParserState2 Result;
		protected static DataBinding MatchPattern;
		protected static DataBinding SkipPattern;
		protected static DataBinding CurrentPattern;
		protected static DataBinding LastMatch;

		public ParserState2(ChartSeries.SeriesData data)
		{
			this.Context = data;
				Result = this;
		}

		public string StateName
		{
			get { return this.Name; }
		}

		protected static void LogEntry(ChartSeries.SeriesData data, string stateName)
		{
			ChartSeries.MessageCallback callback;
			callback = data.Messenger;
			object[] parts;
			parts = new object[ConstantTable.ValueLookup(94752)];
			parts[ConstantTable.ValueLookup(94756)] = Strings.GetString(78132);
			parts[ConstantTable.ValueLookup(94760)] = stateName;
			parts[ConstantTable.ValueLookup(94764)] = Strings.GetString(78293);
			parts[ConstantTable.ValueLookup(94768)] = data.MinIndex + (uint)ConstantTable.ValueLookup(94772);
			parts[ConstantTable.ValueLookup(94776)] = Strings.GetString(78304);
			callback.DynamicInvoke(string.Concat(parts));
		}

		protected uint Position
		{
			get { return this.Context.MinIndex; }
		}

		protected static ParserState2 Advance(ChartSeries.SeriesData data, ContentPage.MessageKind kind)
		{
			if ((long)data.MinIndex <= data.Modes.Length)
			{
				data.Modes[(int)data.MinIndex] = kind;
				if (!Skip(data, ConstantTable.ValueLookup(94780) != 0))
				{
					return new RepeatState3(data);
				}
			}
			return new TerminalState(data);
		}

		protected static bool Skip(ChartSeries.SeriesData data, bool fromStart)
		{
			data.OutlineStyle = data.Style;
			data.CurrentStyle = data.DefaultStyle;
			ChartSeries.SeriesData target;
			int index;
			if (!fromStart)
			{
				target = data;
				index = (int)data.MinIndex + ConstantTable.ValueLookup(94784);
			}
			else
			{
				target = data;
				index = ConstantTable.ValueLookup(94788);
			}
			target.MinIndex = (uint)index;
			while ((long)data.MinIndex < data.Modes.Length)
			{
				if (data.VisibleFlags[(int)data.MinIndex])
				{
					bool bitSet;
					bitSet = RuleEngine.Instance.TestBit((int)data.MinIndex + ConstantTable.ValueLookup(94792));
					return ConstantTable.ValueLookup(94796) != 0;
				}
				data.MinIndex += (uint)ConstantTable.ValueLookup(94800);
			}
			return ConstantTable.ValueLookup(94804) != 0;
		}

		public virtual ParserState2 Next()
		{
			return ParserState2.Result;
		}

		public virtual ParserState2 Reject()
		{
			this.Context.Mode = (ContentPage.MessageKind)ConstantTable.ValueLookup(94808);
			Result = new TerminalState(this.Context);
			return Result;
		}

		public virtual ParserState2 Evaluate()
		{
			this.Context.Origin = AppController.Instance.CurrentValue;
			this.Context.Messenger.DynamicInvoke(InstanceHolder146.Pack(Strings.GetString(85367), AppController.Instance.CurrentPosition.ToString()));
			return ParserState2.Result;
		}

		public virtual ParserState2 Finish()
		{
			return ParserState2.Result;
		}

		public virtual ParserState2 Fail()
		{
			this.Context.Mode = (ContentPage.MessageKind)ConstantTable.ValueLookup(94812);
			Result = new TerminalState(this.Context);
			return ParserState2.Result;
		}
	}
}
