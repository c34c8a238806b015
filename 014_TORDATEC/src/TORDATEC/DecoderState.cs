namespace App
{
    public abstract class DecoderState
    {
        protected string Description;
        protected GridControl.SaveContext Context;
        protected DecoderState CurrentState;

        public DecoderState(GridControl.SaveContext c)
        {
            Description = Strings.GetString(22472);
            Context = c;
            CurrentState = this;
        }

        public string Name
        {
            get { return Description; }
        }

        protected static void RegisterLabel(GridControl.SaveContext context, string label)
        {
            context.WriteMessage(Holder080.Concat(Strings.GetString(78132), label));
        }

        protected static bool FindNextSlot(GridControl.SaveContext context, bool restart)
        {
            int start;
            if (!restart)
            {
                start = (int)context.Step + ConstantTable.ValueLookup(89196);
            }
            else
            {
                start = ConstantTable.ValueLookup(89200);
            }

            context.Step = (uint)start;
            while ((long)context.Step < context.Columns.ColorCells.Length)
            {
                if (context.EnabledChannels[(int)context.Step])
                {
                    RuleEngine.Instance.ValidateBits(context.EnabledChannels);
                    return ConstantTable.ValueLookup(89204) != 0;
                }

                context.Step = context.Step + (uint)ConstantTable.ValueLookup(89208);
            }

            return ConstantTable.ValueLookup(89212) != 0;
        }

        public static void FillEmptySlots(GridControl.SaveContext context, ContentPage.MessageKind kind)
        {
            int index = ConstantTable.ValueLookup(89216);
            while (index < context.Columns.ColorCells.Length)
            {
                if (context.Columns.Kinds[index] == 0)
                {
                    if ((int)context.Session.Items[index].Kind != ConstantTable.ValueLookup(89220))
                    {
                        context.Columns.Kinds[index] = kind;
                    }
                }

                index += ConstantTable.ValueLookup(89224);
            }
        }

        public virtual DecoderState GetCurrent()
        {
            return CurrentState;
        }

        public virtual DecoderState MoveToNext()
        {
            Context.Kind = (ContentPage.MessageKind)ConstantTable.ValueLookup(89228);
            CurrentState = new IdleState(Context);
            return CurrentState;
        }

        public virtual DecoderState Continue()
        {
            return CurrentState;
        }

        public virtual DecoderState Render()
        {
            return CurrentState;
        }

        public virtual DecoderState Tick()
        {
            return CurrentState;
        }

        public virtual DecoderState Prepare()
        {
            Context.Kind = (ContentPage.MessageKind)ConstantTable.ValueLookup(89232);
            if (!FeatureState.Instance.IsComplete)
            {
                Context.Kind = (ContentPage.MessageKind)ConstantTable.ValueLookup(89236);
            }

            GridControl.MessageHandler handler = Context.WriteMessage;
            string prefix = Strings.GetString(78331);
            ulong value = FeatureState.Instance.Token;
            string first = value.ToString();
            string separator = Strings.GetString(78376);
            value = FeatureFlags2.Instance.Mask;
            handler(Marker05.Concat(prefix, first, separator, value.ToString()));
            CurrentState = new IdleState(Context);
            return CurrentState;
        }
    }
}
