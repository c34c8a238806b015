namespace App
{
	/// <summary>The run of the coefficient step: the ParseState machine over the step's SessionData, from InitialState on the
	/// unit's start, through each enabled channel (the unit leaves the standard position and comes back to it), to the
	/// CompletedStage that reports the judgement (AppController's reports move it, the EventBinder ticks time it).</summary>
	public sealed partial class SessionState4
	{
		SessionData data;
		ParseState parseState;
		bool isLoaded;

		/// <summary>The state the run stands in.</summary>
		public ParseState State { get { return parseState; } }

		public override bool ProcessRequest(IGalleryEvents c)
		{
			bool valid = base.ProcessRequest(c);
			data = new SessionData();
			data.MessageCallback = new MessageHandler(WriteMessage);
			data.RefreshCallback = new RefreshHandler(OnRefresh);
			data.Layout = CurrentSettings;
			data.Status = Renderer;
			data.MinId = StdLeftCoef1.Coef;
			data.MaxId = LeftCoef1.Coef;
			data.Title = CurrentChoice;
			data.Header = StartQuantity;
			data.Flags = ContentPage.StepFlags;
			data.Modes = KindList;
			isLoaded = true;
			parseState = new InitialState(data);
			EventBinder.Subscribe(new EventBinder.HandlerWrapper(OnTick));
			AppController.Instance.Started += new AppController.StartHandler(OnStart);
			AppController.Instance.Stopped += new AppController.StopHandler(OnReport);
			AppController.Instance.Paused += new AppController.PauseHandler(OnPause);
			return valid;
		}

		/// <summary>The run's stop: the machine fails the step.</summary>
		public override bool Finish()
		{
			parseState = parseState.Fail();
			return true;
		}

		void OnStart() { parseState = parseState.Peek(); }
		void OnReport() { parseState = parseState.Accept(); }
		void OnTick() { parseState = parseState.Resume(); }
		void OnPause() { parseState = parseState.Reject(); }

		void OnRefresh()
		{
			if (!isLoaded)
				return;
			isLoaded = false;
			EventBinder.Unsubscribe(new EventBinder.HandlerWrapper(OnTick));
			AppController.Instance.Started -= new AppController.StartHandler(OnStart);
			AppController.Instance.Stopped -= new AppController.StopHandler(OnReport);
			AppController.Instance.Paused -= new AppController.PauseHandler(OnPause);
			Record.Coef = data.DefaultId;
			ContentPage.MessageKind kind = data.Mode;
			foreach (ContentPage.MessageKind channel in data.Modes)
				if (channel > kind)
					kind = channel;
			ReportStatus(kind);
			bool posted = false;
			ServiceHolder124.Invoke(this).WriteResult(ref posted, Record.Coef);
			if (kind <= ContentPage.MessageKind.Advisory)
				ServiceHolder124.Invoke(this).Complete();
			else
				ServiceHolder124.Invoke(this).Abort();
		}
	}
}
