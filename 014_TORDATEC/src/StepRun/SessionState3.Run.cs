namespace App
{
	/// <summary>The run of the conveyor step: the ParserState6 machine reads the work tables (ReadState), hands the work on
	/// (CountedState3, BranchState), reads the unit (StartupState), waits (DelayState, ValidateState), measures the scale
	/// (ScaleState) and the clearance's upper limit from the unit's readings (MeasuringState), and its last state
	/// (ReadyState4) reports; the measured limit and scale are judged against the step's two border settings.</summary>
	public sealed partial class SessionState3
	{
		private SessionState3.StateContext HostState;

		private ParserState6 state;

		private bool isLoaded;

		public override bool ProcessRequest(IGalleryEvents c)
		{
			bool result = base.ProcessRequest(c);
			this.BeginRun();
			this.isLoaded = true;
			return result;
		}

		public override bool Finish()
		{
			this.state = this.state.Recover();
			return true;
		}

		public string StateName
		{
			get { return this.state == null ? string.Empty : this.state.Name; }
		}

		/// <summary>The measured upper limit of the clearance and the scale of the last run.</summary>
		public BorderBinding UpperLimit
		{
			get { return this.HostState.Settings.Clear.UpperLimit; }
		}

		public BorderBinding Scale
		{
			get { return this.HostState.Results.Scale.Value; }
		}

		/// <summary>The unit's report (each refresh).</summary>
		public void Advance()
		{
			this.state = this.state.Advance();
		}

		/// <summary>The unit's start.</summary>
		public void Retreat()
		{
			this.state = this.state.Retreat();
		}

		/// <summary>The unit's pause.</summary>
		public void Accept()
		{
			this.state = this.state.Accept();
		}

		/// <summary>The unit's end.</summary>
		public void Fallback()
		{
			this.state = this.state.Fallback();
		}

		/// <summary>A tick: the conveyor moves on.</summary>
		public void Tick()
		{
			this.state = this.state.Tick();
		}

		private void BeginRun()
		{
			this.HostState = new SessionState3.StateContext();
			this.HostState.WriteMessage = new SessionState3.MessageHandler(this.WriteMessage);
			this.HostState.TestTarget = new SessionState3.RefreshHandler(this.OnRefresh);
			this.HostState.Station = this.Settings;
			this.HostState.Axis = this.Renderer;
			this.HostState.SettleTime = this.FirstQuantity;
			this.HostState.NominalDuration = this.SecondQuantity;
			this.HostState.StartPhase = this.ThirdQuantity;
			EventBinder.Subscribe(new EventBinder.HandlerWrapper(this.Tick));
			AppController.Instance.Stopped += new AppController.StopHandler(this.Advance);
			AppController.Instance.Started += new AppController.StartHandler(this.Retreat);
			AppController.Instance.Paused += new AppController.PauseHandler(this.Accept);
			AppController.Instance.Resumed += new AppController.ResumeHandler(this.Fallback);
			this.state = new ReadState(this.HostState);
			this.state = this.state.Peek();
		}

		private void Unsubscribe()
		{
			AppController.Instance.Stopped -= new AppController.StopHandler(this.Advance);
			AppController.Instance.Started -= new AppController.StartHandler(this.Retreat);
			AppController.Instance.Paused -= new AppController.PauseHandler(this.Accept);
			AppController.Instance.Resumed -= new AppController.ResumeHandler(this.Fallback);
			EventBinder.Unsubscribe(new EventBinder.HandlerWrapper(this.Tick));
		}

		private void OnRefresh()
		{
			if (!this.isLoaded || !this.HostState.TestRunning)
			{
				return;
			}
			this.isLoaded = false;
			this.Unsubscribe();
			ContentPage.MessageKind kind = this.HostState.Message != ContentPage.MessageKind.None ? this.HostState.Message : this.HostState.Status;
			if (kind == ContentPage.MessageKind.None && (!this.firstBorderSetting.Bounds.Contains(this.UpperLimit) || !this.secondBorderSetting.Bounds.Contains(this.Scale)))
			{
				kind = ContentPage.MessageKind.Failure;
			}
			this.ReportStatus(kind);
			switch (kind)
			{
				case ContentPage.MessageKind.None:
					ServiceHolder124.Invoke(this).Accept();
					break;
				case ContentPage.MessageKind.Timeout:
					ServiceHolder124.Invoke(this).ShowNotice();
					break;
				default:
					ServiceHolder124.Invoke(this).ShowFailure();
					break;
			}
		}
	}
}
