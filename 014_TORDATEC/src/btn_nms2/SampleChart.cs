/*
 * Keeps one smoothing filter per station data point and writes the filtered results to a plot log.
 * Connect stores the connection id, rebuilds the sampler for the current point count and depth,
 * and subscribes to feedback. Disconnect unsubscribes, feeds the station's points into the sampler
 * once, and appends one row per channel to the log. ClosePlot ends the log, so the next ShowPlot
 * starts a new one whose header shows the current depth and threshold.
 */
namespace App {
	internal sealed class SampleChart {
		/// <summary>
		/// Volatile so that the unlocked null check in Instance sees a fully built object once
		/// another thread has published it.
		/// </summary>
		private static volatile SampleChart instance;
		private LogWriter chartWindow;
		private uint connectionId;
		private SampleChart.Sampler sampler;
		private int depth = ConstantTable.ValueLookup(13380);
		private double threshold = ConstantTable.LabelLookup(13384);
		private SampleChart() {
			// The sampler is sized from the station's point count when the instance is built, with
			// one filter per point.
			sampler = new SampleChart.Sampler(AppHost.Instance.Station.Data.Points.Length, depth);
		}

		private static object syncRoot = InstanceHolder105.Invoke();
		public static SampleChart Instance {
			get {
				if (instance == null) {
					object lockObject = syncRoot;
					bool lockTaken = ConstantTable.ValueLookup(13332) != 0;

					try {
						DeltaHolder.Invoke(lockObject, ref lockTaken);
						// The second check after DeltaHolder.Invoke means two callers that both
						// pass the first check still create only one instance.
						if (instance == null) {
							instance = new SampleChart();
						}
					} finally {
						// ServiceHolder038.Invoke runs only when lockTaken is set, and it runs
						// even if the constructor throws.
						if (lockTaken) {
							ServiceHolder038.Invoke(lockObject);
						}

					}
				}

				return instance;
			}
		}

		private void ShowPlot() {
			// The header lines, including depth and threshold, are written only when a new log is
			// opened; later calls add rows to the same log.
			if ((object)chartWindow == null) {
				chartWindow = new LogWriter(Holder080.Invoke(AppSettings.DataFolder, Strings.GetString(14340)));
				((IPlotSink)chartWindow).AddLine(Strings.GetString(14371));
				((IPlotSink)chartWindow).AddLine(ServiceHolder027.Invoke(Strings.GetString(14490), (object)depth, (object)threshold));
				((IPlotSink)chartWindow).AddLine(Strings.GetString(14593));
				((IPlotSink)chartWindow).AddLine(Strings.GetString(14690));
			}

			int index = ConstantTable.ValueLookup(13336);
			while (index < AppHost.Instance.Station.Data.Points.Length) {
				LogWriter window = chartWindow;
				string format = Strings.GetString(14787);
				object[] args = new object[ConstantTable.ValueLookup(13340)];
				args[ConstantTable.ValueLookup(13344)] = index.ToString(Strings.GetString(1176));
				object[] countArgs = args;
				int countSlot = ConstantTable.ValueLookup(13348);
				// Count is read from a single filter, so every row shows the same sample count.
				int count = sampler.Count;
				countArgs[countSlot] = count.ToString(Strings.GetString(14842));
				args[ConstantTable.ValueLookup(13352)] = AppHost.Instance.Station.Data.Points[index].ToText(ConstantTable.ValueLookup(13356));
				args[ConstantTable.ValueLookup(13360)] = sampler.ToPoints()[index].ToText(ConstantTable.ValueLookup(13364));
				object[] deviationArgs = args;
				int deviationSlot = ConstantTable.ValueLookup(13368);
				// Deviations builds a new array on each access, so each row allocates a full array
				// to read one entry.
				ref double deviation = ref sampler.Deviations[index];
				deviationArgs[deviationSlot] = deviation.ToString(Strings.GetString(14847));
				((IPlotSink)window).AddLine(string.Format(format, args));
				index += ConstantTable.ValueLookup(13372);
			}
		}

		public void ClosePlot() {
			if ((object)chartWindow != null) {
				((IPlotSink)chartWindow).Close();
				// Clearing the field makes the next ShowPlot open a new log with a new header.
				chartWindow = null;
			}
		}

		public bool Connect(uint id) {
			connectionId = id;
			System.Collections.Generic.List<FeedbackCommands.FeedbackCmdID> commands = new System.Collections.Generic.List<FeedbackCommands.FeedbackCmdID>();
			WillowFixture.Apply(commands, (FeedbackCommands.FeedbackCmdID)ConstantTable.ValueLookup(13376));
			// Rebuilding here drops the earlier filter state and resets every mean to zero before
			// the subscription starts.
			sampler.Initialize(AppHost.Instance.Station.Data.Points.Length, depth);
			return AppHost.Instance.Station.Feedback.Subscribe(connectionId, Strings.GetString(14856), LinkStyle.Apply(commands));
		}

		public bool Disconnect() {
			bool result = AppHost.Instance.Station.Feedback.Unsubscribe(connectionId);
			// The sampler receives the points only once, after unsubscribing, and the rows are
			// written from that single pass.
			sampler.ApplyPoints(AppHost.Instance.Station.Data.Points);
			ShowPlot();
			return result;
		}

		public void UpdateWithThreshold(int newDepth, double newThreshold) {
			threshold = newThreshold;
			SetDepth(newDepth);
			sampler.Threshold = threshold;
			// Closing the log makes the next header show the new depth and threshold.
			ClosePlot();
		}

		public void SetDepth(int newDepth) {
			if (newDepth != depth) {
				depth = newDepth;
				sampler.Initialize(AppHost.Instance.Station.Data.Points.Length, depth);
			}

			// Step runs whether or not the depth changed, so every filter is reset even when the
			// sampler is not rebuilt.
			sampler.Step();
		}

		public void Refresh() {
			sampler.Step();
		}

		public DataPoint[] RawPoints {
			get {
				return AppHost.Instance.Station.Data.Points;
			}
		}

		public DataPoint[] FilteredPoints {
			get {
				return sampler.ToPoints();
			}
		}

		public DataPoint[] CurrentPoints {
			get {
				return AppHost.Instance.Station.Data.Points;
			}
		}

		public int Depth {
			set {
				// Only the field changes and the sampler keeps its filters, so a later SetDepth
				// with this same value will not rebuild it.
				depth = value;
			}
		}

		public DataPoint MinimumPoint {
			set {
				sampler.MinimumPoint = value;
			}
		}

		public double Threshold {
			set {
				sampler.Threshold = value;
				threshold = value;
			}
		}
		/// <summary>The unload-side upper work tables, one per table index.</summary>
		public object[] UnloadUpperTable { get; set; } = new object[1];

		private sealed class Sampler {
			private int channelCount;
			private int depth;
			private Filter[] filters;
			private double[] means;
			/// <summary>
			/// Starts at zero until MinimumPoint sets it.
			/// </summary>
			private double floor;
			private double threshold = ConstantTable.LabelLookup(108760);
			public Sampler(int channels, int sampleDepth) {
				channelCount = channels;
				depth = sampleDepth;
				Initialize(channelCount, depth);
			}
			public DataPoint MinimumPoint {
				set {
					floor = value.GetValue((DataPoint.StringFormat)ConstantTable.ValueLookup(108664), ConstantTable.LabelLookup(108668));
				}
			}

			public double Threshold {
				set {
					threshold = value;
				}
			}

			public void Initialize(int channels, int sampleDepth) {
				channelCount = channels;
				depth = sampleDepth;
				filters = new Filter[channels];
				means = new double[channels];
				// Every mean restarts at zero, and the channel count may differ from the one given
				// to the constructor.
				for (int i = ConstantTable.ValueLookup(108676); i < filters.Length; i += ConstantTable.ValueLookup(108680)) {
					filters[i] = new Filter(depth);
				}
			}

			public void ApplyPoints(DataPoint[] points) {
				double[] values = new double[points.Length];
				for (int i = ConstantTable.ValueLookup(108684); i < points.Length; i += ConstantTable.ValueLookup(108700)) {
					values[i] = points[i].GetValue((DataPoint.StringFormat)ConstantTable.ValueLookup(108688), ConstantTable.LabelLookup(108692));
				}

				ApplyThreshold(values);
			}

			public void ApplyThreshold(double[] values) {
				// The loop runs to filters.Length, so values must have at least that many entries
				// or indexing throws.
				for (int i = ConstantTable.ValueLookup(108704); i < filters.Length; i += ConstantTable.ValueLookup(108716)) {
					// With a floor of 2.0, a reading of 1.5 is replaced by the lookup constant
					// before it is added to the filter.
					if (values[i] < floor) {
						values[i] = ConstantTable.LabelLookup(108708);
					}

					((FilterState)filters[i]).Add(values[i]);
					// The mean is updated only while the deviation is under the threshold. With a
					// threshold of 0.5, a deviation of 0.7 leaves means[i] at its previous value.
					if (((FilterState)filters[i]).Deviation < threshold) {
						means[i] = filters[i].Value;
					}
				}
			}

			public void Step() {
				for (int i = ConstantTable.ValueLookup(108720); i < filters.Length; i += ConstantTable.ValueLookup(108724)) {
					// Only the filters are reset, and the means keep their last values.
					filters[i].Reset();
				}
			}

			public int Count {
				get {
					return ((FilterState)filters[ConstantTable.ValueLookup(108728)]).Count;
				}
			}

			public double[] Means {
				get {
					return means;
				}
			}

			public double[] Deviations {
				get {
					double[] deviations = new double[filters.Length];
					for (int i = ConstantTable.ValueLookup(108732); i < filters.Length; i += ConstantTable.ValueLookup(108736)) {
						deviations[i] = ((FilterState)filters[i]).Deviation;
					}

					return deviations;
				}
			}

			public DataPoint[] ToPoints() {
				DataPoint[] points = new DataPoint[filters.Length];
				for (int i = ConstantTable.ValueLookup(108740); i < filters.Length; i += ConstantTable.ValueLookup(108756)) {
					points[i] = new DataPoint(means[i], ConstantTable.LabelLookup(108744), (DataPoint.StringFormat)ConstantTable.ValueLookup(108752));
				}

				return points;
			}
		}
	}
}
