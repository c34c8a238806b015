using System;
namespace App {
	public sealed partial class PageCache3 : ContentPage
	{
		private static string cachedName;
		private Setting<bool> FooterVisible;
		private Binding<AxisKind> axisBinding;
		private PageState pageState;
		private bool isLoaded;
		private PageContext HostState;
		private ConnectionState connectionState;
		private object owner;
		public PageCache3()
		{
			this.FooterVisible = new Setting<bool>(Strings.GetString(78264), ConstantTable.ValueLookup(87716) != 0);
			this.axisBinding = new Binding<AxisKind>(Strings.GetString(79453), new Range<AxisKind>(new AxisKind(ConstantTable.LabelLookup(87720), (AxisKind.BoundKind)ConstantTable.ValueLookup(87728)), new AxisKind(ConstantTable.LabelLookup(87732), (AxisKind.BoundKind)ConstantTable.ValueLookup(87740))), new BindingOption(ConstantTable.LabelLookup(87744), (BindingOption.FlagKind)ConstantTable.ValueLookup(87752)));
			this.Initialize();
		}
		public override string DefaultTitle
		{
			get
			{
				return Strings.GetString(72558);
			}
		}
		public Binding<AxisKind> AxisBinding
		{
			get
			{
				return this.axisBinding;
			}
			set
			{
				this.axisBinding = value;
			}
		}
		public AxisKind CurrentPage
		{
			get
			{
				return this.pageState.Holder.Value;
			}
			set
			{
				this.pageState.Holder.Value = value;
			}
		}
		public Alignment Align
		{
			get
			{
				return this.pageState.Holder.Align;
			}
			set
			{
				this.pageState.Holder.Align = value;
			}
		}
		public PageState State
		{
			get
			{
				return this.pageState;
			}
		}
		protected override void OnBeforeApply()
		{
			int num = ConstantTable.ValueLookup(87492);
			// Start and step both come from the table; the step must be positive or the loop never
			// ends.
			while (num < this.HandlerSlots.Length)
			{
				this.HandlerSlots[num].Value = this.Align;
				num += ConstantTable.ValueLookup(87496);
			}
		}
		/// <summary>
		/// 全般的なリセット
		/// </summary>
		public override void ResetState()
		{
			base.ResetState();
			this.pageState.Holder.Value = new AxisKind(ConstantTable.LabelLookup(87576), (AxisKind.BoundKind)ConstantTable.ValueLookup(87584));
			this.pageState.Holder.Align = (Alignment)ConstantTable.ValueLookup(87588);
		}
		public override ChildControl Clone(ChildControl c)
		{
			PageCache3 d = EntryRegistry.Instance.CreateEntry(Strings.GetString(72558)) as PageCache3;
			ChildControl c3 = base.Clone(d);
			// Items is cloned for the new page, while Option is passed as is.
			d.AxisBinding = new Binding<AxisKind>(Strings.GetString(79453), this.AxisBinding.Items.Clone(), this.AxisBinding.Option);
			return d;
		}
		public override void ApplyFullState()
		{
			base.ApplyFullState();
			this.IsDeferred = ConstantTable.ValueLookup(87592) != 0;
		}
		public override void ApplyCompactState()
		{
			base.ApplyCompactState();
			this.IsDeferred = ConstantTable.ValueLookup(87596) != 0;
		}
		/// <summary>
		/// Unlike the full and compact modes, this also sets the read-only, cacheable, visible and
		/// secure flags.
		/// </summary>
		public override void ApplyMinimalState()
		{
			base.ApplyMinimalState();
			this.IsDeferred = ConstantTable.ValueLookup(87600) != 0;
			this.IsReadOnly = ConstantTable.ValueLookup(87604) != 0;
			this.IsCacheable = ConstantTable.ValueLookup(87608) != 0;
			this.IsVisible = ConstantTable.ValueLookup(87612) != 0;
			this.IsSecure = ConstantTable.ValueLookup(87616) != 0;
		}
		public bool IsLoaded
		{
			get
			{
				return this.isLoaded;
			}
		}
		public override bool ProcessRequest(IGalleryEvents c)
		{
			// PrepareContext runs after base.ProcessRequest, so it copies the page values as they
			// stand at that point.
			SingletonHolder62.Invoke(this, c);
			base.ProcessRequest(c);
			this.PrepareContext();
			this.isLoaded = ConstantTable.ValueLookup(87620) != 0;
			return ConstantTable.ValueLookup(87624) != 0;
		}
		public override string Description
		{
			get
			{
				return this.HostState.End.ToString();
			}
		}
		public override bool IsHidden
		{
			get
			{
				return ConstantTable.ValueLookup(87628) != 0;
			}
		}
		public Quantity EndValue
		{
			get
			{
				return this.HostState.End;
			}
		}
		public override bool Finish()
		{
			this.Close();
			return ConstantTable.ValueLookup(87632) != 0;
		}
		public string StateText
		{
			get
			{
				return this.connectionState.Name;
			}
		}
		public bool IsDirty
		{
			get
			{
				return this.HostState.dirtyFlag;
			}
		}
		/// <summary>
		/// Each transition returns the next state object; the field must take the result or the
		/// change is lost.
		/// </summary>
		public void Open()
		{
			this.connectionState = this.connectionState.Advance();
		}
		public void Close()
		{
			this.connectionState = this.connectionState.Start();
		}
		public void Pause()
		{
			this.connectionState = this.connectionState.Pause();
		}
		public void Resume()
		{
			this.connectionState = this.connectionState.Resume();
		}
		public void Start()
		{
			this.connectionState = this.connectionState.Reset();
		}
		public void Stop()
		{
			this.connectionState = this.connectionState.Complete();
		}
		/// <summary>
		/// 全般的な初期化
		/// </summary>
		private void Initialize()
		{
			this.owner = InstanceHolder105.Invoke();
			this.pageState = default(PageState);
			this.pageState.Holder = new Cell<AxisKind>(Strings.GetString(79453));
			this.pageState.Holder.Value = new AxisKind(ConstantTable.LabelLookup(87636), (AxisKind.BoundKind)ConstantTable.ValueLookup(87644));
			// Holder must exist before ResetState runs, because ResetState writes its Value and
			// Align.
			this.ResetState();
			this.HostState = new PageContext();
			this.HostState.DataCallback = new DataHandler(this.WriteMessage);
			this.HostState.RefreshCallback = new RefreshHandler(this.OnRefresh);
			// Origin takes a copy of pageState as it stands here.
			this.HostState.Origin = this.pageState;
			this.HostState.Owner = this.SelectedChoice;
			this.HostState.Start = new Quantity(ConstantTable.LabelLookup(87648), (Quantity.ConditionKind)ConstantTable.ValueLookup(87656));
			this.HostState.End = new Quantity(ConstantTable.LabelLookup(87660), (Quantity.ConditionKind)ConstantTable.ValueLookup(87668));
			// The state object is given HostState itself, so later writes to its fields are seen
			// there.
			this.connectionState = new ConnectingState2(this.HostState);
		}
		private void PrepareContext()
		{
			this.HostState.Left = this.CurrentSettings;
			this.HostState.Top = this.Preferences;
			this.HostState.dirtyFlag = ConstantTable.ValueLookup(87672) != 0;
			this.HostState.Owner = this.SelectedChoice;
			this.HostState.Start = this.StartQuantity;
			this.HostState.End = this.StartQuantity;
			this.HostState.Tag = this.TertiaryLayout;
			this.HostState.Selection = this.Renderer;
			this.HostState.Left = this.CurrentSettings;
			this.HostState.Top = this.Preferences;
			this.HostState.DataCallback = new DataHandler(this.WriteMessage);
			this.ResetState();
			this.pageState.Holder.Value = new AxisKind(ConstantTable.LabelLookup(87676), (AxisKind.BoundKind)ConstantTable.ValueLookup(87684));
			// A fresh state replaces the current one and is advanced once, so whatever state came
			// before is dropped.
			this.connectionState = new ConnectingState2(this.HostState);
			// Each call adds these three subscriptions again; UnregisterEvents removes one of each
			// and must list the same event and handler pairs.
			EventBinder.Subscribe(new EventBinder.HandlerWrapper(this.Resume));
			AppController.Instance.Stopped += new AppController.StopHandler(this.Pause);
			AppController.Instance.Resumed += new AppController.ResumeHandler(this.Stop);
			this.connectionState = this.connectionState.Advance();
		}
		private void UnregisterEvents()
		{
			// Event removal matches on target and method, so new delegate instances detach the
			// ones added in PrepareContext.
			AppController.Instance.Stopped -= new AppController.StopHandler(this.Pause);
			AppController.Instance.Resumed -= new AppController.ResumeHandler(this.Stop);
			EventBinder.Unsubscribe(new EventBinder.HandlerWrapper(this.Resume));
		}
		private void OnRefresh()
		{
			if (this.HostState.dirtyFlag)
			{
				object obj = this.owner;
				bool flag = ConstantTable.ValueLookup(87688) != 0;
				int num;
				try
				{
					// DeltaHolder may set flag through the ref argument; the finally calls
					// ServiceHolder038 only when flag is set, and this also runs on the early
					// returns and on exceptions.
					DeltaHolder.Invoke(obj, ref flag);
					if (this.isLoaded)
					{
						this.isLoaded = ConstantTable.ValueLookup(87692) != 0;
						this.UnregisterEvents();
						this.CurrentKind = this.HostState.Mode;
						this.ReportStatus(this.CurrentKind);
						num = (int)this.CurrentKind;
						// Only these two kinds show a prompt; the kind matching 87708 then
						// continues, the other cancels. Any other kind cancels without a prompt.
						if (num == ConstantTable.ValueLookup(87696) || num == ConstantTable.ValueLookup(87700))
						{
							bool flag2 = ConstantTable.ValueLookup(87704) != 0;
							if (num == ConstantTable.ValueLookup(87708))
							{
								ServiceHolder124.Invoke(this).ShowPrompt(ref flag2, this.ConfirmFlag);
								ServiceHolder124.Invoke(this).Continue();
								return;
							}
							ServiceHolder124.Invoke(this).ShowPrompt(ref flag2, this.ConfirmFlag);
							ServiceHolder124.Invoke(this).Cancel();
							return;
						}
						else
						{
							ServiceHolder124.Invoke(this).Cancel();
						}
					}
				}
				finally
				{
					if (flag)
					{
						ServiceHolder038.Invoke(obj);
					}
				}
				return;
			}
			else
			{
				// When not dirty, nothing is reported; a refresh is scheduled with the table
				// value, which is also passed as its string form.
				float num2 = ConstantTable.FloatLookup(87712);
				ServiceHolder124.Invoke(this).Schedule(num2, num2.ToString());
			}
		}
	}
}
