namespace App
{
	public sealed class ChartForm : BaseForm2
	{
		private DeviceChannel SelectionContext;

		private object syncRoot;

		private bool primaryChecked;

		private bool secondaryChecked;

		private SeriesItem[] axisItems;

		private SeriesItem[] schemeItems;

		private System.Windows.Forms.PictureBox[] pictureBoxes;

		private int[] pointCounts;

		private System.ComponentModel.IContainer components;

		private SeriesItem axisItem1;

		private SeriesItem schemeItem1;

		private ExpandablePanel primaryToggle;

		private ChartControl chart;

		private ExpandablePanel secondaryToggle;

		private System.Windows.Forms.PictureBox pictureBox4;

		private System.Windows.Forms.PictureBox pictureBox3;

		private System.Windows.Forms.PictureBox pictureBox2;

		private System.Windows.Forms.PictureBox pictureBox1;

		private SeriesItem schemeItem2;

		private SeriesItem axisItem2;

		private SeriesItem schemeItem3;

		private SeriesItem axisItem3;

		private SeriesItem schemeItem4;

		private SeriesItem axisItem4;

		public ChartForm()
		{
			syncRoot = new object();
			pointCounts = new int[ConstantTable.ValueLookup(41492)];
			InitializeComponent();
			WillowMarker.Invoke(this, ConstantTable.ValueLookup(41496) != 0);
			Holder035.Invoke(this, new System.EventHandler(OnFormStateChanged));
			SeriesItem[] axisList = new SeriesItem[ConstantTable.ValueLookup(41500)];
			axisList[ConstantTable.ValueLookup(41504)] = axisItem1;
			axisList[ConstantTable.ValueLookup(41508)] = axisItem2;
			axisList[ConstantTable.ValueLookup(41512)] = axisItem3;
			axisList[ConstantTable.ValueLookup(41516)] = axisItem4;
			axisItems = axisList;
			SeriesItem[] schemeList = new SeriesItem[ConstantTable.ValueLookup(41520)];
			schemeList[ConstantTable.ValueLookup(41524)] = schemeItem1;
			schemeList[ConstantTable.ValueLookup(41528)] = schemeItem2;
			schemeList[ConstantTable.ValueLookup(41532)] = schemeItem3;
			schemeList[ConstantTable.ValueLookup(41536)] = schemeItem4;
			schemeItems = schemeList;
			System.Windows.Forms.PictureBox[] boxList = new System.Windows.Forms.PictureBox[ConstantTable.ValueLookup(41540)];
			boxList[ConstantTable.ValueLookup(41544)] = pictureBox1;
			boxList[ConstantTable.ValueLookup(41548)] = pictureBox2;
			boxList[ConstantTable.ValueLookup(41552)] = pictureBox3;
			boxList[ConstantTable.ValueLookup(41556)] = pictureBox4;
			pictureBoxes = boxList;
			System.Drawing.Font chartFont;
			for (int index = ConstantTable.ValueLookup(41560); index < pictureBoxes.Length; index += ConstantTable.ValueLookup(41656))
			{
				RavenJournal.Apply(pictureBoxes[index], ImageFactory.GetChannelImage((uint)(index + ConstantTable.ValueLookup(41564))));
				axisItems[index].Images = CancelIcons.Images;
				SeriesItem axisItem = axisItems[index];
				AxisKind limit = CalibrationLimits.PressureLimits.Min;
				double minimum = InstanceHolder142.Invoke(limit.GetValue((AxisKind.BoundKind)ConstantTable.ValueLookup(41568)));
				limit = CalibrationLimits.PressureLimits.Max;
				axisItem.Limits = new Range<double>(minimum, InstanceHolder142.Invoke(limit.GetValue((AxisKind.BoundKind)ConstantTable.ValueLookup(41572))));
				axisItems[index].Unit = AxisKind.GetUnit((AxisKind.BoundKind)ConstantTable.ValueLookup(41576));
				axisItems[index].Decimals = ConstantTable.ValueLookup(41580);
				axisItems[index].Editable = ConstantTable.ValueLookup(41584) != 0;
				axisItems[index].DisplayRange = new Range<double>(ConstantTable.LabelLookup(41588), ConstantTable.LabelLookup(41596));
				axisItems[index].RangeChanged += AxisItem_RangeChanged;
				axisItems[index].SelectionChanged += AxisItem_SelectionChanged;
				schemeItems[index].Images = FillKind.Images;
				SeriesItem schemeItem = schemeItems[index];
				ColorScheme scheme = CalibrationLimits.QuantityLimits.Min;
				double lower = InstanceHolder142.Invoke(scheme.Convert((ColorScheme.RangeKind)ConstantTable.ValueLookup(41604), ConstantTable.LabelLookup(41608)));
				scheme = CalibrationLimits.QuantityLimits.Max;
				schemeItem.Limits = new Range<double>(lower, InstanceHolder142.Invoke(scheme.Convert((ColorScheme.RangeKind)ConstantTable.ValueLookup(41616), ConstantTable.LabelLookup(41620))));
				schemeItems[index].Unit = ColorScheme.GetUnit((ColorScheme.RangeKind)ConstantTable.ValueLookup(41628));
				schemeItems[index].Decimals = ConstantTable.ValueLookup(41632);
				schemeItems[index].Editable = ConstantTable.ValueLookup(41636) != 0;
				schemeItems[index].DisplayRange = new Range<double>(ConstantTable.LabelLookup(41640), ConstantTable.LabelLookup(41648));
				schemeItems[index].RangeChanged += SchemeItem_RangeChanged;
				schemeItems[index].SelectionChanged += SchemeItem_SelectionChanged;
			}
			chartFont = new System.Drawing.Font(Strings.GetString(27317), ConstantTable.SingleLookup(41660));
			InstanceHolder22.Apply(chart, chartFont);
			chart.AxisYTitle = InstanceHolder42.Invoke(Localizer.Translate(Strings.GetString(33091)), Strings.GetString(27339), axisItem1.Unit);
			chart.Y2AxisTitle = InstanceHolder42.Invoke(Localizer.Translate(Strings.GetString(27350)), Strings.GetString(27339), schemeItem1.Unit);
			chart.AxisXTitle = Localizer.Translate(Strings.GetString(33110));
			chart.ShowLegend = ConstantTable.ValueLookup(41664) != 0;
			chart.ShowGrid = ConstantTable.ValueLookup(41668) != 0;
			chart.ShowMarkers = ConstantTable.ValueLookup(41672) != 0;
			chart.XMaximum = ConstantTable.LabelLookup(41676);
			chart.XMinimum = ConstantTable.LabelLookup(41684);
			chart.YMinimum = ConstantTable.LabelLookup(41692);
			chart.YMaximum = ConstantTable.LabelLookup(41700);
			chart.AutoScale = ConstantTable.ValueLookup(41708) != 0;
			primaryToggle.Images = PrimaryToggleIcons.Images;
			primaryToggle.Active = ConstantTable.ValueLookup(41712) != 0;
			secondaryToggle.Images = SecondaryToggleIcons.Images;
			secondaryToggle.Active = ConstantTable.ValueLookup(41716) != 0;
			((IGalleryEvents)AppSettings2.Gallery).PageChanged += OnPageChanged;
			((IGalleryEvents)AppSettings2.Gallery).Cleared += OnGalleryCleared;
			((IGalleryEvents)AppSettings2.Gallery).ItemHovered += OnItemHovered;
			((IGalleryEvents)AppSettings2.Gallery).ItemClicked += OnItemClicked;
			for (int series = ConstantTable.ValueLookup(41720); (long)series < (long)ConstantTable.ValueLookup(41736); series += ConstantTable.ValueLookup(41732))
			{
				chart.SetMarker(AppSettings2.SeriesKeys[series], (System.Windows.Forms.DataVisualization.Charting.MarkerStyle)ConstantTable.ValueLookup(41724), ConstantTable.ValueLookup(41728) != 0);
			}
		}

		private void OnFormStateChanged(object sender, System.EventArgs e)
		{
			if (SelectionContext != null)
			{
				if (SingletonHolder048.Invoke(this))
				{
					for (int channel = ConstantTable.ValueLookup(39984); (long)channel < (long)ConstantTable.ValueLookup(39996); channel += ConstantTable.ValueLookup(39992))
					{
						pointCounts[channel] = ConstantTable.ValueLookup(39988);
					}
					UpdateChartData();
				}
			}
		}

		private void OnPageChanged(object sender, int page)
		{
			object gate = syncRoot;
			bool entered = ConstantTable.ValueLookup(40000) != 0;
			try
			{
				DeltaHolder.Invoke(gate, ref entered);
				SelectionContext = ((ChartHost)AppSettings2.Channels).GetItem(page) as DeviceChannel;
			}
			finally
			{
				if (entered)
				{
					ServiceHolder038.Invoke(gate);
				}
			}
			if (SelectionContext != null)
			{
				if (Holder054.Apply(axisItem1))
				{
					ChartForm.RedrawHandler redraw = delegate
					{
						ApplyRanges();
					};
					object redrawResult = ServiceHolder067.Invoke(this, redraw);
					ChartForm.ChartStateHandler update = delegate(bool TestComplete)
					{
						UpdateView(TestComplete);
					};
					object[] arguments = new object[ConstantTable.ValueLookup(40004)];
					arguments[ConstantTable.ValueLookup(40008)] = ConstantTable.ValueLookup(40012) != 0;
					object updateResult = this.Invoke(update, arguments);
				}
				else
				{
					ApplyRanges();
					UpdateView(ConstantTable.ValueLookup(40016) != 0);
				}
			}
		}

		private void OnGalleryCleared(object sender)
		{
		}

		private void OnItemHovered(object sender, int index)
		{
			if (SelectionContext != null)
			{
				if (Holder054.Apply(axisItem1))
				{
					ChartForm.ChartStateHandler update = delegate(bool TestComplete)
					{
						UpdateView(TestComplete);
					};
					object[] arguments = new object[ConstantTable.ValueLookup(40020)];
					arguments[ConstantTable.ValueLookup(40024)] = ConstantTable.ValueLookup(40028) != 0;
					object updateResult = this.Invoke(update, arguments);
				}
				else
				{
					UpdateView(ConstantTable.ValueLookup(40032) != 0);
				}
			}
		}

		private void OnItemClicked(object sender, string key)
		{
			OnItemHovered(InstanceHolder105.Invoke(), ((IGalleryEvents)AppSettings2.Gallery).CurrentIndex);
		}

		private void AxisItem_RangeChanged(object sender, System.EventArgs e)
		{
			SeriesItem item = sender as SeriesItem;
			if (item != null)
			{
				Range<double> range = ElementStyling.ComputeRanges(item, axisItems);
				SelectionContext.ParamSetDec01Range = new Range<AxisKind>(new AxisKind(range.Min, (AxisKind.BoundKind)ConstantTable.ValueLookup(40036)), new AxisKind(range.Max, (AxisKind.BoundKind)ConstantTable.ValueLookup(40040)));
				AppSettings2.Modified = ConstantTable.ValueLookup(40044) != 0;
			}
		}

		private void AxisItem_SelectionChanged(object sender, System.EventArgs e)
		{
			SeriesItem item = sender as SeriesItem;
			if (item != null)
			{
				SelectionContext.ParamSetDec01Mode = ElementStyling.MeasureElements<SeriesItem>(item, axisItems);
				AppSettings2.Modified = ConstantTable.ValueLookup(40048) != 0;
			}
		}

		private void SchemeItem_RangeChanged(object sender, System.EventArgs e)
		{
			SeriesItem item = sender as SeriesItem;
			if (item != null)
			{
				Range<double> range = ElementStyling.ComputeRanges(item, schemeItems);
				SelectionContext.ParamSetDec02Range = new Range<ColorScheme>(new ColorScheme(range.Min, ConstantTable.LabelLookup(40052), (ColorScheme.RangeKind)ConstantTable.ValueLookup(40060)), new ColorScheme(range.Max, ConstantTable.LabelLookup(40064), (ColorScheme.RangeKind)ConstantTable.ValueLookup(40072)));
				AppSettings2.Modified = ConstantTable.ValueLookup(40076) != 0;
			}
		}

		private void SchemeItem_SelectionChanged(object sender, System.EventArgs e)
		{
			SeriesItem item = sender as SeriesItem;
			if (item != null)
			{
				SelectionContext.ParamSetDec02Mode = ElementStyling.MeasureElements<SeriesItem>(item, schemeItems);
				AppSettings2.Modified = ConstantTable.ValueLookup(40080) != 0;
			}
		}

		public override void RefreshView()
		{
			object gate = syncRoot;
			bool entered = ConstantTable.ValueLookup(40084) != 0;
			try
			{
				DeltaHolder.Invoke(gate, ref entered);
				if (SelectionContext != null)
				{
					UpdateView(ConstantTable.ValueLookup(40088) != 0);
				}
			}
			finally
			{
				if (entered)
				{
					ServiceHolder038.Invoke(gate);
				}
			}
		}

		private void ApplyRanges()
		{
			AxisKind bound = SelectionContext.ParamSetDec01Range.Min;
			double lowerBound = bound.GetValue((AxisKind.BoundKind)ConstantTable.ValueLookup(40092));
			bound = SelectionContext.ParamSetDec01Range.Max;
			ElementStyling.AssignRanges(lowerBound, bound.GetValue((AxisKind.BoundKind)ConstantTable.ValueLookup(40096)), SelectionContext.ParamSetDec01Mode, axisItems);
			ColorScheme level = SelectionContext.ParamSetDec02Range.Min;
			double lowerLevel = level.Convert((ColorScheme.RangeKind)ConstantTable.ValueLookup(40100), ConstantTable.LabelLookup(40104));
			level = SelectionContext.ParamSetDec02Range.Max;
			ElementStyling.AssignRanges(lowerLevel, level.Convert((ColorScheme.RangeKind)ConstantTable.ValueLookup(40112), ConstantTable.LabelLookup(40116)), SelectionContext.ParamSetDec02Mode, schemeItems);
		}

		private void UpdateView(bool testComplete)
		{
			if (SelectionContext != null)
			{
				base.RefreshView();
				UpdateToggles();
				UpdateChartData();
				if (SelectionContext != null)
				{
					base.RefreshView();
					ElementStyling.ApplyState<SeriesItem, AxisKind>(axisItems, SelectionContext.Tags.OutputSlots, ContentPage.VisibleChannels, SelectionContext.IsActive, MainForm10.Initialized);
					ElementStyling.ApplyState<SeriesItem, ColorScheme>(schemeItems, SelectionContext.Tags.TextSlots, ContentPage.VisibleChannels, SelectionContext.IsActive, MainForm10.Initialized);
					ElementStyling.UpdatePictureBoxes(pictureBoxes, ContentPage.VisibleChannels);
				}
			}
		}

		private void UpdateChartData()
		{
			double[][] axisValues = new double[SelectionContext.Tags.OutputSlots.Length][];
			double[][] schemeValues = new double[SelectionContext.Tags.OutputSlots.Length][];
			double[] referenceArray = new double[ConstantTable.ValueLookup(40124)];
			double[] target = referenceArray;
			int slot = ConstantTable.ValueLookup(40128);
			AxisKind reference = SelectionContext.Renderer;
			target[slot] = reference.GetValue((AxisKind.BoundKind)ConstantTable.ValueLookup(40132), ConstantTable.ValueLookup(40136)) - ConstantTable.LabelLookup(40140);
			double[] referenceX = referenceArray;
			double[] levelArray = new double[ConstantTable.ValueLookup(40148)];
			levelArray[ConstantTable.ValueLookup(40152)] = ConstantTable.LabelLookup(40156);
			double[] referenceY = levelArray;
			int count = ConstantTable.ValueLookup(40164);
			int channel = ConstantTable.ValueLookup(40168);
			while (channel < SelectionContext.Tags.OutputSlots.Length)
			{
				if (pointCounts[channel] != MapleRelay.Apply(SelectionContext.Tags.Buckets[channel]))
				{
					count = ConstantTable.ValueLookup(40172);
					if (ContentPage.VisibleChannels[channel])
					{
						count = MapleRelay.Apply(SelectionContext.Tags.Buckets[channel]);
						if (MapleRelay.Apply(SelectionContext.Tags.Buckets[channel]) > ConstantTable.ValueLookup(40176))
						{
							referenceX = new double[ConstantTable.ValueLookup(40180)];
							referenceY = new double[ConstantTable.ValueLookup(40184)];
						}
					}
					axisValues[channel] = new double[count];
					schemeValues[channel] = new double[count];
					int point = ConstantTable.ValueLookup(40188);
					while (point < axisValues[channel].Length && point < MapleRelay.Apply(SelectionContext.Tags.Buckets[channel]))
					{
						double[] axisRow = axisValues[channel];
						int axisIndex = point;
						reference = InstanceHolder15.Apply(SelectionContext.Tags.Buckets[channel], point).firstBucketTag.Value;
						axisRow[axisIndex] = reference.GetValue((AxisKind.BoundKind)ConstantTable.ValueLookup(40192), ConstantTable.ValueLookup(40196));
						double[] schemeRow = schemeValues[channel];
						int schemeIndex = point;
						ColorScheme level = InstanceHolder15.Apply(SelectionContext.Tags.Buckets[channel], point).bucketTextTag.Value;
						schemeRow[schemeIndex] = level.Convert((ColorScheme.RangeKind)ConstantTable.ValueLookup(40200), ConstantTable.LabelLookup(40204), ConstantTable.ValueLookup(40212));
						point += ConstantTable.ValueLookup(40216);
					}
					chart.SetSeriesData(channel + ConstantTable.ValueLookup(40220), axisValues[channel], schemeValues[channel]);
				}
				chart.SetSeriesData(ConstantTable.ValueLookup(40224), referenceX, referenceY);
				channel += ConstantTable.ValueLookup(40228);
			}
		}

		private void UpdateToggles()
		{
			if (!SelectionContext.IsActive)
			{
				secondaryToggle.Active = ConstantTable.ValueLookup(40232) != 0;
				primaryToggle.Active = ConstantTable.ValueLookup(40236) != 0;
			}
			else
			{
				ChartForm secondaryOwner = this;
				ExpandablePanel secondary = secondaryToggle;
				int secondaryValue = ConstantTable.ValueLookup(40240);
				bool state = secondaryValue != 0;
				secondary.Active = secondaryValue != 0;
				secondaryOwner.secondaryChecked = state;
				ChartForm primaryOwner = this;
				ExpandablePanel primary = primaryToggle;
				int primaryValue = ConstantTable.ValueLookup(40244);
				state = primaryValue != 0;
				primary.Active = primaryValue != 0;
				primaryOwner.primaryChecked = state;
			}
			primaryToggle.Selected = primaryChecked;
			secondaryToggle.Selected = secondaryChecked;
			chart.ShowPrimaryAxis = primaryChecked;
			chart.ShowPrimarySeries = primaryChecked;
			for (int series = ConstantTable.ValueLookup(40248); (long)series < (long)ConstantTable.ValueLookup(40264); series += ConstantTable.ValueLookup(40260))
			{
				chart.SetSeriesVisible(series + ConstantTable.ValueLookup(40252), secondaryChecked, ConstantTable.ValueLookup(40256) != 0);
			}
		}

		private void PrimaryToggle_Click(object sender, System.EventArgs e)
		{
			primaryChecked = (primaryChecked ? 1 : 0) == ConstantTable.ValueLookup(40268);
		}

		private void SecondaryToggle_Click(object sender, System.EventArgs e)
		{
			secondaryChecked = (secondaryChecked ? 1 : 0) == ConstantTable.ValueLookup(40272);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				((IGalleryEvents)AppSettings2.Gallery).PageChanged -= OnPageChanged;
				((IGalleryEvents)AppSettings2.Gallery).Cleared -= OnGalleryCleared;
				((IGalleryEvents)AppSettings2.Gallery).ItemHovered -= OnItemHovered;
				((IGalleryEvents)AppSettings2.Gallery).ItemClicked -= OnItemClicked;
				if (components != null)
				{
					InstanceHolder106.Apply(components);
				}
			}
			SingletonHolder128.Invoke(this, disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(ServiceHolder131.Invoke(typeof(ChartForm).TypeHandle));
			schemeItem1 = new SeriesItem();
			axisItem1 = new SeriesItem();
			primaryToggle = new ExpandablePanel();
			chart = new ChartControl();
			secondaryToggle = new ExpandablePanel();
			pictureBox4 = Marker04.Invoke();
			pictureBox3 = Marker04.Invoke();
			pictureBox2 = Marker04.Invoke();
			pictureBox1 = Marker04.Invoke();
			schemeItem2 = new SeriesItem();
			axisItem2 = new SeriesItem();
			schemeItem3 = new SeriesItem();
			axisItem3 = new SeriesItem();
			schemeItem4 = new SeriesItem();
			axisItem4 = new SeriesItem();
			SingletonHolder1452.Apply(pictureBox4);
			SingletonHolder1452.Apply(pictureBox3);
			SingletonHolder1452.Apply(pictureBox2);
			SingletonHolder1452.Apply(pictureBox1);
			SingletonHolder1202.Invoke(this);
			schemeItem1.Editable = !(ConstantTable.ValueLookup(40276) != 0);
			InstanceHolder114.Apply(schemeItem1, Holder091.Invoke());
			QuartzRelay.Apply(schemeItem1, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(40280));
			schemeItem1.Editable = ConstantTable.ValueLookup(40284) != 0;
			schemeItem1.Decimals = ConstantTable.ValueLookup(40288);
			schemeItem1.TextColor = SingletonHolder024.Invoke();
			schemeItem1.BackgroundColor = Holder121.Invoke();
			schemeItem1.BorderColor = ServiceHolder100.Invoke();
			schemeItem1.HighlightColor = XenonVault.Invoke();
			QuartzCompass.Apply(schemeItem1, new System.Drawing.Point(ConstantTable.ValueLookup(40292), ConstantTable.ValueLookup(40296)));
			EmberEmitter.Apply(schemeItem1, Strings.GetString(31189));
			schemeItem1.CornerRadius = ConstantTable.LabelLookup(40300);
			schemeItem1.SelectedColor = XenonVault.Invoke();
			schemeItem1.Border = (SeriesItem.BorderKind)ConstantTable.ValueLookup(40308);
			schemeItem1.PanelStyle = (SeriesItem.PanelBorderStyle)ConstantTable.ValueLookup(40312);
			schemeItem1.ShowBorder = ConstantTable.ValueLookup(40316) != 0;
			schemeItem1.ShowImage = ConstantTable.ValueLookup(40320) != 0;
			schemeItem1.ShowValue = ConstantTable.ValueLookup(40324) != 0;
			UmberRelay.Apply(schemeItem1, new System.Drawing.Size(ConstantTable.ValueLookup(40328), ConstantTable.ValueLookup(40332)));
			InstanceHolder60.Apply(schemeItem1, ConstantTable.ValueLookup(40336));
			schemeItem1.Index = ConstantTable.ValueLookup(40340);
			schemeItem1.Format = Strings.GetString(1176);
			schemeItem1.Increment = ConstantTable.LabelLookup(40344);
			SeriesItem target1 = schemeItem1;
			System.Drawing.Image[] images1 = new System.Drawing.Image[ConstantTable.ValueLookup(40352)];
			images1[ConstantTable.ValueLookup(40356)] = (System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(31220));
			images1[ConstantTable.ValueLookup(40360)] = (System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(31269));
			images1[ConstantTable.ValueLookup(40364)] = (System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(31320));
			images1[ConstantTable.ValueLookup(40368)] = (System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(31371));
			target1.Images = images1;
			schemeItem1.Unit = Strings.GetString(8526);
			schemeItem1.ValueColor = ServiceHolder100.Invoke();
			schemeItem1.Wrap = ConstantTable.ValueLookup(40372) != 0;
			schemeItem1.Value = ConstantTable.LabelLookup(40376);
			schemeItem1.Caption = Strings.GetString(8547);
			axisItem1.Editable = !(ConstantTable.ValueLookup(40384) != 0);
			InstanceHolder114.Apply(axisItem1, Holder091.Invoke());
			QuartzRelay.Apply(axisItem1, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(40388));
			axisItem1.Editable = ConstantTable.ValueLookup(40392) != 0;
			axisItem1.Decimals = ConstantTable.ValueLookup(40396);
			axisItem1.TextColor = SingletonHolder024.Invoke();
			axisItem1.BackgroundColor = Holder121.Invoke();
			axisItem1.BorderColor = ServiceHolder100.Invoke();
			axisItem1.HighlightColor = XenonVault.Invoke();
			QuartzCompass.Apply(axisItem1, new System.Drawing.Point(ConstantTable.ValueLookup(40400), ConstantTable.ValueLookup(40404)));
			EmberEmitter.Apply(axisItem1, Strings.GetString(31422));
			axisItem1.CornerRadius = ConstantTable.LabelLookup(40408);
			axisItem1.SelectedColor = XenonVault.Invoke();
			axisItem1.Border = (SeriesItem.BorderKind)ConstantTable.ValueLookup(40416);
			axisItem1.PanelStyle = (SeriesItem.PanelBorderStyle)ConstantTable.ValueLookup(40420);
			axisItem1.ShowBorder = ConstantTable.ValueLookup(40424) != 0;
			axisItem1.ShowImage = ConstantTable.ValueLookup(40428) != 0;
			axisItem1.ShowValue = ConstantTable.ValueLookup(40432) != 0;
			UmberRelay.Apply(axisItem1, new System.Drawing.Size(ConstantTable.ValueLookup(40436), ConstantTable.ValueLookup(40440)));
			InstanceHolder60.Apply(axisItem1, ConstantTable.ValueLookup(40444));
			axisItem1.Index = ConstantTable.ValueLookup(40448);
			axisItem1.Format = Strings.GetString(1176);
			axisItem1.Increment = ConstantTable.LabelLookup(40452);
			SeriesItem target2 = axisItem1;
			System.Drawing.Image[] images2 = new System.Drawing.Image[ConstantTable.ValueLookup(40460)];
			images2[ConstantTable.ValueLookup(40464)] = (System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(31453));
			images2[ConstantTable.ValueLookup(40468)] = (System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(31502));
			images2[ConstantTable.ValueLookup(40472)] = (System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(31553));
			images2[ConstantTable.ValueLookup(40476)] = (System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(31604));
			target2.Images = images2;
			axisItem1.Unit = Strings.GetString(8526);
			axisItem1.ValueColor = ServiceHolder100.Invoke();
			axisItem1.Wrap = ConstantTable.ValueLookup(40480) != 0;
			axisItem1.Value = ConstantTable.LabelLookup(40484);
			axisItem1.Caption = Strings.GetString(8547);
			primaryToggle.AutoToggle = ConstantTable.ValueLookup(40492) != 0;
			primaryToggle.ShowFocus = ConstantTable.ValueLookup(40496) != 0;
			primaryToggle.AutoSizeMode = (System.Windows.Forms.AutoSizeMode)ConstantTable.ValueLookup(40500);
			QuartzRelay.Apply(primaryToggle, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(40504));
			InstanceHolder117.Apply(primaryToggle, ConstantTable.ValueLookup(40508) != 0);
			primaryToggle.Flat = ConstantTable.ValueLookup(40512) != 0;
			primaryToggle.Active = ConstantTable.ValueLookup(40516) != 0;
			primaryToggle.StateImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(40520);
			primaryToggle.Images = null;
			QuartzCompass.Apply(primaryToggle, new System.Drawing.Point(ConstantTable.ValueLookup(40524), ConstantTable.ValueLookup(40528)));
			Marker25.Apply(primaryToggle, new System.Windows.Forms.Padding(ConstantTable.ValueLookup(40532)));
			EmberEmitter.Apply(primaryToggle, Strings.GetString(27281));
			primaryToggle.Selected = ConstantTable.ValueLookup(40536) != 0;
			UmberRelay.Apply(primaryToggle, new System.Drawing.Size(ConstantTable.ValueLookup(40540), ConstantTable.ValueLookup(40544)));
			InstanceHolder60.Apply(primaryToggle, ConstantTable.ValueLookup(40548));
			primaryToggle.UseImages = ConstantTable.ValueLookup(40552) != 0;
			KestrelMarker.Apply(primaryToggle, new System.EventHandler(PrimaryToggle_Click));
			InstanceHolder117.Apply(chart, ConstantTable.ValueLookup(40556) != 0);
			chart.Title = Strings.GetString(15046);
			chart.AutoScale = ConstantTable.ValueLookup(40560) != 0;
			QuartzCompass.Apply(chart, new System.Drawing.Point(ConstantTable.ValueLookup(40564), ConstantTable.ValueLookup(40568)));
			EmberEmitter.Apply(chart, Strings.GetString(31655));
			chart.XMinimum = ConstantTable.LabelLookup(40572);
			chart.YMinimum = ConstantTable.LabelLookup(40580);
			chart.YMaximum = ConstantTable.LabelLookup(40588);
			chart.ShowLegend = ConstantTable.ValueLookup(40596) != 0;
			chart.ShowGrid = ConstantTable.ValueLookup(40600) != 0;
			chart.ShowMarkers = ConstantTable.ValueLookup(40604) != 0;
			UmberRelay.Apply(chart, new System.Drawing.Size(ConstantTable.ValueLookup(40608), ConstantTable.ValueLookup(40612)));
			InstanceHolder60.Apply(chart, ConstantTable.ValueLookup(40616));
			chart.AxisXTitle = "";
			chart.ShowTitle = ConstantTable.ValueLookup(40620) != 0;
			chart.Labels = null;
			chart.XInterval = ConstantTable.LabelLookup(40624);
			chart.AxisYTitle = "";
			chart.XMaximum = ConstantTable.LabelLookup(40632);
			chart.Y2AxisTitle = "";
			chart.ShowPrimaryAxis = ConstantTable.ValueLookup(40640) != 0;
			chart.ShowPrimarySeries = ConstantTable.ValueLookup(40644) != 0;
			secondaryToggle.AutoToggle = ConstantTable.ValueLookup(40648) != 0;
			secondaryToggle.ShowFocus = ConstantTable.ValueLookup(40652) != 0;
			QuartzRelay.Apply(secondaryToggle, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(40656));
			InstanceHolder117.Apply(secondaryToggle, ConstantTable.ValueLookup(40660) != 0);
			secondaryToggle.Flat = ConstantTable.ValueLookup(40664) != 0;
			secondaryToggle.Active = ConstantTable.ValueLookup(40668) != 0;
			secondaryToggle.StateImageLayout = (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(40672);
			secondaryToggle.Images = null;
			QuartzCompass.Apply(secondaryToggle, new System.Drawing.Point(ConstantTable.ValueLookup(40676), ConstantTable.ValueLookup(40680)));
			Marker25.Apply(secondaryToggle, new System.Windows.Forms.Padding(ConstantTable.ValueLookup(40684)));
			EmberEmitter.Apply(secondaryToggle, Strings.GetString(27268));
			secondaryToggle.Selected = ConstantTable.ValueLookup(40688) != 0;
			UmberRelay.Apply(secondaryToggle, new System.Drawing.Size(ConstantTable.ValueLookup(40692), ConstantTable.ValueLookup(40696)));
			InstanceHolder60.Apply(secondaryToggle, ConstantTable.ValueLookup(40700));
			secondaryToggle.UseImages = ConstantTable.ValueLookup(40704) != 0;
			KestrelMarker.Apply(secondaryToggle, new System.EventHandler(SecondaryToggle_Click));
			QuartzRelay.Apply(pictureBox4, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(40708));
			QuartzCompass.Apply(pictureBox4, new System.Drawing.Point(ConstantTable.ValueLookup(40712), ConstantTable.ValueLookup(40716)));
			EmberEmitter.Apply(pictureBox4, Strings.GetString(23077));
			UmberRelay.Apply(pictureBox4, new System.Drawing.Size(ConstantTable.ValueLookup(40720), ConstantTable.ValueLookup(40724)));
			InstanceHolder83.Apply(pictureBox4, ConstantTable.ValueLookup(40728));
			Marker24.Apply(pictureBox4, ConstantTable.ValueLookup(40732) != 0);
			QuartzRelay.Apply(pictureBox3, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(40736));
			QuartzCompass.Apply(pictureBox3, new System.Drawing.Point(ConstantTable.ValueLookup(40740), ConstantTable.ValueLookup(40744)));
			EmberEmitter.Apply(pictureBox3, Strings.GetString(23092));
			UmberRelay.Apply(pictureBox3, new System.Drawing.Size(ConstantTable.ValueLookup(40748), ConstantTable.ValueLookup(40752)));
			InstanceHolder83.Apply(pictureBox3, ConstantTable.ValueLookup(40756));
			Marker24.Apply(pictureBox3, ConstantTable.ValueLookup(40760) != 0);
			QuartzRelay.Apply(pictureBox2, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(40764));
			QuartzCompass.Apply(pictureBox2, new System.Drawing.Point(ConstantTable.ValueLookup(40768), ConstantTable.ValueLookup(40772)));
			EmberEmitter.Apply(pictureBox2, Strings.GetString(23107));
			UmberRelay.Apply(pictureBox2, new System.Drawing.Size(ConstantTable.ValueLookup(40776), ConstantTable.ValueLookup(40780)));
			InstanceHolder83.Apply(pictureBox2, ConstantTable.ValueLookup(40784));
			Marker24.Apply(pictureBox2, ConstantTable.ValueLookup(40788) != 0);
			QuartzRelay.Apply(pictureBox1, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(40792));
			QuartzCompass.Apply(pictureBox1, new System.Drawing.Point(ConstantTable.ValueLookup(40796), ConstantTable.ValueLookup(40800)));
			EmberEmitter.Apply(pictureBox1, Strings.GetString(23122));
			UmberRelay.Apply(pictureBox1, new System.Drawing.Size(ConstantTable.ValueLookup(40804), ConstantTable.ValueLookup(40808)));
			InstanceHolder83.Apply(pictureBox1, ConstantTable.ValueLookup(40812));
			Marker24.Apply(pictureBox1, ConstantTable.ValueLookup(40816) != 0);
			schemeItem2.Editable = !(ConstantTable.ValueLookup(40820) != 0);
			InstanceHolder114.Apply(schemeItem2, Holder091.Invoke());
			QuartzRelay.Apply(schemeItem2, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(40824));
			schemeItem2.Editable = ConstantTable.ValueLookup(40828) != 0;
			schemeItem2.Decimals = ConstantTable.ValueLookup(40832);
			schemeItem2.TextColor = SingletonHolder024.Invoke();
			schemeItem2.BackgroundColor = Holder121.Invoke();
			schemeItem2.BorderColor = ServiceHolder100.Invoke();
			schemeItem2.HighlightColor = XenonVault.Invoke();
			QuartzCompass.Apply(schemeItem2, new System.Drawing.Point(ConstantTable.ValueLookup(40836), ConstantTable.ValueLookup(40840)));
			EmberEmitter.Apply(schemeItem2, Strings.GetString(31678));
			schemeItem2.CornerRadius = ConstantTable.LabelLookup(40844);
			schemeItem2.SelectedColor = XenonVault.Invoke();
			schemeItem2.Border = (SeriesItem.BorderKind)ConstantTable.ValueLookup(40852);
			schemeItem2.PanelStyle = (SeriesItem.PanelBorderStyle)ConstantTable.ValueLookup(40856);
			schemeItem2.ShowBorder = ConstantTable.ValueLookup(40860) != 0;
			schemeItem2.ShowImage = ConstantTable.ValueLookup(40864) != 0;
			schemeItem2.ShowValue = ConstantTable.ValueLookup(40868) != 0;
			UmberRelay.Apply(schemeItem2, new System.Drawing.Size(ConstantTable.ValueLookup(40872), ConstantTable.ValueLookup(40876)));
			InstanceHolder60.Apply(schemeItem2, ConstantTable.ValueLookup(40880));
			schemeItem2.Index = ConstantTable.ValueLookup(40884);
			schemeItem2.Format = Strings.GetString(1176);
			schemeItem2.Increment = ConstantTable.LabelLookup(40888);
			SeriesItem target3 = schemeItem2;
			System.Drawing.Image[] images3 = new System.Drawing.Image[ConstantTable.ValueLookup(40896)];
			images3[ConstantTable.ValueLookup(40900)] = (System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(31709));
			images3[ConstantTable.ValueLookup(40904)] = (System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(31758));
			images3[ConstantTable.ValueLookup(40908)] = (System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(31809));
			images3[ConstantTable.ValueLookup(40912)] = (System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(31860));
			target3.Images = images3;
			schemeItem2.Unit = Strings.GetString(8526);
			schemeItem2.ValueColor = ServiceHolder100.Invoke();
			schemeItem2.Wrap = ConstantTable.ValueLookup(40916) != 0;
			schemeItem2.Value = ConstantTable.LabelLookup(40920);
			schemeItem2.Caption = Strings.GetString(8547);
			axisItem2.Editable = !(ConstantTable.ValueLookup(40928) != 0);
			InstanceHolder114.Apply(axisItem2, Holder091.Invoke());
			QuartzRelay.Apply(axisItem2, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(40932));
			axisItem2.Editable = ConstantTable.ValueLookup(40936) != 0;
			axisItem2.Decimals = ConstantTable.ValueLookup(40940);
			axisItem2.TextColor = SingletonHolder024.Invoke();
			axisItem2.BackgroundColor = Holder121.Invoke();
			axisItem2.BorderColor = ServiceHolder100.Invoke();
			axisItem2.HighlightColor = XenonVault.Invoke();
			QuartzCompass.Apply(axisItem2, new System.Drawing.Point(ConstantTable.ValueLookup(40944), ConstantTable.ValueLookup(40948)));
			EmberEmitter.Apply(axisItem2, Strings.GetString(31911));
			axisItem2.CornerRadius = ConstantTable.LabelLookup(40952);
			axisItem2.SelectedColor = XenonVault.Invoke();
			axisItem2.Border = (SeriesItem.BorderKind)ConstantTable.ValueLookup(40960);
			axisItem2.PanelStyle = (SeriesItem.PanelBorderStyle)ConstantTable.ValueLookup(40964);
			axisItem2.ShowBorder = ConstantTable.ValueLookup(40968) != 0;
			axisItem2.ShowImage = ConstantTable.ValueLookup(40972) != 0;
			axisItem2.ShowValue = ConstantTable.ValueLookup(40976) != 0;
			UmberRelay.Apply(axisItem2, new System.Drawing.Size(ConstantTable.ValueLookup(40980), ConstantTable.ValueLookup(40984)));
			InstanceHolder60.Apply(axisItem2, ConstantTable.ValueLookup(40988));
			axisItem2.Index = ConstantTable.ValueLookup(40992);
			axisItem2.Format = Strings.GetString(1176);
			axisItem2.Increment = ConstantTable.LabelLookup(40996);
			SeriesItem target4 = axisItem2;
			System.Drawing.Image[] images4 = new System.Drawing.Image[ConstantTable.ValueLookup(41004)];
			images4[ConstantTable.ValueLookup(41008)] = (System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(31942));
			images4[ConstantTable.ValueLookup(41012)] = (System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(31991));
			images4[ConstantTable.ValueLookup(41016)] = (System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(32042));
			images4[ConstantTable.ValueLookup(41020)] = (System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(32093));
			target4.Images = images4;
			axisItem2.Unit = Strings.GetString(8526);
			axisItem2.ValueColor = ServiceHolder100.Invoke();
			axisItem2.Wrap = ConstantTable.ValueLookup(41024) != 0;
			axisItem2.Value = ConstantTable.LabelLookup(41028);
			axisItem2.Caption = Strings.GetString(8547);
			schemeItem3.Editable = !(ConstantTable.ValueLookup(41036) != 0);
			InstanceHolder114.Apply(schemeItem3, Holder091.Invoke());
			QuartzRelay.Apply(schemeItem3, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(41040));
			schemeItem3.Editable = ConstantTable.ValueLookup(41044) != 0;
			schemeItem3.Decimals = ConstantTable.ValueLookup(41048);
			schemeItem3.TextColor = SingletonHolder024.Invoke();
			schemeItem3.BackgroundColor = Holder121.Invoke();
			schemeItem3.BorderColor = ServiceHolder100.Invoke();
			schemeItem3.HighlightColor = XenonVault.Invoke();
			QuartzCompass.Apply(schemeItem3, new System.Drawing.Point(ConstantTable.ValueLookup(41052), ConstantTable.ValueLookup(41056)));
			EmberEmitter.Apply(schemeItem3, Strings.GetString(32144));
			schemeItem3.CornerRadius = ConstantTable.LabelLookup(41060);
			schemeItem3.SelectedColor = XenonVault.Invoke();
			schemeItem3.Border = (SeriesItem.BorderKind)ConstantTable.ValueLookup(41068);
			schemeItem3.PanelStyle = (SeriesItem.PanelBorderStyle)ConstantTable.ValueLookup(41072);
			schemeItem3.ShowBorder = ConstantTable.ValueLookup(41076) != 0;
			schemeItem3.ShowImage = ConstantTable.ValueLookup(41080) != 0;
			schemeItem3.ShowValue = ConstantTable.ValueLookup(41084) != 0;
			UmberRelay.Apply(schemeItem3, new System.Drawing.Size(ConstantTable.ValueLookup(41088), ConstantTable.ValueLookup(41092)));
			InstanceHolder60.Apply(schemeItem3, ConstantTable.ValueLookup(41096));
			schemeItem3.Index = ConstantTable.ValueLookup(41100);
			schemeItem3.Format = Strings.GetString(1176);
			schemeItem3.Increment = ConstantTable.LabelLookup(41104);
			SeriesItem target5 = schemeItem3;
			System.Drawing.Image[] images5 = new System.Drawing.Image[ConstantTable.ValueLookup(41112)];
			images5[ConstantTable.ValueLookup(41116)] = (System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(32175));
			images5[ConstantTable.ValueLookup(41120)] = (System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(32224));
			images5[ConstantTable.ValueLookup(41124)] = (System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(32275));
			images5[ConstantTable.ValueLookup(41128)] = (System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(32326));
			target5.Images = images5;
			schemeItem3.Unit = Strings.GetString(8526);
			schemeItem3.ValueColor = ServiceHolder100.Invoke();
			schemeItem3.Wrap = ConstantTable.ValueLookup(41132) != 0;
			schemeItem3.Value = ConstantTable.LabelLookup(41136);
			schemeItem3.Caption = Strings.GetString(8547);
			axisItem3.Editable = !(ConstantTable.ValueLookup(41144) != 0);
			InstanceHolder114.Apply(axisItem3, Holder091.Invoke());
			QuartzRelay.Apply(axisItem3, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(41148));
			axisItem3.Editable = ConstantTable.ValueLookup(41152) != 0;
			axisItem3.Decimals = ConstantTable.ValueLookup(41156);
			axisItem3.TextColor = SingletonHolder024.Invoke();
			axisItem3.BackgroundColor = Holder121.Invoke();
			axisItem3.BorderColor = ServiceHolder100.Invoke();
			axisItem3.HighlightColor = XenonVault.Invoke();
			QuartzCompass.Apply(axisItem3, new System.Drawing.Point(ConstantTable.ValueLookup(41160), ConstantTable.ValueLookup(41164)));
			EmberEmitter.Apply(axisItem3, Strings.GetString(32377));
			axisItem3.CornerRadius = ConstantTable.LabelLookup(41168);
			axisItem3.SelectedColor = XenonVault.Invoke();
			axisItem3.Border = (SeriesItem.BorderKind)ConstantTable.ValueLookup(41176);
			axisItem3.PanelStyle = (SeriesItem.PanelBorderStyle)ConstantTable.ValueLookup(41180);
			axisItem3.ShowBorder = ConstantTable.ValueLookup(41184) != 0;
			axisItem3.ShowImage = ConstantTable.ValueLookup(41188) != 0;
			axisItem3.ShowValue = ConstantTable.ValueLookup(41192) != 0;
			UmberRelay.Apply(axisItem3, new System.Drawing.Size(ConstantTable.ValueLookup(41196), ConstantTable.ValueLookup(41200)));
			InstanceHolder60.Apply(axisItem3, ConstantTable.ValueLookup(41204));
			axisItem3.Index = ConstantTable.ValueLookup(41208);
			axisItem3.Format = Strings.GetString(1176);
			axisItem3.Increment = ConstantTable.LabelLookup(41212);
			SeriesItem target6 = axisItem3;
			System.Drawing.Image[] images6 = new System.Drawing.Image[ConstantTable.ValueLookup(41220)];
			images6[ConstantTable.ValueLookup(41224)] = (System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(32408));
			images6[ConstantTable.ValueLookup(41228)] = (System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(32457));
			images6[ConstantTable.ValueLookup(41232)] = (System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(32508));
			images6[ConstantTable.ValueLookup(41236)] = (System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(32559));
			target6.Images = images6;
			axisItem3.Unit = Strings.GetString(8526);
			axisItem3.ValueColor = ServiceHolder100.Invoke();
			axisItem3.Wrap = ConstantTable.ValueLookup(41240) != 0;
			axisItem3.Value = ConstantTable.LabelLookup(41244);
			axisItem3.Caption = Strings.GetString(8547);
			schemeItem4.Editable = !(ConstantTable.ValueLookup(41252) != 0);
			InstanceHolder114.Apply(schemeItem4, Holder091.Invoke());
			QuartzRelay.Apply(schemeItem4, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(41256));
			schemeItem4.Editable = ConstantTable.ValueLookup(41260) != 0;
			schemeItem4.Decimals = ConstantTable.ValueLookup(41264);
			schemeItem4.TextColor = SingletonHolder024.Invoke();
			schemeItem4.BackgroundColor = Holder121.Invoke();
			schemeItem4.BorderColor = ServiceHolder100.Invoke();
			schemeItem4.HighlightColor = XenonVault.Invoke();
			QuartzCompass.Apply(schemeItem4, new System.Drawing.Point(ConstantTable.ValueLookup(41268), ConstantTable.ValueLookup(41272)));
			EmberEmitter.Apply(schemeItem4, Strings.GetString(32610));
			schemeItem4.CornerRadius = ConstantTable.LabelLookup(41276);
			schemeItem4.SelectedColor = XenonVault.Invoke();
			schemeItem4.Border = (SeriesItem.BorderKind)ConstantTable.ValueLookup(41284);
			schemeItem4.PanelStyle = (SeriesItem.PanelBorderStyle)ConstantTable.ValueLookup(41288);
			schemeItem4.ShowBorder = ConstantTable.ValueLookup(41292) != 0;
			schemeItem4.ShowImage = ConstantTable.ValueLookup(41296) != 0;
			schemeItem4.ShowValue = ConstantTable.ValueLookup(41300) != 0;
			UmberRelay.Apply(schemeItem4, new System.Drawing.Size(ConstantTable.ValueLookup(41304), ConstantTable.ValueLookup(41308)));
			InstanceHolder60.Apply(schemeItem4, ConstantTable.ValueLookup(41312));
			schemeItem4.Index = ConstantTable.ValueLookup(41316);
			schemeItem4.Format = Strings.GetString(1176);
			schemeItem4.Increment = ConstantTable.LabelLookup(41320);
			SeriesItem target7 = schemeItem4;
			System.Drawing.Image[] images7 = new System.Drawing.Image[ConstantTable.ValueLookup(41328)];
			images7[ConstantTable.ValueLookup(41332)] = (System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(32641));
			images7[ConstantTable.ValueLookup(41336)] = (System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(32690));
			images7[ConstantTable.ValueLookup(41340)] = (System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(32741));
			images7[ConstantTable.ValueLookup(41344)] = (System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(32792));
			target7.Images = images7;
			schemeItem4.Unit = Strings.GetString(8526);
			schemeItem4.ValueColor = ServiceHolder100.Invoke();
			schemeItem4.Wrap = ConstantTable.ValueLookup(41348) != 0;
			schemeItem4.Value = ConstantTable.LabelLookup(41352);
			schemeItem4.Caption = Strings.GetString(8547);
			axisItem4.Editable = !(ConstantTable.ValueLookup(41360) != 0);
			InstanceHolder114.Apply(axisItem4, Holder091.Invoke());
			QuartzRelay.Apply(axisItem4, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(41364));
			axisItem4.Editable = ConstantTable.ValueLookup(41368) != 0;
			axisItem4.Decimals = ConstantTable.ValueLookup(41372);
			axisItem4.TextColor = SingletonHolder024.Invoke();
			axisItem4.BackgroundColor = Holder121.Invoke();
			axisItem4.BorderColor = ServiceHolder100.Invoke();
			axisItem4.HighlightColor = XenonVault.Invoke();
			QuartzCompass.Apply(axisItem4, new System.Drawing.Point(ConstantTable.ValueLookup(41376), ConstantTable.ValueLookup(41380)));
			EmberEmitter.Apply(axisItem4, Strings.GetString(32843));
			axisItem4.CornerRadius = ConstantTable.LabelLookup(41384);
			axisItem4.SelectedColor = XenonVault.Invoke();
			axisItem4.Border = (SeriesItem.BorderKind)ConstantTable.ValueLookup(41392);
			axisItem4.PanelStyle = (SeriesItem.PanelBorderStyle)ConstantTable.ValueLookup(41396);
			axisItem4.ShowBorder = ConstantTable.ValueLookup(41400) != 0;
			axisItem4.ShowImage = ConstantTable.ValueLookup(41404) != 0;
			axisItem4.ShowValue = ConstantTable.ValueLookup(41408) != 0;
			UmberRelay.Apply(axisItem4, new System.Drawing.Size(ConstantTable.ValueLookup(41412), ConstantTable.ValueLookup(41416)));
			InstanceHolder60.Apply(axisItem4, ConstantTable.ValueLookup(41420));
			axisItem4.Index = ConstantTable.ValueLookup(41424);
			axisItem4.Format = Strings.GetString(1176);
			axisItem4.Increment = ConstantTable.LabelLookup(41428);
			SeriesItem target8 = axisItem4;
			System.Drawing.Image[] images8 = new System.Drawing.Image[ConstantTable.ValueLookup(41436)];
			images8[ConstantTable.ValueLookup(41440)] = (System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(32874));
			images8[ConstantTable.ValueLookup(41444)] = (System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(32923));
			images8[ConstantTable.ValueLookup(41448)] = (System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(32974));
			images8[ConstantTable.ValueLookup(41452)] = (System.Drawing.Image)SingletonHolder123.Apply(resources, Strings.GetString(33025));
			target8.Images = images8;
			axisItem4.Unit = Strings.GetString(8526);
			axisItem4.ValueColor = ServiceHolder100.Invoke();
			axisItem4.Wrap = ConstantTable.ValueLookup(41456) != 0;
			axisItem4.Value = ConstantTable.LabelLookup(41460);
			axisItem4.Caption = Strings.GetString(8547);
			SingletonHolder065.Invoke(this, (System.Windows.Forms.AutoScaleMode)ConstantTable.ValueLookup(41468));
			InstanceHolder114.Apply(this, SingletonHolder1282.Invoke());
			QuartzRelay.Apply(this, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(41472));
			InstanceHolder123.Apply(NobleMarker.Invoke(this), schemeItem4);
			InstanceHolder123.Apply(NobleMarker.Invoke(this), axisItem4);
			InstanceHolder123.Apply(NobleMarker.Invoke(this), schemeItem3);
			InstanceHolder123.Apply(NobleMarker.Invoke(this), axisItem3);
			InstanceHolder123.Apply(NobleMarker.Invoke(this), schemeItem2);
			InstanceHolder123.Apply(NobleMarker.Invoke(this), axisItem2);
			InstanceHolder123.Apply(NobleMarker.Invoke(this), pictureBox4);
			InstanceHolder123.Apply(NobleMarker.Invoke(this), pictureBox3);
			InstanceHolder123.Apply(NobleMarker.Invoke(this), pictureBox2);
			InstanceHolder123.Apply(NobleMarker.Invoke(this), pictureBox1);
			InstanceHolder123.Apply(NobleMarker.Invoke(this), secondaryToggle);
			InstanceHolder123.Apply(NobleMarker.Invoke(this), chart);
			InstanceHolder123.Apply(NobleMarker.Invoke(this), primaryToggle);
			InstanceHolder123.Apply(NobleMarker.Invoke(this), schemeItem1);
			InstanceHolder123.Apply(NobleMarker.Invoke(this), axisItem1);
			Marker02.Apply(this, ConstantTable.ValueLookup(41476) != 0);
			EmberEmitter.Invoke(this, Strings.GetString(33076));
			UmberRelay.Invoke(this, new System.Drawing.Size(ConstantTable.ValueLookup(41480), ConstantTable.ValueLookup(41484)));
			this.DoubleClick += new System.EventHandler(PrimaryToggle_Click);
			SingletonHolder1412.Apply(pictureBox4);
			SingletonHolder1412.Apply(pictureBox3);
			SingletonHolder1412.Apply(pictureBox2);
			SingletonHolder1412.Apply(pictureBox1);
			SingletonHolder1192.Invoke(this, ConstantTable.ValueLookup(41488) != 0);
		}

		private delegate void RedrawHandler();

		private delegate void ChartStateHandler(bool TestComplete);
	}
}
