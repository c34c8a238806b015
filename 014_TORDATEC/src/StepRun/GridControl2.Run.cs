namespace App
{
	/// <summary>The run of the ramp-rate step: channel by channel the OpeningState/RampState machine (SessionState2) reads the
	/// unit while the ticks count its time, measures the rate at which the reading falls, and its final state reports; each
	/// row's rate is judged against the step's limits.</summary>
	public sealed partial class GridControl2
	{
		private GridControl2.GridState HostState;

		private SessionState2 state;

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
			this.state = this.state.MoveToEnd();
			return true;
		}

		public string StateName
		{
			get { return this.state == null ? string.Empty : this.state.Name; }
		}

		/// <summary>The unit's report (each refresh): the state reads it.</summary>
		public void ReadInput()
		{
			this.state = this.state.ProcessInput();
		}

		/// <summary>A tick: the state counts its time.</summary>
		public void Tick()
		{
			this.state = this.state.TryAdvance();
		}

		private void BeginRun()
		{
			int count = this.rowCells.Length;
			this.HostState = new GridControl2.GridState();
			this.HostState.Output = new GridControl2.DataHandler(this.WriteMessage);
			this.HostState.StatusDisplay = new GridControl2.RefreshHandler(this.OnStatus);
			this.HostState.Device = AppController.Instance.CurrentValue;
			this.HostState.Mask = new bool[count];
			this.HostState.StepDone = new bool[count];
			this.HostState.StartValues = new Quantity[count];
			this.HostState.EndValues = new Quantity[count];
			this.HostState.ResultItems = new BorderBinding[count];
			for (int i = 0; i < count; i++)
			{
				this.HostState.Mask[i] = ContentPage.ChannelFlags[i];
			}
			EventBinder.Subscribe(new EventBinder.HandlerWrapper(this.Tick));
			AppController.Instance.Stopped += new AppController.StopHandler(this.ReadInput);
			this.state = new OpeningState(this.HostState);
		}

		private void Unsubscribe()
		{
			AppController.Instance.Stopped -= new AppController.StopHandler(this.ReadInput);
			EventBinder.Unsubscribe(new EventBinder.HandlerWrapper(this.Tick));
		}

		private void OnStatus()
		{
			if (!this.isLoaded || !this.HostState.IsFinished)
			{
				return;
			}
			this.isLoaded = false;
			this.Unsubscribe();
			ContentPage.MessageKind kind = this.HostState.ResultKind;
			for (int i = 0; i < this.rowCells.Length; i++)
			{
				if (!this.HostState.StepDone[i])
				{
					continue;
				}
				this.rowCells[i].Value = this.HostState.ResultItems[i];
				this.rowCells[i].State = this.limits.Bounds.Contains(this.rowCells[i].Value) ? Alignment.Pass : Alignment.Fail;
				if (this.rowCells[i].State == Alignment.Fail && kind == ContentPage.MessageKind.None)
				{
					kind = ContentPage.MessageKind.Failure;
				}
			}
			this.ReportStatus(kind);
			if (kind == ContentPage.MessageKind.None)
			{
				ServiceHolder124.Invoke(this).Accept();
			}
			else
			{
				ServiceHolder124.Invoke(this).ShowFailure();
			}
		}
	}
}
