using System;

namespace App
{
	public abstract class ParseState
	{
		protected string Label;

		protected SessionState4.SessionData Context;

		protected static ParseState CurrentState;

		protected static DataBinding RangeStart;

		protected static DataBinding RangeEnd;

		protected static DataBinding Origin;

        public ParseState(SessionState4.SessionData c)
		{
            this.Label = Strings.GetString(22472);
			this.Context = c;
			ParseState.CurrentState = this;
		}

		public string Name
		{
			get
			{
				return this.Label;
			}
		}

        protected static void TraceEvent(SessionState4.SessionData c, string d)
        {
            SessionState4.MessageHandler c2 = c.MessageCallback;
            object[] array = new object[ConstantTable.ValueLookup(95648)];
            array[ConstantTable.ValueLookup(95652)] = Strings.GetString(78132);
            array[ConstantTable.ValueLookup(95656)] = d;
            array[ConstantTable.ValueLookup(95660)] = Strings.GetString(78293);
            array[ConstantTable.ValueLookup(95664)] = c.Version + (uint)ConstantTable.ValueLookup(95668);
            array[ConstantTable.ValueLookup(95672)] = Strings.GetString(78304);
            c2.DynamicInvoke(string.Concat(array));
        }

        protected uint StepIndex
        {
            get
            {
                return this.Context.Version;
            }
        }

        protected static ParseState StoreAndAdvance(SessionState4.SessionData c, ContentPage.MessageKind d)
        {
            if ((ulong)c.Version < (ulong)((long)c.Modes.Length))
            {
                c.Modes[(int)c.Version] = d;
                if (!ParseState.SeekMatch(c, ConstantTable.ValueLookup(95676) != 0))
                {
                    return new CountedState2(c);
                }
            }
            return new CompletedStage(c);
        }

        protected static bool SeekMatch(SessionState4.SessionData c, bool d)
        {
            c.Tooltip = c.Title;
            c.Caption = c.Header;
            uint next;
            if (!d)
            {
                next = c.Version + (uint)ConstantTable.ValueLookup(95680);
            }
            else
            {
                next = (uint)ConstantTable.ValueLookup(95684);
            }
            c.Version = next;
            while ((ulong)c.Version < (ulong)((long)c.Modes.Length))
            {
                if (c.Flags[(int)c.Version])
                {
                    RuleEngine.Instance.TestBit((int)c.Version + ConstantTable.ValueLookup(95688));
                    return ConstantTable.ValueLookup(95692) != 0;
                }
                c.Version += (uint)ConstantTable.ValueLookup(95696);
            }
            return ConstantTable.ValueLookup(95700) != 0;
        }

        public virtual ParseState Peek()
		{
			return ParseState.CurrentState;
		}

		public virtual ParseState Fail()
		{
			this.Context.Mode = (ContentPage.MessageKind)ConstantTable.ValueLookup(95704);
			ParseState.CurrentState = new CompletedStage(this.Context);
			return ParseState.CurrentState;
		}

        public virtual ParseState Accept()
		{
            this.Context.DefaultId = AppController.Instance.CurrentValue;
            FeedbackSession.Instance.CanSubmit();
            this.Context.Choice = FeedbackSession.Instance.c837bc077bafd5ea34a660b501fa060ea;
            this.Context.MessageCallback.DynamicInvoke(ServiceHolder027.cc597f04714932fd2a1eaca27aad7fc0f(Strings.GetString(85766), AppController.Instance.CurrentPosition.ToText(ConstantTable.ValueLookup(95708)), this.Context.Choice.ToText(ConstantTable.ValueLookup(95712))));
			return ParseState.CurrentState;
		}

		public virtual ParseState Resume()
		{
			return ParseState.CurrentState;
		}

		public virtual ParseState Reject()
		{
			this.Context.Mode = (ContentPage.MessageKind)ConstantTable.ValueLookup(95716);
			ParseState.CurrentState = new CompletedStage(this.Context);
			return ParseState.CurrentState;
		}
	}
}
