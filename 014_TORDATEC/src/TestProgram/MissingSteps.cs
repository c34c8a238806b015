namespace App
{
	/// <summary>The chart step (base of TerminalState2): axis, value and marker ranges, frames and margins, run by the
	/// ParserState6 machine.</summary>
	public partial class PageCache4 : ContentPage
	{
		/// <summary>The name of an untitled step: its registered key, as the other step types have it.</summary>
		public override string DefaultTitle { get { return Strings.GetString(72469); } }

		/// <summary>A copy to repeat the step: a new step of its registered type with its settings.</summary>
		public override ChildControl Clone(ChildControl c)
		{
			return base.Clone(EntryRegistry.Instance.Create(this.Key));
		}
		readonly Option<Range<AxisKind>> axisRange = new Option<Range<AxisKind>>("AxisRange", new Range<AxisKind>(default(AxisKind), default(AxisKind)));
		readonly Option<Range<Quantity>> firstRange = new Option<Range<Quantity>>("FirstRange", new Range<Quantity>(default(Quantity), default(Quantity)));
		readonly Option<Range<Quantity>> secondaryRange = new Option<Range<Quantity>>("SecondaryRange", new Range<Quantity>(default(Quantity), default(Quantity)));
		readonly Option<Range<ColorScheme>> itemRange = new Option<Range<ColorScheme>>("ItemRange", new Range<ColorScheme>(default(ColorScheme), default(ColorScheme)));
		readonly Option<Range<DataPoint>> extraRange = new Option<Range<DataPoint>>("ExtraRange", new Range<DataPoint>(default(DataPoint), default(DataPoint)));
		readonly Option<Range<BindingMode>> primaryMarkerRange = new Option<Range<BindingMode>>("PrimaryMarkerRange", new Range<BindingMode>(default(BindingMode), default(BindingMode)));
		readonly Option<Range<BindingMode>> secondaryMarkerRange = new Option<Range<BindingMode>>("SecondaryMarkerRange", new Range<BindingMode>(default(BindingMode), default(BindingMode)));
		readonly Option<Range<ColorScheme>> reference = new Option<Range<ColorScheme>>("Reference", new Range<ColorScheme>(default(ColorScheme), default(ColorScheme)));
		readonly Option<BindingOption> legendOption = new Option<BindingOption>("LegendOption");
		readonly Option<BindingOption> firstValues = new Option<BindingOption>("FirstValues");
		readonly Option<BindingOption> secondaryValues = new Option<BindingOption>("SecondaryValues");
		readonly Option<BindingOption> itemValues = new Option<BindingOption>("ItemValues");
		readonly Option<BindingOption> extraValues = new Option<BindingOption>("ExtraValues");
		readonly Option<FrameSpec> firstFrame = new Option<FrameSpec>("FirstFrame");
		readonly Option<FrameSpec> secondFrame = new Option<FrameSpec>("SecondFrame");
		readonly Option<Margin> firstMargin = new Option<Margin>("FirstMargin", new Margin(1, Margin.MarkerKind.MillimeterPerSecond));
		readonly Option<Margin> secondMargin = new Option<Margin>("SecondMargin", new Margin(1, Margin.MarkerKind.MillimeterPerSecond));
		readonly Option<bool> option1Enabled = new Option<bool>("Option1Enabled");
		readonly Option<bool> option2Enabled = new Option<bool>("Option2Enabled");
		readonly Option<bool> valueEnabled = new Option<bool>("ValueEnabled");
		readonly Option<bool> secondFrameEnabled = new Option<bool>("SecondFrameEnabled");
		readonly Option<bool> bindingEnabled = new Option<bool>("BindingEnabled");
		readonly Option<int> value = new Option<int>("Value");
		readonly Option<int> slotIndex = new Option<int>("SlotIndex");
		readonly Cell<ColorScheme>[] ruleSlots = new Cell<ColorScheme>[] { new Cell<ColorScheme>("RuleSlot1"), new Cell<ColorScheme>("RuleSlot2"), new Cell<ColorScheme>("RuleSlot3"), new Cell<ColorScheme>("RuleSlot4") };

		public virtual bool IsReady { get { return true; } }
		public bool IsCompleted { get; set; }

		public Range<AxisKind> AxisRange { get { return axisRange.Value; } set { axisRange.Value = value; } }
		public Range<Quantity> FirstRange { get { return firstRange.Value; } set { firstRange.Value = value; } }
		public Range<Quantity> SecondaryRange { get { return secondaryRange.Value; } set { secondaryRange.Value = value; } }
		public Range<ColorScheme> ItemRange { get { return itemRange.Value; } set { itemRange.Value = value; } }
		public Range<DataPoint> ExtraRange { get { return extraRange.Value; } set { extraRange.Value = value; } }
		public Range<BindingMode> PrimaryMarkerRange { get { return primaryMarkerRange.Value; } set { primaryMarkerRange.Value = value; } }
		public Range<BindingMode> SecondaryMarkerRange { get { return secondaryMarkerRange.Value; } set { secondaryMarkerRange.Value = value; } }
		public Range<ColorScheme> Reference { get { return reference.Value; } set { reference.Value = value; } }
		public BindingOption LegendOption { get { return legendOption.Value; } set { legendOption.Value = value; } }
		public BindingOption FirstValues { get { return firstValues.Value; } set { firstValues.Value = value; } }
		public BindingOption SecondaryValues { get { return secondaryValues.Value; } set { secondaryValues.Value = value; } }
		public BindingOption ItemValues { get { return itemValues.Value; } set { itemValues.Value = value; } }
		public BindingOption ExtraValues { get { return extraValues.Value; } set { extraValues.Value = value; } }
		public FrameSpec FirstFrame { get { return firstFrame.Value; } set { firstFrame.Value = value; } }
		public FrameSpec SecondFrame { get { return secondFrame.Value; } set { secondFrame.Value = value; } }
		public Margin FirstMargin { get { return firstMargin.Value; } set { firstMargin.Value = value; } }
		public Margin SecondMargin { get { return secondMargin.Value; } set { secondMargin.Value = value; } }
		public bool Option1Enabled { get { return option1Enabled.Value; } set { option1Enabled.Value = value; } }
		public bool Option2Enabled { get { return option2Enabled.Value; } set { option2Enabled.Value = value; } }
		public bool ValueEnabled { get { return valueEnabled.Value; } set { valueEnabled.Value = value; } }
		public bool SecondFrameEnabled { get { return secondFrameEnabled.Value; } set { secondFrameEnabled.Value = value; } }
		public bool BindingEnabled { get { return bindingEnabled.Value; } set { bindingEnabled.Value = value; } }
		public int Value { get { return value.Value; } set { this.value.Value = value; } }
		public int SlotIndex { get { return slotIndex.Value; } set { slotIndex.Value = value; } }

		public Cell<ColorScheme>[] GetRuleSlots()
		{
			return ruleSlots;
		}

	}

	/// <summary>The point-approach step: a series of points with its reference, amount and border, run by the ParserState2
	/// machine.</summary>
	public sealed partial class ChartSeries : ContentPage
	{
		/// <summary>The name of an untitled step: its registered key, as the other step types have it.</summary>
		public override string DefaultTitle { get { return Strings.GetString(63917); } }

		/// <summary>A copy to repeat the step: a new step of its registered type with its settings.</summary>
		public override ChildControl Clone(ChildControl c)
		{
			return base.Clone(EntryRegistry.Instance.Create(this.Key));
		}

		readonly Option<int> pointCount = new Option<int>("PointCount", 10);
		readonly Option<DataBinding>[] points = new Option<DataBinding>[] { new Option<DataBinding>("Point1"), new Option<DataBinding>("Point2"), new Option<DataBinding>("Point3"), new Option<DataBinding>("Point4"), new Option<DataBinding>("Point5"), new Option<DataBinding>("Point6"), new Option<DataBinding>("Point7"), new Option<DataBinding>("Point8"), new Option<DataBinding>("Point9"), new Option<DataBinding>("Point10") };
		readonly Option<Quantity>[] minimums = new Option<Quantity>[] { new Option<Quantity>("Minimum1"), new Option<Quantity>("Minimum2"), new Option<Quantity>("Minimum3"), new Option<Quantity>("Minimum4"), new Option<Quantity>("Minimum5"), new Option<Quantity>("Minimum6"), new Option<Quantity>("Minimum7"), new Option<Quantity>("Minimum8"), new Option<Quantity>("Minimum9"), new Option<Quantity>("Minimum10") };
		readonly Option<Quantity>[] maximums = new Option<Quantity>[] { new Option<Quantity>("Maximum1"), new Option<Quantity>("Maximum2"), new Option<Quantity>("Maximum3"), new Option<Quantity>("Maximum4"), new Option<Quantity>("Maximum5"), new Option<Quantity>("Maximum6"), new Option<Quantity>("Maximum7"), new Option<Quantity>("Maximum8"), new Option<Quantity>("Maximum9"), new Option<Quantity>("Maximum10") };
		readonly Option<DataBinding> reference = new Option<DataBinding>("Reference");
		readonly Option<Quantity> amount = new Option<Quantity>("Amount");
		readonly Option<BorderBinding> border = new Option<BorderBinding>("Border");
		readonly Option<DataBinding.BindingMode> unit = new Option<DataBinding.BindingMode>("Unit");

		public int PointCount { get { return pointCount.Value; } set { pointCount.Value = value; } }
		public int Count { get { return PointCount; } }
		public DataBinding Reference { get { return reference.Value; } set { reference.Value = value; } }
		public Quantity Amount { get { return amount.Value; } set { amount.Value = value; } }
		public BorderBinding Border { get { return border.Value; } set { border.Value = value; } }
		public DataBinding.BindingMode Unit { get { return unit.Value; } set { unit.Value = value; } }

		public Quantity[] Minimums
		{
			get { return System.Array.ConvertAll(minimums, m => m.Value); }
		}

		public Quantity[] Maximums
		{
			get { return System.Array.ConvertAll(maximums, m => m.Value); }
		}

		public DataBinding GetPoint(int index)
		{
			return points[index].Value;
		}

		/// <summary>The bounds of the series' chart: its lowest and its highest point.</summary>
		public sealed class ChartAxes
		{
			public DataBinding XAxis;
			public DataBinding YAxis;
		}

		public ChartAxes Axes
		{
			get
			{
				ChartAxes axes = new ChartAxes { XAxis = GetPoint(0), YAxis = GetPoint(0) };
				for (int i = 1; i < PointCount && i < points.Length; i++)
				{
					axes.XAxis = DataBinding.Min(axes.XAxis, GetPoint(i));
					axes.YAxis = DataBinding.Max(axes.YAxis, GetPoint(i));
				}
				return axes;
			}
		}

		readonly Cell<BorderBinding>[] labels = new Cell<BorderBinding>[] { new Cell<BorderBinding>("Label1"), new Cell<BorderBinding>("Label2"), new Cell<BorderBinding>("Label3"), new Cell<BorderBinding>("Label4"), new Cell<BorderBinding>("Label5"), new Cell<BorderBinding>("Label6"), new Cell<BorderBinding>("Label7"), new Cell<BorderBinding>("Label8"), new Cell<BorderBinding>("Label9"), new Cell<BorderBinding>("Label10") };

		/// <summary>The label cells of the points (their measured border and judgement); a point beyond the series is not judged,
		/// one within it is again.</summary>
		public Cell<BorderBinding>[] RefreshLabels()
		{
			for (int i = 0; i < labels.Length; i++)
				if (i >= PointCount)
					labels[i].State = Alignment.Disabled;
				else if (labels[i].State == Alignment.Disabled)
					labels[i].State = Alignment.None;
			return labels;
		}

		/// <summary>Sets the point at the index; an index beyond the series is refused.</summary>
		public bool TrySetPoint(int index, DataBinding point)
		{
			if (index < 0 || index >= PointCount || index >= points.Length)
				return false;
			points[index].Value = point;
			return true;
		}

	}

	/// <summary>The conveyor step run by the ParserState6 machine; its panels edit the ranges and tolerances of its settings.</summary>
	public sealed partial class SessionState3 : ContentPage
	{
		/// <summary>The name of an untitled step: its registered key, as the other step types have it.</summary>
		public override string DefaultTitle { get { return Strings.GetString(72569); } }

		/// <summary>A copy to repeat the step: a new step of its registered type with its settings.</summary>
		public override ChildControl Clone(ChildControl c)
		{
			return base.Clone(EntryRegistry.Instance.Create(this.Key));
		}
		readonly Binding<AxisKind> axisSetting = new Binding<AxisKind>("AxisSetting");
		readonly Binding<Quantity> quantitySetting = new Binding<Quantity>("QuantitySetting");
		readonly Binding<ColorScheme> schemeSetting = new Binding<ColorScheme>("SchemeSetting");
		readonly Binding<DataPoint> pointSetting = new Binding<DataPoint>("PointSetting");
		readonly Binding<BorderBinding> firstBorderSetting = new Binding<BorderBinding>("FirstBorderSetting");
		readonly Binding<BorderBinding> secondBorderSetting = new Binding<BorderBinding>("SecondBorderSetting");
		readonly Binding<DataBinding> bindingSettings = new Binding<DataBinding>("BindingSettings");
		readonly Option<bool> historyEnabled = new Option<bool>("HistoryEnabled");
		readonly Option<bool> frameSpecEnabled = new Option<bool>("FrameSpecEnabled");
		readonly Option<bool> modeEnabled = new Option<bool>("ModeEnabled");
		readonly Option<bool> auxiliaryEnabled = new Option<bool>("AuxiliaryEnabled");
		readonly Option<bool> generalEnabled = new Option<bool>("GeneralEnabled");
		readonly Option<FrameSpec> frameSpec = new Option<FrameSpec>("FrameSpec");
		readonly Option<BindingMode> firstMode = new Option<BindingMode>("FirstMode");
		readonly Option<BindingMode> secondMode = new Option<BindingMode>("SecondMode");
		readonly Option<BindingMode> thirdMode = new Option<BindingMode>("ThirdMode");
		readonly Option<Quantity> firstQuantity = new Option<Quantity>("FirstQuantity");
		readonly Option<Quantity> secondQuantity = new Option<Quantity>("SecondQuantity");
		readonly Option<Quantity> thirdQuantity = new Option<Quantity>("ThirdQuantity");

		public Binding<AxisKind> AxisSetting { get { return axisSetting; } }
		public Binding<Quantity> QuantitySetting { get { return quantitySetting; } }
		public Binding<ColorScheme> SchemeSetting { get { return schemeSetting; } }
		public Binding<DataPoint> PointSetting { get { return pointSetting; } }
		public Binding<BorderBinding> FirstBorderSetting { get { return firstBorderSetting; } }
		public Binding<BorderBinding> SecondBorderSetting { get { return secondBorderSetting; } }
		public Binding<DataBinding> BindingSettings { get { return bindingSettings; } }
		public bool HistoryEnabled { get { return historyEnabled.Value; } set { historyEnabled.Value = value; } }
		public bool FrameSpecEnabled { get { return frameSpecEnabled.Value; } set { frameSpecEnabled.Value = value; } }
		public bool ModeEnabled { get { return modeEnabled.Value; } set { modeEnabled.Value = value; } }
		public bool AuxiliaryEnabled { get { return auxiliaryEnabled.Value; } set { auxiliaryEnabled.Value = value; } }
		public bool GeneralEnabled { get { return generalEnabled.Value; } set { generalEnabled.Value = value; } }
		public FrameSpec FrameSpec { get { return frameSpec.Value; } set { frameSpec.Value = value; } }
		public BindingMode FirstMode { get { return firstMode.Value; } set { firstMode.Value = value; } }
		public BindingMode SecondMode { get { return secondMode.Value; } set { secondMode.Value = value; } }
		public BindingMode ThirdMode { get { return thirdMode.Value; } set { thirdMode.Value = value; } }
		public Quantity FirstQuantity { get { return firstQuantity.Value; } set { firstQuantity.Value = value; } }
		public Quantity SecondQuantity { get { return secondQuantity.Value; } set { secondQuantity.Value = value; } }
		public Quantity ThirdQuantity { get { return thirdQuantity.Value; } set { thirdQuantity.Value = value; } }

		/// <summary>The code of the last run's fault (0: none).</summary>
		public uint StatusCode { get { return (uint)this.ActiveKind; } }


		/// <summary>The device tables that a run reads, as the devices hand them over.</summary>
		public sealed class RunBuffers
		{
			public Buffer Header = new Buffer();
			public Buffer LoadUpper = new Buffer();
			public Buffer LoadLower = new Buffer();
			public Buffer UnloadUpper = new Buffer();
			public Buffer TempMemory = new Buffer();
			public Buffer UnloadRegistration = new Buffer();
		}

		public sealed class Buffer
		{
			public object Data;
		}

		/// <summary>The readings that a run records.</summary>
		public sealed class RunResults
		{
			public Cell<object> Reference = new Cell<object>("Reference");
			public Cell<object> Channel = new Cell<object>("Channel");
			public Cell<object> Feedback = new Cell<object>("Feedback");
			public Cell<object> FeedbackChannel = new Cell<object>("FeedbackChannel");
			public Cell<object> Controller = new Cell<object>("Controller");
			public Cell<object> Scale = new Cell<object>("Scale");
			public Cell<object> Sample = new Cell<object>("Sample");
		}

	}

	/// <summary>The coefficient step run by the ParseState machine.</summary>
	public sealed partial class SessionState4 : ContentPage
	{
		/// <summary>The name of an untitled step: its registered key, as the other step types have it.</summary>
		public override string DefaultTitle { get { return Strings.GetString(63873); } }

		/// <summary>A copy to repeat the step: a new step of its registered type with its settings.</summary>
		public override ChildControl Clone(ChildControl c)
		{
			return base.Clone(EntryRegistry.Instance.Create(this.Key));
		}

		readonly Option<bool> enableExam1Left = new Option<bool>("EnableExam1_Left");
		readonly Option<Quantity> rightCoef1 = new Option<Quantity>("RightCoef1");
		readonly Binding<BorderBinding> bounds = new Binding<BorderBinding>("Bounds");
		readonly Cell<BorderBinding> limits = new Cell<BorderBinding>("Limits");

		public bool EnableExam1_Left { get { return enableExam1Left.Value; } set { enableExam1Left.Value = value; } }
		public Quantity RightCoef1 { get { return rightCoef1.Value; } set { rightCoef1.Value = value; } }
		public Range<BorderBinding> Bounds { get { return bounds.Bounds; } set { bounds.Bounds = value; } }
		public Cell<BorderBinding> Limits { get { return limits; } }
		public bool Tolerance { get; set; }

	}

	/// <summary>The ramp-rate step run by the OpeningState/RampState machine: a grid of rows with header, footer and limits.</summary>
	public sealed partial class GridControl2 : ContentPage
	{
		/// <summary>The name of an untitled step: its registered key, as the other step types have it.</summary>
		public override string DefaultTitle { get { return Strings.GetString(63896); } }

		/// <summary>A copy to repeat the step: a new step of its registered type with its settings.</summary>
		public override ChildControl Clone(ChildControl c)
		{
			return base.Clone(EntryRegistry.Instance.Create(this.Key));
		}

		readonly Option<Quantity> amount = new Option<Quantity>("Amount");
		readonly Cell<DataBinding> primary = new Cell<DataBinding>("Primary");
		readonly Cell<DataBinding> secondary = new Cell<DataBinding>("Secondary");
		readonly Cell<DataBinding> lowerCell = new Cell<DataBinding>("LowerCell");
		readonly Cell<DataBinding> upperCell = new Cell<DataBinding>("UpperCell");
		readonly Binding<BorderBinding> limits = new Binding<BorderBinding>("Limits");
		readonly Cell<BorderBinding>[] rowCells = new Cell<BorderBinding>[] { new Cell<BorderBinding>("Row1"), new Cell<BorderBinding>("Row2"), new Cell<BorderBinding>("Row3"), new Cell<BorderBinding>("Row4") };
		readonly Cell<DataBinding>[] headerCells = new Cell<DataBinding>[] { new Cell<DataBinding>("Header1"), new Cell<DataBinding>("Header2"), new Cell<DataBinding>("Header3"), new Cell<DataBinding>("Header4") };
		readonly Cell<DataBinding>[] footerCells = new Cell<DataBinding>[] { new Cell<DataBinding>("Footer1"), new Cell<DataBinding>("Footer2"), new Cell<DataBinding>("Footer3"), new Cell<DataBinding>("Footer4") };

		public Quantity Amount { get { return amount.Value; } set { amount.Value = value; } }
		public Cell<DataBinding> Primary { get { return primary; } }
		public Cell<DataBinding> Secondary { get { return secondary; } }
		public Cell<DataBinding> LowerCell { get { return lowerCell; } }
		public Cell<DataBinding> UpperCell { get { return upperCell; } }
		public Binding<BorderBinding> Limits { get { return limits; } }
		public bool IsLocked { get { return this.ReadOnly; } }

		public Cell<BorderBinding> GetRowCell(int index)
		{
			return rowCells[index];
		}

		/// <summary>The values shown over and under a row of the grid.</summary>
		public Cell<DataBinding> GetHeaderCell(int index)
		{
			return headerCells[index];
		}

		public Cell<DataBinding> GetFooterCell(int index)
		{
			return footerCells[index];
		}

	}
}
