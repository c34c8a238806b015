namespace App
{
	/// <summary>The run of the chart step: the StateBase machine (Debug/*) goes through the enabled channels, asks the unit for
	/// each (retrying while the ticks allow), loads it, and its final state reports the result it recorded.</summary>
	public partial class PageCache4
	{
		private PageCache4.PageCacheState HostState;

		private StateBase state;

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
			this.state = this.state.Begin();
			return true;
		}

		public string StateName
		{
			get { return this.state == null ? string.Empty : this.state.Name; }
		}

		/// <summary>The unit's report (each refresh): the state checks it.</summary>
		public void Check()
		{
			this.state = this.state.Finish();
		}

		/// <summary>The unit's start: the state loads.</summary>
		public void Load()
		{
			this.state = this.state.Flush();
		}

		/// <summary>A tick: the state counts its time.</summary>
		public void Tick()
		{
			this.state = this.state.Skip();
		}

		private void BeginRun()
		{
			this.HostState = new PageCache4.PageCacheState();
			this.HostState.MessageCallback = new PageCache4.MessageHandler(this.WriteMessage);
			this.HostState.RefreshCallback = new PageCache4.RefreshHandler(this.OnRefresh);
			this.HostState.ViewSettings = this.Settings;
			this.HostState.StartEntry = this.Renderer;
			this.HostState.Mask = ContentPage.DefaultMask;
			this.HostState.Modes = this.KindList;
			EventBinder.Subscribe(new EventBinder.HandlerWrapper(this.Tick));
			AppController.Instance.Stopped += new AppController.StopHandler(this.Check);
			AppController.Instance.Started += new AppController.StartHandler(this.Load);
			this.state = new OpeningState2(this.HostState);
			this.state = this.state.GetCurrent();
		}

		private void Unsubscribe()
		{
			AppController.Instance.Stopped -= new AppController.StopHandler(this.Check);
			AppController.Instance.Started -= new AppController.StartHandler(this.Load);
			EventBinder.Unsubscribe(new EventBinder.HandlerWrapper(this.Tick));
		}

		private void OnRefresh()
		{
			if (!this.isLoaded || !this.HostState.IsDirty)
			{
				return;
			}
			this.isLoaded = false;
			this.Unsubscribe();
			this.ReportStatus(this.HostState.LastMode);
			switch (this.HostState.LastMode)
			{
				case ContentPage.MessageKind.None:
				case ContentPage.MessageKind.Informational:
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
