namespace App
{
	/// <summary>The timeline step's settings that its panels and its clone read: the interval, duration and limits
	/// (the point count, base quantity and margins the step holds), the frames' key, and each frame's run values.</summary>
	public sealed partial class Timeline
	{
		readonly Option<int> stepIndex = new Option<int>("StepIndex");
		readonly Option<bool> countEnabled = new Option<bool>("CountEnabled");
		readonly Option<bool> firstOptionEnabled = new Option<bool>("FirstOptionEnabled");
		readonly Option<bool> secondaryEnabled = new Option<bool>("SecondaryEnabled");

		public int Interval { get { return pointCount.Value; } set { pointCount.Value = value; } }
		public Quantity Duration { get { return baseQuantity; } set { baseQuantity = value; } }
		public Margin LowerLimit { get { return leadMargin.Value; } set { leadMargin.Value = value; } }
		public Margin UpperLimit { get { return trailMargin.Value; } set { trailMargin.Value = value; } }
		public int StepIndex { get { return stepIndex.Value; } set { stepIndex.Value = value; } }
		public bool CountEnabled { get { return countEnabled.Value; } set { countEnabled.Value = value; } }
		public bool FirstOptionEnabled { get { return firstOptionEnabled.Value; } set { firstOptionEnabled.Value = value; } }
		public bool SecondaryEnabled { get { return secondaryEnabled.Value; } set { secondaryEnabled.Value = value; } }

		public sealed partial class Frame
		{
			readonly Option<ColorScheme> limit = new Option<ColorScheme>("Limit");
			readonly Option<ColorScheme> target = new Option<ColorScheme>("Target");
			readonly Option<ColorScheme> tolerance = new Option<ColorScheme>("Tolerance");
			readonly Option<Quantity> lowerLimit = new Option<Quantity>("LowerLimit");
			readonly Option<BindingOption> gain = new Option<BindingOption>("Gain");
			readonly Option<Choice> maxAttempts = new Option<Choice>("MaxAttempts");
			readonly Binding<Quantity> adjust = new Binding<Quantity>("Adjust");
			Cell<int>[] attempts;
			Cell<Quantity>[] results;
			Cell<ColorScheme>[] spans;
			Cell<Quantity>[] readings;

			public Option<ColorScheme> Limit { get { return limit; } }
			public Option<ColorScheme> Target { get { return target; } }
			public Option<ColorScheme> Tolerance { get { return tolerance; } }
			public Option<Quantity> LowerLimit { get { return lowerLimit; } }
			/// <summary>The frame's reference (its panel's scale), from which the run measures: the offset that the calculation step
			/// (CalcEngine) takes off the frame's currents.</summary>
			public Setting<Quantity> Offset { get { return Reference; } }
			public Option<BindingOption> Gain { get { return gain; } }
			public Option<Choice> MaxAttempts { get { return maxAttempts; } }
			public Binding<Quantity> Adjust { get { return adjust; } }
			/// <summary>Per channel (as many as the frame's measurements): the tries, the results, the spans and the readings of the run;
			/// the results are the currents that the calculation step (CalcEngine) reads.</summary>
			public Cell<int>[] Attempts { get { return attempts ?? (attempts = NewCells<int>("Attempts")); } }
			public Cell<Quantity>[] Results { get { return results ?? (results = NewCells<Quantity>("Results")); } }
			public Cell<Quantity>[] Currents { get { return Results; } }
			public Cell<ColorScheme>[] Spans { get { return spans ?? (spans = NewCells<ColorScheme>("Spans")); } }
			public Cell<Quantity>[] Readings { get { return readings ?? (readings = NewCells<Quantity>("Readings")); } }

			Cell<T>[] NewCells<T>(string name)
			{
				var cells = new Cell<T>[measurements.Length];
				for (int i = 0; i < cells.Length; i++)
					cells[i] = new Cell<T>(name);
				return cells;
			}
		}
	}
}
