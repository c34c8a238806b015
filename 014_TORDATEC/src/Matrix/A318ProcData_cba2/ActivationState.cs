namespace App
{
    public sealed class ActivationState : PageState
    {
        public ActivationState(PagingControl.PagingState state) : base(state)
        {
            label = Strings.GetString(33529);
            context = state;
            PageState.AppendMessage(context, label);
            context.dataHandler.DynamicInvoke(ServiceHolder027.Format(Strings.GetString(83653), context.itemList.Min.ToText(ConstantTable.ValueLookup(91340)), context.itemList.Max.ToText(ConstantTable.ValueLookup(91344))));
            bool commandDone = RuleEngine.Instance.ExecuteCommand(context.lastItem);
            bool chainDone = RuleEngine.Instance.RunChain(context.selectedKey, ConstantTable.ValueLookup(91348) != 0, new FrameSpec(ConstantTable.LabelLookup(91352), (FrameSpec.ImageSourceKind)ConstantTable.ValueLookup(91360)), context.titleValues, new Quantity(ConstantTable.LabelLookup(91364), (Quantity.ConditionKind)ConstantTable.ValueLookup(91372)));
            bool bitsValid = RuleEngine.Instance.ValidateBits(state.flags);
            bool loaded = RuleEngine.Instance.CheckAndLoad(context.headerInfo);
            context.summaryItem = context.cursor;
        }

        public override PageState Enter()
        {
            if (!AppHost.Instance.CanProceed(ConstantTable.ValueLookup(91236) != 0))
            {
                current = new ErrorState(context);
            }
            if (RuleEngine.Instance.CheckAndLoad(context.headerInfo))
            {
                context.completedHandler();
                bool committed = ChannelSet.Instance.TryCommit();
                PagingControl.DataHandler handler = context.dataHandler;
                string format = Strings.GetString(83542);
                object[] args = new object[ConstantTable.ValueLookup(91240)];
                args[ConstantTable.ValueLookup(91244)] = ChannelSet.Instance.Channels[ConstantTable.ValueLookup(91248)].GetText(ConstantTable.ValueLookup(91252));
                args[ConstantTable.ValueLookup(91256)] = ChannelSet.Instance.Channels[ConstantTable.ValueLookup(91260)].GetText(ConstantTable.ValueLookup(91264));
                args[ConstantTable.ValueLookup(91268)] = ChannelSet.Instance.Channels[ConstantTable.ValueLookup(91272)].GetText(ConstantTable.ValueLookup(91276));
                args[ConstantTable.ValueLookup(91280)] = ChannelSet.Instance.Channels[ConstantTable.ValueLookup(91284)].GetText(ConstantTable.ValueLookup(91288));
                handler.DynamicInvoke(string.Format(format, args));
                bool allPassed = ConstantTable.ValueLookup(91292) != 0;
                for (int index = ConstantTable.ValueLookup(91296); index < context.rowArray.Length; index += ConstantTable.ValueLookup(91312))
                {
                    if (!Propagator.PropagateFrom<Quantity>(ChannelSet.Instance.Channels[index], ConstantTable.ValueLookup(91300), context.rowArray[index], context.itemList))
                    {
                        allPassed = allPassed ? (context.flags[index] ? 1 : 0) == ConstantTable.ValueLookup(91304) : ConstantTable.ValueLookup(91308) != 0;
                    }
                }
                if (allPassed)
                {
                    current = new CompletedState(context);
                }
            }
            return current;
        }

        public override PageState Exit()
        {
            if (Quantity.Exceeds(context.summaryItem, new Quantity(ConstantTable.LabelLookup(91316), (Quantity.ConditionKind)ConstantTable.ValueLookup(91324))))
            {
                context.summaryItem = Quantity.Subtract(context.summaryItem, new Quantity(ConstantTable.LabelLookup(91328), (Quantity.ConditionKind)ConstantTable.ValueLookup(91336)));
            }
            return current;
        }

        public override PageState Step()
        {
            current = new ErrorState(context);
            return current;
        }
    }
}
