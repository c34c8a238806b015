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

		/// <summary>The frame's values under the names its run (ExecutionFrame) reads them by: the ones its panel
		/// (ThumbnailGalleryControl) edits, the target, tolerance and limit of the measured value, the least time, the gain,
		/// the choice of tries, the range of a time's correction and the reference (the offset that the calculation step
		/// CalcEngine takes off the frame's currents); and per channel the cells that its reset clears: the tries, the
		/// results (the currents, the times found), the spans and the readings.</summary>
		public sealed partial class Frame
		{
			public Option<ColorScheme> Target { get { return primaryScheme; } }
			public Option<ColorScheme> Tolerance { get { return secondaryScheme; } }
			public Option<ColorScheme> Limit { get { return tertiaryScheme; } }
			public Option<Quantity> LowerLimit { get { return quantityOption; } }
			public Setting<Quantity> Offset { get { return Reference; } }
			public Option<BindingOption> Gain { get { return bindingChoice; } }
			public Option<Choice> MaxAttempts { get { return choiceOption; } }
			public Binding<Quantity> Adjust { get { return quantityBinding; } }
			public Cell<int>[] Attempts { get { return counts; } }
			public Cell<Quantity>[] Results { get { return measurements; } }
			public Cell<Quantity>[] Currents { get { return measurements; } }
			public Cell<ColorScheme>[] Spans { get { return schemes; } }
			public Cell<Quantity>[] Readings { get { return offsets; } }
		}
	}
}
