namespace App
{
	/// <summary>The measuring ranges of a chart's data: the bounds that the gauges of a settings screen may take.</summary>
	public interface ChartDataSet
	{
		ChartLimits Limits { get; }
		ChartSettings Settings { get; }
	}

	/// <summary>The range of each measured quantity: areas (columns), times (quantities), margins, lengths (bindings) and counts (choices).</summary>
	public sealed class ChartLimits
	{
		public Range<ColumnInfo> PrimaryColumn = new Range<ColumnInfo>(new ColumnInfo(0, ColumnInfo.Mode.SquareMillimeter), new ColumnInfo(100, ColumnInfo.Mode.SquareMillimeter));
		public Range<ColumnInfo> SecondaryColumn = new Range<ColumnInfo>(new ColumnInfo(0, ColumnInfo.Mode.SquareMillimeter), new ColumnInfo(100, ColumnInfo.Mode.SquareMillimeter));
		public Range<ColumnInfo> TertiaryColumn = new Range<ColumnInfo>(new ColumnInfo(0, ColumnInfo.Mode.SquareMillimeter), new ColumnInfo(100, ColumnInfo.Mode.SquareMillimeter));
		public Range<Quantity> PrimaryQuantity = new Range<Quantity>(new Quantity(0, Quantity.ConditionKind.Second), new Quantity(60, Quantity.ConditionKind.Second));
		public Range<Quantity> SecondaryQuantity = new Range<Quantity>(new Quantity(0, Quantity.ConditionKind.Second), new Quantity(60, Quantity.ConditionKind.Second));
		public Range<Quantity> TertiaryQuantity = new Range<Quantity>(new Quantity(0, Quantity.ConditionKind.Second), new Quantity(60, Quantity.ConditionKind.Second));
		public Range<MarginValue> PrimaryMargin = new Range<MarginValue>(new MarginValue(0, MarginValue.Unit.Millimeter), new MarginValue(10, MarginValue.Unit.Millimeter));
		public Range<DataBinding> Field1 = new Range<DataBinding>(new DataBinding(0, DataBinding.BindingMode.Millimeter), new DataBinding(100, DataBinding.BindingMode.Millimeter));
		public Range<DataBinding> Bindings = new Range<DataBinding>(new DataBinding(0, DataBinding.BindingMode.Millimeter), new DataBinding(100, DataBinding.BindingMode.Millimeter));
		public Range<Choice> Choices = new Range<Choice>(new Choice(0, Choice.FormatKind.Count), new Choice(1000, Choice.FormatKind.Count));
		public Range<Choice> Extras = new Range<Choice>(new Choice(0, Choice.FormatKind.Count), new Choice(1000, Choice.FormatKind.Count));
	}

	/// <summary>The settings of a chart's data: the range of its margin.</summary>
	public sealed class ChartSettings
	{
		public Range<MarginValue> Limits = new Range<MarginValue>(new MarginValue(0, MarginValue.Unit.Millimeter), new MarginValue(10, MarginValue.Unit.Millimeter));
	}

	/// <summary>The chart data that a settings screen reads its gauge ranges from.</summary>
	public sealed class ChartSource : ChartDataSet
	{
		readonly ChartLimits limits = new ChartLimits();
		readonly ChartSettings settings = new ChartSettings();

		ChartLimits ChartDataSet.Limits { get { return limits; } }
		ChartSettings ChartDataSet.Settings { get { return settings; } }
	}
}
