using System;

namespace App
{
	public sealed partial class GridBinding : ContentPage
	{
		public GridBinding()
		{
			this.Initialize();
		}

		public override string DefaultTitle
		{
			get {
				return Strings.GetString(51904);
			}
		}

		public Binding<Coordinate> LeftSlot(int c)
		{
			return this.LeftSlots[c];
		}

		public void LeftSlot(int c, Range<Coordinate> d)
		{
			this.LeftSlots[c].Limits = d;
			Cell<Coordinate>[][] e = this.GetLeftItems();
		}

		public void LeftSlot(int c, BindingOption d)
		{
			this.LeftSlots[c].Option = d;
		}

		public Binding<Bound> RightSlot(int c)
		{
			return this.RightSlots[c];
		}

		public void RightSlot(int c, Range<Bound> d)
		{
			this.RightSlots[c].Limits = d;
			this.GetRightItems();
		}

		public void RightSlot(int c, BindingOption d)
		{
			this.RightSlots[c].Option = d;
		}

		public void BuildItems(uint c)
		{
			this.LeftItems = new Cell<Coordinate>[ConstantTable.ValueLookup(90396)][];
			this.RightItems = new Cell<Bound>[ConstantTable.ValueLookup(90400)][];
			this.Selected = new bool[(int)c];
			this.LeftItems[ConstantTable.ValueLookup(90404)] = new Cell<Coordinate>[ConstantTable.ValueLookup(90408)];
			this.RightItems[ConstantTable.ValueLookup(90412)] = new Cell<Bound>[ConstantTable.ValueLookup(90416)];
			this.LeftItems[ConstantTable.ValueLookup(90420)] = new Cell<Coordinate>[ConstantTable.ValueLookup(90424)];
			this.RightItems[ConstantTable.ValueLookup(90428)] = new Cell<Bound>[ConstantTable.ValueLookup(90432)];
			for (uint num = (uint)ConstantTable.ValueLookup(90436); num < c; num += (uint)ConstantTable.ValueLookup(90556))
			{
				this.LeftItems[ConstantTable.ValueLookup(90440)][(int)num] = new Cell<Coordinate>(Strings.GetString(83431), ConstantTable.ValueLookup(90444));
				this.LeftItems[ConstantTable.ValueLookup(90448)][(int)num].Align = (Alignment)(ContentPage.ChannelFlags[(int)num] ? ConstantTable.ValueLookup(90456) : ConstantTable.ValueLookup(90452));
				this.RightItems[ConstantTable.ValueLookup(90460)][(int)num] = new Cell<Bound>(Strings.GetString(83452), new Bound(ConstantTable.LabelLookup(90464), (Bound.Kind)ConstantTable.ValueLookup(90472)), ConstantTable.ValueLookup(90476), ConstantTable.ValueLookup(90480) != 0);
				this.RightItems[ConstantTable.ValueLookup(90484)][(int)num].Align = (Alignment)(ContentPage.ChannelFlags[(int)num] ? ConstantTable.ValueLookup(90492) : ConstantTable.ValueLookup(90488));
				this.LeftItems[ConstantTable.ValueLookup(90496)][(int)num] = new Cell<Coordinate>(Strings.GetString(83473), ConstantTable.ValueLookup(90500));
				Cell<Coordinate> cell = this.LeftItems[ConstantTable.ValueLookup(90504)][(int)num];
				cell.Align = (Alignment)(ContentPage.ChannelFlags[(int)num] ? ConstantTable.ValueLookup(90512) : ConstantTable.ValueLookup(90508));
				this.RightItems[ConstantTable.ValueLookup(90516)][(int)num] = new Cell<Bound>(Strings.GetString(83496), new Bound(ConstantTable.LabelLookup(90520), (Bound.Kind)ConstantTable.ValueLookup(90528)), ConstantTable.ValueLookup(90532), ConstantTable.ValueLookup(90536) != 0);
				this.RightItems[ConstantTable.ValueLookup(90540)][(int)num].Align = (Alignment)(ContentPage.ChannelFlags[(int)num] ? ConstantTable.ValueLookup(90548) : ConstantTable.ValueLookup(90544));
				this.Selected[(int)num] = ConstantTable.ValueLookup(90552) != 0;
			}
		}

		public Cell<Coordinate>[][] GetLeftItems()
		{
			if (this.isLoaded || this.HostState.IsComplete)
			{
				bool[] g = Propagator.PropagateEach<Coordinate>(this.HostState.LeftValues[ConstantTable.ValueLookup(90560)], ConstantTable.ValueLookup(90564), this.LeftItems[ConstantTable.ValueLookup(90568)], this.LeftSlots[ConstantTable.ValueLookup(90572)].Limits);
				bool[] h = Propagator.PropagateEach<Coordinate>(this.HostState.LeftValues[ConstantTable.ValueLookup(90576)], ConstantTable.ValueLookup(90580), this.LeftItems[ConstantTable.ValueLookup(90584)], this.LeftSlots[ConstantTable.ValueLookup(90588)].Limits);
			}
			return this.LeftItems;
		}

		public Cell<Bound>[][] GetRightItems()
		{
			if (this.isLoaded || this.HostState.IsComplete)
			{
				bool[] g = Propagator.PropagateEach<Bound>(this.HostState.RightValues[ConstantTable.ValueLookup(90592)], ConstantTable.ValueLookup(90596), this.RightItems[ConstantTable.ValueLookup(90600)], this.RightSlots[ConstantTable.ValueLookup(90604)].Limits);
				bool[] l = Propagator.PropagateEach<Bound>(this.HostState.RightValues[ConstantTable.ValueLookup(90608)], ConstantTable.ValueLookup(90612), this.RightItems[ConstantTable.ValueLookup(90616)], this.RightSlots[ConstantTable.ValueLookup(90620)].Limits);
			}
			return this.RightItems;
		}

		protected override void OnBeforeApply()
		{
			this.HandlerSlots = Propagator.ResetAssignments(this.HandlerSlots);
			for (uint num = (uint)ConstantTable.ValueLookup(90624); num < (uint)ConstantTable.ValueLookup(90632); num += (uint)ConstantTable.ValueLookup(90628))
			{
				this.HandlerSlots = Propagator.ApplyEachAssignments<Coordinate>(this.HandlerSlots, this.LeftItems[(int)num]);
				this.HandlerSlots = Propagator.ApplyEachAssignments<Bound>(this.HandlerSlots, this.RightItems[(int)num]);
				if (!AppSettings2.MultiPass)
				{
					break;
				}
			}
		}

		public override void ResetState()
		{
			base.ResetState();
			this.BuildItems((uint)ConstantTable.ValueLookup(90764));
		}

		public override ChildControl Clone(ChildControl c)
		{
			GridBinding gridBinding = (object)EntryRegistry.Instance.CreateEntry(Strings.GetString(51904)) as GridBinding;
			base.Clone(gridBinding);
			for (int i = ConstantTable.ValueLookup(90768); i < ConstantTable.ValueLookup(90776); i += ConstantTable.ValueLookup(90772))
			{
				gridBinding.LeftSlots[i].Limits = this.LeftSlots[i].Limits.Clone();
				gridBinding.LeftSlots[i].Option = this.LeftSlots[i].Option;
				gridBinding.RightSlots[i].Limits = this.RightSlots[i].Limits.Clone();
				gridBinding.RightSlots[i].Option = this.RightSlots[i].Option;
			}
			this.ApplyDefaults();
			return gridBinding;
		}

		public override void ApplyFullState()
		{
			base.ApplyFullState();
			this.IsSecure = ConstantTable.ValueLookup(90780) != 0;
		}

		public override void ApplyCompactState()
		{
			base.ApplyCompactState();
			this.IsCacheable = ConstantTable.ValueLookup(90784) != 0;
			this.IsVisible = ConstantTable.ValueLookup(90788) != 0;
			this.IsSecure = ConstantTable.ValueLookup(90792) != 0;
		}

		public override void ApplyMinimalState()
		{
			base.ApplyMinimalState();
		}

		public bool IsLoaded
		{
			get {
				return this.isLoaded;
			}
		}

		public int Step
		{
			get {
				return this.HostState.Step;
			}
		}

		public override bool ProcessRequest(IGalleryEvents c)
		{
			SingletonHolder62.Invoke(this, c);
			bool result = base.ProcessRequest(c);
			this.BeginRun();
			this.isLoaded = ConstantTable.ValueLookup(90796) != 0;
			return ConstantTable.ValueLookup(90800) != 0;
		}

		public override string Description
		{
			get {
				return this.HostState.Label.ToString();
			}
		}

		public override string ParentTitle
		{
			get {
				return this.HostState.ParentChoice.ToText();
			}
		}

		public override bool Finish()
		{
			this.Open();
			return ConstantTable.ValueLookup(90804) != 0;
		}

		public string StatusText
		{
			get {
				return this.presenter.Label;
			}
		}

		public bool IsComplete
		{
			get {
				return this.HostState.IsComplete;
			}
		}

		public void Next()
		{
			this.presenter = this.presenter.Advance();
		}

		public void Open()
		{
			this.presenter = this.presenter.EmitOpen();
		}

		public void Restart()
		{
			this.presenter = this.presenter.Reset();
		}

		public void Skip()
		{
			this.presenter = this.presenter.Skip();
		}

		public void EmitClose()
		{
			this.presenter = this.presenter.EmitClose();
		}

		private void Initialize()
		{
			this.owner = InstanceHolder105.Invoke();
			this.presenter = new StartState6(this.HostState);
			this.ResetState();
			this.LeftSlots[ConstantTable.ValueLookup(90808)] = new Binding<Coordinate>(Strings.GetString(83431), new Range<Coordinate>(new Coordinate(ConstantTable.LabelLookup(90812), (Coordinate.Axis)ConstantTable.ValueLookup(90820)), new Coordinate(ConstantTable.LabelLookup(90824), (Coordinate.Axis)ConstantTable.ValueLookup(90832))), new BindingOption(ConstantTable.LabelLookup(90836), (BindingOption.FlagKind)ConstantTable.ValueLookup(90844)));
			this.LeftSlots[ConstantTable.ValueLookup(90848)] = new Binding<Coordinate>(Strings.GetString(83473), new Range<Coordinate>(new Coordinate(ConstantTable.LabelLookup(90852), (Coordinate.Axis)ConstantTable.ValueLookup(90860)), new Coordinate(ConstantTable.LabelLookup(90864), (Coordinate.Axis)ConstantTable.ValueLookup(90872))), new BindingOption(ConstantTable.LabelLookup(90876), (BindingOption.FlagKind)ConstantTable.ValueLookup(90884)), ConstantTable.ValueLookup(90888) != 0);
			this.RightSlots[ConstantTable.ValueLookup(90892)] = new Binding<Bound>(Strings.GetString(83452), new Range<Bound>(new Bound(ConstantTable.LabelLookup(90896), (Bound.Kind)ConstantTable.ValueLookup(90904)), new Bound(ConstantTable.LabelLookup(90908), (Bound.Kind)ConstantTable.ValueLookup(90916))), new BindingOption(ConstantTable.LabelLookup(90920), (BindingOption.FlagKind)ConstantTable.ValueLookup(90928)));
			this.RightSlots[ConstantTable.ValueLookup(90932)] = new Binding<Bound>(Strings.GetString(83496), new Range<Bound>(new Bound(ConstantTable.LabelLookup(90936), (Bound.Kind)ConstantTable.ValueLookup(90944)), new Bound(ConstantTable.LabelLookup(90948), (Bound.Kind)ConstantTable.ValueLookup(90956))), new BindingOption(ConstantTable.LabelLookup(90960), (BindingOption.FlagKind)ConstantTable.ValueLookup(90968)), ConstantTable.ValueLookup(90972) != 0);
			this.HostState = new GridBinding.GridState();
			this.HostState.Refresh = new GridBinding.RefreshHandler(this.OnRefresh);
			this.HostState.LeftValues = new Coordinate[ConstantTable.ValueLookup(90976)][];
			this.HostState.RightValues = new Bound[ConstantTable.ValueLookup(90980)][];
			for (int i = ConstantTable.ValueLookup(90984); i < ConstantTable.ValueLookup(91012); i += ConstantTable.ValueLookup(91008))
			{
				this.HostState.LeftValues[i] = new Coordinate[ConstantTable.ValueLookup(90988)];
				this.HostState.RightValues[i] = new Bound[ConstantTable.ValueLookup(90992)];
				for (int j = ConstantTable.ValueLookup(90996); j < ConstantTable.ValueLookup(91004); j += ConstantTable.ValueLookup(91000))
				{
					this.HostState.LeftValues[i][j] = this.GetLeftItems()[i][j].Value;
					this.HostState.RightValues[i][j] = this.GetRightItems()[i][j].Value;
				}
			}
			this.HostState.WriteMessage = new GridBinding.TextHandler(this.WriteMessage);
			this.ApplyDefaults();
		}

		private void ApplyDefaults()
		{
			this.IsVisible = ConstantTable.ValueLookup(91016) != 0;
			this.IsCacheable = ConstantTable.ValueLookup(91020) != 0;
			this.IsSecure = ConstantTable.ValueLookup(91024) != 0;
			this.PrimaryLayout = new Quantity(ConstantTable.LabelLookup(91028), (Quantity.ConditionKind)ConstantTable.ValueLookup(91036));
			this.SecondaryLayout = new Quantity(ConstantTable.LabelLookup(91040), (Quantity.ConditionKind)ConstantTable.ValueLookup(91048));
			this.TertiaryLayout = new Quantity(ConstantTable.LabelLookup(91052), (Quantity.ConditionKind)ConstantTable.ValueLookup(91060));
			this.Renderer = new AxisKind(ConstantTable.LabelLookup(91064), (AxisKind.BoundKind)ConstantTable.ValueLookup(91072));
			Quantity quantity = new Quantity(ConstantTable.LabelLookup(91076), (Quantity.ConditionKind)ConstantTable.ValueLookup(91084));
			if (Quantity.IsLess(this.Tolerance, quantity))
			{
				this.Tolerance = quantity;
			}
			this.Heading = new Margin(ConstantTable.LabelLookup(91088), (Margin.MarkerKind)ConstantTable.ValueLookup(91096));
			this.ApplyMinimalState();
		}

		private void BeginRun()
		{
			this.ResetState();
			this.ApplyDefaults();
			this.HostState.Settings = this.Settings;
			this.HostState.Preferences = this.Preferences;
			this.HostState.IsComplete = ConstantTable.ValueLookup(91100) != 0;
			this.HostState.Selection = this.Selection;
			this.HostState.Tolerance = this.Tolerance;
			this.HostState.Renderer = this.Renderer;
			this.HostState.Step = ConstantTable.ValueLookup(91104);
			if (!this.IsPrimary)
			{
				this.HostState.Settings = this.Settings.Clone();
				this.HostState.Settings.Margin4 = new MarginValue(ConstantTable.LabelLookup(91108), (MarginValue.Unit)ConstantTable.ValueLookup(91116));
			}
			EventBinder.Register(new EventBinder.HandlerWrapper(this.Skip));
			AppController.Instance.Stopped += new AppController.StopHandler(this.Restart);
			AppController.Instance.Resumed += new AppController.ResumeHandler(this.EmitClose);
			this.presenter = new StartState6(this.HostState);
			this.presenter = this.presenter.Advance();
		}

		private void Unsubscribe()
		{
			AppController.Instance.Stopped -= new AppController.StopHandler(this.Restart);
			EventBinder.Unregister(new EventBinder.HandlerWrapper(this.Skip));
			AppController.Instance.Resumed -= new AppController.ResumeHandler(this.EmitClose);
		}

		private void OnRefresh()
		{
			if (!this.HostState.IsComplete)
			{
				float delay = ConstantTable.FloatLookup(91140);
				ServiceHolder124.Invoke(this).Schedule(delay, delay.ToString());
				return;
			}
			object obj = this.owner;
			bool flag = ConstantTable.ValueLookup(91120) != 0;
			try
			{
				DeltaHolder.Invoke(obj, ref flag);
				if (this.isLoaded)
				{
					this.isLoaded = ConstantTable.ValueLookup(91124) != 0;
					this.Unsubscribe();
					this.ReportStatus(this.HostState.Status);
					if ((int)this.CurrentKind != 0)
					{
						bool changeStatistics = ConstantTable.ValueLookup(91128) != 0;
						if ((int)this.CurrentKind == ConstantTable.ValueLookup(91132) || (int)this.CurrentKind == ConstantTable.ValueLookup(91136))
						{
							ServiceHolder124.Invoke(this).Store(ref changeStatistics, this.ResultData);
							ServiceHolder124.Invoke(this).Accept();
						}
						else
						{
							ServiceHolder124.Invoke(this).Store(ref changeStatistics, this.ResultData);
							ServiceHolder124.Invoke(this).Complete();
						}
					}
					else
					{
						ServiceHolder124.Invoke(this).Complete();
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
		}

		private Setting<bool> HeaderVisible = new Setting<bool>(Strings.GetString(78233), ConstantTable.ValueLookup(91144) != 0);

		private Setting<bool> FooterVisible = new Setting<bool>(Strings.GetString(78264), ConstantTable.ValueLookup(91148) != 0);

		private Binding<Coordinate>[] LeftSlots = new Binding<Coordinate>[ConstantTable.ValueLookup(91152)];

		private Binding<Bound>[] RightSlots = new Binding<Bound>[ConstantTable.ValueLookup(91156)];

		private Cell<Coordinate>[][] LeftItems;

		private Cell<Bound>[][] RightItems;

		public bool[] Selected;

		private bool isLoaded;

		private GridBinding.GridState HostState;

		private ParserState4 presenter;

		private object owner;

		public sealed partial class GridState
		{
			public GridBinding.RefreshHandler Refresh;
			public GridBinding.TextHandler WriteMessage;
			public bool IsComplete;
			public Alignment Align;
			public Quantity Tolerance;
			public Quantity Label;
			public UserPreferences Preferences;
			public AxisKind Renderer;
			public Choice Selection;
			public Choice ParentChoice;
			public Coordinate[][] LeftValues;
			public Bound[][] RightValues;
			public ContentPage.MessageKind Status;
			public int Step;
			public UserSettings Settings = new UserSettings();
		}

		public delegate void TextHandler(string Data);

		public delegate void RefreshHandler();
	}
}
