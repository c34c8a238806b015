namespace App
{
	/// <summary>The session step's settings that its panel (DashboardForm) edits and the result export reads.</summary>
	public sealed partial class SessionModel
	{
		readonly Option<bool> showWeight = new Option<bool>("ShowWeight");
		readonly Option<bool> showFlow = new Option<bool>("ShowFlow");
		readonly Option<bool> showMean = new Option<bool>("ShowMean");
		readonly Option<bool> showPressure = new Option<bool>("ShowPressure");
		readonly Option<bool> showMeasurement = new Option<bool>("ShowMeasurement");
		readonly Option<bool> showLtl = new Option<bool>("ShowLtl");
		readonly Option<BindingOption> measIdI = new Option<BindingOption>("MeasIdI");
		readonly Option<BindingOption> measIdDate = new Option<BindingOption>("MeasIdDate");
		readonly Option<Range<Quantity>> measIdT = new Option<Range<Quantity>>("MeasIdT", new Range<Quantity>(default(Quantity), default(Quantity)));
		readonly Option<Choice> gaugeType = new Option<Choice>("GaugeType");
		readonly Option<Range<Choice>> gaugeTool = new Option<Range<Choice>>("GaugeTool", new Range<Choice>(default(Choice), default(Choice)));
		readonly Option<Quantity> gaugeSerial = new Option<Quantity>("GaugeSerial");
		readonly Option<Quantity> ltlSpring = new Option<Quantity>("LtlSpring");
		readonly Option<int> slotIndex = new Option<int>("SlotIndex");
		readonly Option<Range<ColorScheme>> reference = new Option<Range<ColorScheme>>("Reference", new Range<ColorScheme>(default(ColorScheme), default(ColorScheme)));

		public bool ShowWeight { get { return showWeight.Value; } set { showWeight.Value = value; } }
		public bool ShowFlow { get { return showFlow.Value; } set { showFlow.Value = value; } }
		public bool ShowMean { get { return showMean.Value; } set { showMean.Value = value; } }
		public bool ShowPressure { get { return showPressure.Value; } set { showPressure.Value = value; } }
		public bool ShowMeasurement { get { return showMeasurement.Value; } set { showMeasurement.Value = value; } }
		public bool ShowLtl { get { return showLtl.Value; } set { showLtl.Value = value; } }
		public BindingOption MeasIdI { get { return measIdI.Value; } set { measIdI.Value = value; } }
		public BindingOption MeasIdDate { get { return measIdDate.Value; } set { measIdDate.Value = value; } }
		public Range<Quantity> MeasIdT { get { return measIdT.Value; } set { measIdT.Value = value; } }
		public Choice GaugeType { get { return gaugeType.Value; } set { gaugeType.Value = value; } }
		public Range<Choice> GaugeTool { get { return gaugeTool.Value; } set { gaugeTool.Value = value; } }
		public Quantity GaugeSerial { get { return gaugeSerial.Value; } set { gaugeSerial.Value = value; } }
		public Quantity LtlSpring { get { return ltlSpring.Value; } set { ltlSpring.Value = value; } }
		public int SlotIndex { get { return slotIndex.Value; } set { slotIndex.Value = value; } }
		public Range<ColorScheme> Reference { get { return reference.Value; } set { reference.Value = value; } }
		/// <summary>The step has run and ended with a result (its run flag is down again and its channels' result is resolved: a
		/// passed run reports no kind).</summary>
		public bool IsCompleted { get { return !isLoaded && Handler != Alignment.None; } }
	}
}
