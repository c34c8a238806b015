namespace App
{
	/// <summary>The run of the point-approach step: the ParserState2 machine (Gun____/*, InitialState4, TerminalState) goes
	/// through the enabled channels and the series' points, each point waited for while the ticks allow, and its terminal
	/// state reports the result it recorded.</summary>
	public sealed partial class ChartSeries
	{
		private ChartSeries.SeriesData HostState;

		private ParserState2 state;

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
			this.state = this.state.Reject();
			return true;
		}

		public string StateName
		{
			get { return this.state == null ? string.Empty : this.state.StateName; }
		}

		/// <summary>The unit's report (each refresh): the state checks the point.</summary>
		public void Check()
		{
			this.state = this.state.Evaluate();
		}

		/// <summary>A tick: the state counts its tries.</summary>
		public void Tick()
		{
			this.state = this.state.Finish();
		}

		/// <summary>The unit's end: the state ends.</summary>
		public void Halt()
		{
			this.state = this.state.Fail();
		}

		private void BeginRun()
		{
			int count = this.PointCount;
			this.HostState = new ChartSeries.SeriesData();
			this.HostState.Messenger = new ChartSeries.MessageCallback(this.WriteMessage);
			this.HostState.Refresher = new ChartSeries.RefreshCallback(this.OnRefresh);
			this.HostState.Palette = this.Settings;
			this.HostState.XAxis = this.Renderer;
			this.HostState.Anchor = this.Reference;
			this.HostState.Points = new DataBinding[count];
			for (int i = 0; i < count; i++)
			{
				this.HostState.Points[i] = this.GetPoint(i);
			}
			this.HostState.XValues = new BindingMode[count];
			this.HostState.YValues = new BindingMode[count];
			this.HostState.Labels = new BorderBinding[count];
			this.HostState.Enabled = new bool[count];
			this.HostState.VisibleFlags = ContentPage.VisibleChannels;
			this.HostState.Modes = this.KindList;
			this.HostState.Style = this.Amount;
			EventBinder.Subscribe(new EventBinder.HandlerWrapper(this.Tick));
			AppController.Instance.Stopped += new AppController.StopHandler(this.Check);
			AppController.Instance.Resumed += new AppController.ResumeHandler(this.Halt);
			this.state = new StartState5(this.HostState);
			this.state = this.state.Next();
		}

		private void Unsubscribe()
		{
			AppController.Instance.Stopped -= new AppController.StopHandler(this.Check);
			AppController.Instance.Resumed -= new AppController.ResumeHandler(this.Halt);
			EventBinder.Unsubscribe(new EventBinder.HandlerWrapper(this.Tick));
		}

		private void OnRefresh()
		{
			if (!this.isLoaded || !this.HostState.IsReady)
			{
				return;
			}
			this.isLoaded = false;
			this.Unsubscribe();
			Cell<BorderBinding>[] cells = this.RefreshLabels();
			for (int i = 0; i < this.HostState.Labels.Length && i < cells.Length; i++)
			{
				cells[i].Value = this.HostState.Labels[i];
			}
			this.ReportStatus(this.HostState.Mode);
			switch (this.HostState.Mode)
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
