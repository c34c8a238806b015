namespace App
{
    public abstract class PageState
    {
        public PageState(PagingControl.PagingState context)
        {
            this.label = Strings.GetString(22472);
            this.context = context;
            this.current = this;
        }

        protected static void AppendMessage(
            PagingControl.PagingState context,
            string message)
        {
            context.dataHandler.DynamicInvoke(Holder080.Combine(
                    Strings.GetString(78132),
                    message));
        }

        public string Label
        {
            get { return this.label; }
        }

        public virtual PageState GetCurrent()
        {
            return this.current;
        }

        public virtual PageState Advance()
        {
            this.context.stage =
                (ContentPage.MessageKind)
                ConstantTable.ValueLookup(91160);

            this.current =
                new CompletedState(this.context);

            return this.current;
        }

        public virtual PageState Enter()
        {
            return this.current;
        }

        public virtual PageState Exit()
        {
            return this.current;
        }

        public virtual PageState Step()
        {
            return this.current;
        }

        public virtual PageState Finish()
        {
            return this.current;
        }

        protected string label;

        protected PagingControl.PagingState
            context;

        protected PageState current;
    }

    public sealed class StartState8 : PageState
    {
        public StartState8(PagingControl.PagingState context)
            : base(context)
        {
            this.label = Strings.GetString(22487);
            this.context = context;
            PageState.AppendMessage(
                this.context,
                this.label);
            this.context.summaryItem =
                this.context.previousItem;
            this.context.sortInfo =
                this.context.filterInfo;
            this.context.currentItem =
                this.context.pageItems[
                        this.context.currentIndex 
                        - ConstantTable.ValueLookup(91168)]
                    .First.Value;
        }

        public override PageState GetCurrent()
        {
            this.context.stage =
                (ContentPage.MessageKind)
                ConstantTable.ValueLookup(91164);

            this.current =
                new ReadyState(this.context);

            return this.current;
        }
    }

    public sealed class ReadyState : PageState
    {
        private bool entered;

        public ReadyState(
            PagingControl.PagingState context)
            : base(context)
        {
            this.label = Strings.GetString(
                33414);
            this.context = context;
            PageState.AppendMessage(
                this.context,
                this.label);
        }

        public override PageState Enter()
        {
            if (!this.entered)
            {
                this.entered =
                    ConstantTable.ValueLookup(91172) != 0;

                RuleEngine.Instance.Run();

                this.current =
                    new AuthorizedState(this.context);
            }

            return this.current;
        }
    }

    public sealed class AuthorizedState : PageState
    {
        public AuthorizedState(
            PagingControl.PagingState context)
            : base(context)
        {
            this.label = Strings.GetString(
                33425);
            this.context = context;

            PageState.AppendMessage(
                this.context,
                this.label);
        }

        public override PageState Enter()
        {
            if (!FeatureGate.Instance.IsEnabled)
            {
                this.current =
                    new LoadingState2(this.context);
            }

            return this.current;
        }
    }

    public sealed class LoadingState2 : PageState
    {
        public LoadingState2(
            PagingControl.PagingState context)
            : base(context)
        {
            this.label = Strings.GetString(
                83519);
            this.context = context;
            PageState.AppendMessage(
                this.context,
                this.label);
        }

        public override PageState Enter()
        {
            if (AppHost.Instance
                .CanProceed(ConstantTable.ValueLookup(91176) != 0))
            {
                this.context.summaryItem =
                    this.context.previousItem;
                this.context.sortInfo =
                    this.context.filterInfo;

                RuleEngine.Instance.Run();

                this.context.currentIndex =
                    ConstantTable.ValueLookup(91180);

                this.current = new PagingState(this.context);
            }

            return this.current;
        }
    }

    public sealed class PagingState : PageState
    {
        private bool stepped;

        private Quantity threshold = new Quantity(
            ConstantTable.LabelLookup(91216),
            (Quantity.ConditionKind)
            ConstantTable.ValueLookup(91224));

        public PagingState(
            PagingControl.PagingState context)
            : base(context)
        {
            this.label = Strings.GetString(
                33452);
            this.context = context;
            PageState.AppendMessage(
                this.context,
                this.label);
            this.context.currentItem =
                this.context.pageItems[
                        this.context.currentIndex
                        - ConstantTable.ValueLookup(91228)]
                    .First.Value;

            ViewState2.Instance
                .ApplyVersion(this.context.currentItem);
        }

        public override PageState Enter()
        {
            if (!this.stepped)
            {
                this.context.pageItems[
                        this.context.currentIndex -
                        ConstantTable.ValueLookup(91184)]
                    .OutputCell.Value =
                    AppController.Instance
                        .ActiveAxis;

                Propagator.PropagateFrom<AxisKind>(
                    AppController.Instance
                        .ActiveAxis,
                    ConstantTable.ValueLookup(91188),
                    this.context.pageItems[
                            this.context.currentIndex -
                            ConstantTable.ValueLookup(91192)]
                        .OutputCell,
                    this.context.pageItems[
                            this.context.currentIndex -
                            ConstantTable.ValueLookup(91196)]
                        .BoundsBinding.Bounds);
            }

            return this.current;
        }

        public override PageState Exit()
        {
            if (Quantity.IsGreater(
                    this.context.summaryItem,
                    this.threshold))
            {
                this.context.summaryItem =
                    Quantity.Subtract(
                        this.context.summaryItem,
                        this.threshold);
            }

            return this.current;
        }

        public override PageState Step()
        {
            this.stepped =
                ConstantTable.ValueLookup(91200) != 0;

            if (this.context.currentIndex <
                this.context.pageItems.Length)
            {
                this.context.currentIndex +=
                    ConstantTable.ValueLookup(91204);

                this.context.currentItem =
                    this.context.pageItems[
                        this.context.currentIndex -
                        ConstantTable.ValueLookup(91208)].First.Value;
                this.context.summaryItem =
                    this.context.previousItem;
                this.context.sortInfo =
                    this.context.filterInfo;
                ViewState2.Instance
                    .ApplyVersion(this.context.currentItem);

                this.stepped = ConstantTable.ValueLookup(
                                                             91212) != 0;
            }
            else
            {
                this.current =
                    new ErrorState(this.context);
            }

            return this.current;
        }
    }

    public sealed class ErrorState : PageState
    {
        public ErrorState(
            PagingControl.PagingState context)
            : base(context)
        {
            this.label = Strings.GetString(
                33475);
            this.context = context;
            PageState.AppendMessage(
                this.context,
                this.label);

            RuleEngine.Instance.Run();
            this.context.summaryItem =
                this.context.cursor;
        }

        public override PageState Enter()
        {
            if (!FeatureGate.Instance.IsEnabled)
            {
                this.current = new CompletedState2(this.context);
            }

            return this.current;
        }

        public override PageState Step()
        {
            if (FeatureGate.Instance.IsEnabled)
            {
                this.current = new CompletedState2(this.context);
            }

            return this.current;
        }
    }

    public sealed class CompletedState2 : PageState
    {
        public CompletedState2(
            PagingControl.PagingState context)
            : base(context)
        {
            this.label = Strings.GetString(
                33500);
            this.context = context;
            PageState.AppendMessage(
                this.context,
                this.label);
        }

        public override PageState Enter()
        {
            if (AppHost.Instance.CanProceed(
                    ConstantTable.ValueLookup(91232) != 0))
            {
                this.current =
                    new ActivationState(this.context);
            }

            return this.current;
        }
    }
}
