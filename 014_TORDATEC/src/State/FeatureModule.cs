namespace App
{
	/// <summary>
	/// 出力と準備完了テキストで進む工程 (StartStep → ProcessStep → ConnectState → StreamState → CloseState)
	/// </summary>
	public sealed class FeatureModule : SignalChannel
	{
		static FeatureModule instance;

		public static FeatureModule Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new FeatureModule();
				}
				return instance;
			}
		}

		FeatureModule()
		{
			context = new ModuleState();
			context.Context = state;
			context.PendingTexts = new Range<Choice>(default(Choice), default(Choice));
			context.ReadyTexts = new Range<Choice>(default(Choice), default(Choice));
			context.Callbacks = new Range<AxisKind>(default(AxisKind), default(AxisKind));
		}

		ModuleState context;
		FlowStep currentStep;

		public string StepTitle
		{
			get { return currentStep == null ? string.Empty : currentStep.DisplayTitle; }
		}

		/// <summary>The page state and page count that the limits screen shows.</summary>
		public int PageStatus { get; set; }
		public int PageCount { get; set; }

		public override void Start()
		{
			ApplyState();
		}

		public override void Stop()
		{
			if (currentStep != null)
				currentStep = currentStep.Stay();
		}

		public override void Reset()
		{
			if (currentStep != null)
				currentStep = currentStep.Stay();
		}

		public override void Disconnect()
		{
			if (currentStep != null)
				currentStep = currentStep.Advance();
		}

		public override void Pause()
		{
			if (currentStep != null)
				currentStep = currentStep.Run();
		}

		public override void Resume()
		{
			if (currentStep != null)
				currentStep = currentStep.Stay();
		}

		public override void Reset2()
		{
			if (currentStep != null)
				currentStep = currentStep.TryTransition();
		}

		protected override void ApplyState()
		{
			base.ApplyState();
			EventBinder.Subscribe(new EventBinder.HandlerWrapper(Resume));
			AppController.Instance.Stopped += new AppController.StopHandler(Pause);
			AppController.Instance.Resumed += new AppController.ResumeHandler(Reset2);
			currentStep = new StartStep(context);
			currentStep = currentStep.Stay();
		}

		protected override void OnBeforeRead()
		{
			AppController.Instance.Stopped -= new AppController.StopHandler(Pause);
			EventBinder.Unsubscribe(new EventBinder.HandlerWrapper(Resume));
			AppController.Instance.Resumed -= new AppController.ResumeHandler(Reset2);
		}

		/// <summary>
		/// FlowStep の各工程が共有するデータ
		/// </summary>
		public sealed class ModuleState
		{
			public SignalChannel.ChannelState Context;
			public Quantity Settings;
			public int Revision;
			public AxisKind TitleKey;
			public AxisKind CaptionKey;
			public Choice LabelText;
			public Choice DescriptionText;
			public Choice FooterText;
			public Range<Choice> PendingTexts;
			public Range<Choice> ReadyTexts;
			public Range<AxisKind> Callbacks;
		}
	}
}
