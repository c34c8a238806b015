using System;

namespace App
{
    public sealed class CommandBar : SignalChannel, IStatusReport
    {
        CommandBar()
        {
            SerialNumber = (uint)ConstantTable.ValueLookup(105944);
            VariantCode = (uint)ConstantTable.ValueLookup(105948);
            Timeout = SingletonHolder51.Run();
            SetSecondaryRange(BirchAnchor.Run().Lower.GetValue((AxisKind.BoundKind)ConstantTable.ValueLookup(105952)), BirchAnchor.Run().Upper.GetValue((AxisKind.BoundKind)ConstantTable.ValueLookup(105956)));
            SetPrimaryRange(ToolStyle.Run().Lower, ToolStyle.Run().Upper);
            InitializeContext();
        }

        static volatile CommandBar instance;
        static object syncRoot = InstanceHolder105.Run();
        public static CommandBar Instance
        {
            get
            {
                if (instance == null)
                {
                    object lockObject = syncRoot;
                    bool lockTaken = ConstantTable.ValueLookup(105904) != 0;
                    try
                    {
                        DeltaHolder.Run(lockObject, ref lockTaken);
                        if (instance == null)
                            instance = new CommandBar();
                    }
                    finally
                    {
                        if (lockTaken)
                            ServiceHolder038.Run(lockObject);
                    }
                }

                return instance;
            }
        }

        public AxisKind Settings { get { return context.Settings; } }

        public override string LookupMessage(int c)
        {
            return context.Settings.ToText((AxisKind.BoundKind)ConstantTable.ValueLookup(105908), c);
        }

        public override string Label {get{return Localizer.Translate(Strings.GetString(47015));}}

        public AxisKind DefaultAxis { get { return new AxisKind(Torque, (AxisKind.BoundKind)ConstantTable.ValueLookup(105912)); } }

        public override void Start()
        {
            ApplyState();
            failed = ConstantTable.ValueLookup(105916) != 0;
        }

        CommandState currentState;

        public override void Stop()
        {
            if (IsActive)
                currentState = currentState.GoBack();
        }
        public override void Reset()
        {
            if (IsActive)
                currentState = currentState.GoForward();
        }
        public override void Disconnect()
        {
            if (IsActive)
                currentState = currentState.Enter();
        }
        public override void Pause()
        {
            if (IsActive)
                currentState = currentState.Execute();
        }
        public override void Resume()
        {
            if (IsActive)
                currentState = currentState.Exit();
        }
        public override void Reset2()
        {
            if (IsActive)
                currentState = currentState.Cancel();
        }

        public string StateTitle
        {
            get { return currentState == null ? string.Empty : currentState.Title; }
        }

        /// <summary>The limits the screen sets for the command bar.</summary>
        public double UpperLimit { get; set; }
        public double LowerLimit { get; set; }

        CommandBar.CommandContext context;

        void InitializeContext()
        {
            context = new CommandBar.CommandContext();
            context.Flags = state;
            context.Settings = new AxisKind(ConstantTable.LabelLookup(105920), (AxisKind.BoundKind)ConstantTable.ValueLookup(105928));
        }

        protected override void ApplyState()
        {
            base.ApplyState();
            context.Settings = new AxisKind(ConstantTable.LabelLookup(105932), (AxisKind.BoundKind)ConstantTable.ValueLookup(105940));
            EventBinder.Subscribe(new EventBinder.HandlerWrapper(Resume));
            AppController.Instance.Stopped += new AppController.StopHandler(Pause);
            AppController.Instance.Resumed += new AppController.ResumeHandler(Reset2);
            currentState = new EnabledCommandState(context);
            currentState = currentState.GoBack();
        }

        protected override void OnBeforeRead()
        {
            AppController.Instance.Stopped -= new AppController.StopHandler(Pause);
            EventBinder.Unsubscribe(new EventBinder.HandlerWrapper(Resume));
            AppController.Instance.Resumed -= new AppController.ResumeHandler(Reset2);
        }

        protected override void OnMessage(string c)
        {
            base.OnMessage(c);
            NotifyStatus();
        }

        public sealed class CommandContext
        {
            public SignalChannel.ChannelState Flags;
            public AxisKind Settings;
        }
    }

    public abstract class CommandState
    {
        protected string title;
        protected string description;
        protected CommandBar.CommandContext context;
        protected CommandState nextState;

        public CommandState(CommandBar.CommandContext c) 
        {
            title = Strings.GetString(22472);
            context = c;
            context.Flags.Ready = ConstantTable.ValueLookup(105972) != 0;
            context.Flags.Visible = ConstantTable.ValueLookup(105976) != 0;
            context.Flags.Open = ConstantTable.ValueLookup(105980) != 0;
            context.Flags.Enabled = ConstantTable.ValueLookup(105984) != 0;
            nextState = this;
        }

        public string Title { get { return title; } }

        public string Description { get { return description; } }

        public virtual CommandState GoBack()
        {
            return nextState;
        }
        public virtual CommandState GoForward()
        {
            return nextState;
        }
        public virtual CommandState Enter()
        {
            context.Flags.Source = (SignalChannel.ChannelMode)ConstantTable.ValueLookup(105960);
            nextState = new ReceiptStep(context);
            return nextState;
        }
        public virtual CommandState Execute()
        {
            FeedbackSession2.Instance.IsDelivered();
            context.Settings = FeedbackSession2.Instance.CurrentAxis;
            return nextState;
        }
        public virtual CommandState Exit()
        {
            return nextState;
        }
        public virtual CommandState Cancel()
        {
            if (!AppHost.Instance.CanProceed(ConstantTable.ValueLookup(105964) != 0))
            {
                context.Flags.Source = (SignalChannel.ChannelMode)ConstantTable.ValueLookup(105968);
                nextState = new ReceiptStep(context);
            }
            return nextState;
        }
    }

    public sealed class EnabledCommandState : CommandState
    {
        public EnabledCommandState(CommandBar.CommandContext c)
            : base(c)
        {
            title = Strings.GetString(22487);
            description = Strings.GetString(95241);
            context = c;
            context.Flags.Span = context.Flags.Reference;
            context.Flags.Sink = context.Flags.Marker;
            context.Flags.Open = ConstantTable.ValueLookup(105996) != 0;
            context.Flags.Enabled = ConstantTable.ValueLookup(106000) != 0;
            JadeEmitter.Invoke(context.Flags.OnMessage, Strings.GetString(95288));
        }

        public override CommandState GoBack()
        {
            return C_CheckToolUnInst();
        }
        public override CommandState Exit()
        {
            return C_CheckToolUnInst();
        }

        public override CommandState Cancel()
        {
            return nextState;
        }

        CommandState C_CheckToolUnInst()
        {
            context.Flags.Source = (SignalChannel.ChannelMode)ConstantTable.ValueLookup(105988);
            if (AppHost.Instance.CanProceed(ConstantTable.ValueLookup(105992) != 0))
            {
                nextState = new ShippingStep(context);
                JadeEmitter.Invoke(context.Flags.OnMessage, Strings.GetString(96199));
            }
            return nextState;
        }
    }
}
