/*
 * Holds the calibration and test limits as static properties, loads them from the limits file the
 * first time the class is used, and writes them back on request. The static constructor calls
 * LoadLimitsFromFile. That method reads a header, switches the thread culture to the one the
 * header names, checks that the header identifies the right application and document type, and
 * then reads each limit from the file. Most limits are stored as a Min/Max pair, and the three
 * periods and SynchCalPressureTol are stored as single entries. SaveLimitsToFile writes the same
 * keys, built by the same MinKey and MaxKey helpers, in one fixed culture and writes the header
 * after the entries. Both methods put the caller's thread culture back in a finally block, and
 * both show any exception from their try block in a modal dialog instead of passing it on.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace App
{
	/// <summary>
	/// CalibrationLimits class contains the values/limits for the limits file
	/// </summary>
	public static class CalibrationLimits
	{
		// pressure demand limits
		public static Range<AxisKind> PressureDmndLimits
		{
			get {return cm_limPressureDmndLimits;}
			// Setters store the value as given, with no checks, so code outside the loader can
			// replace a limit and a later SaveLimitsToFile call will write that value.
			set {cm_limPressureDmndLimits = value;}
		}
		private static Range<AxisKind> cm_limPressureDmndLimits;

		// pressure demand range derived from the pressure demand limits
		public static Range<AxisKind> PressureDmndRange
		{
			// Computed on every get and never stored. The lower end is PressureDmndLimits.Min
			// shifted by AxisKind.Offset with a table constant, and the upper end is
			// PressureDmndLimits.Max unchanged. So this range follows any later change to
			// PressureDmndLimits, and there is no setter: change PressureDmndLimits instead.
			get
			{
				return new Range<AxisKind>(AxisKind.Offset(PressureDmndLimits.Min, ConstantTable.LabelLookup(81888)),
					PressureDmndLimits.Max);
			}
		}
		
		// speed limits
		public static Range<Margin> SpeedLimits
		{
			get {return cm_limSpeedLimits;}
			set {cm_limSpeedLimits = value;}
		}
		private static Range<Margin> cm_limSpeedLimits;
		
		// PWM limits
		public static Range<Quantity> PulseWidthLimits
		{
			get {return cm_limPulseWidthLimits;}
			set {cm_limPulseWidthLimits = value;}
		}
		private static Range<Quantity> cm_limPulseWidthLimits;
		
		// duration limits
		public static Range<Quantity> DurationLimits
		{
			get {return cm_limDurationLimits;}
			set {cm_limDurationLimits = value;}
		}
		private static Range<Quantity> cm_limDurationLimits;
		
		// pressure limits
		public static Range<AxisKind> PressureLimits
		{
			get {return cm_limPressureLimits;}
			set {cm_limPressureLimits = value;}
		}
		private static Range<AxisKind> cm_limPressureLimits;
		
		// response time limits
		public static Range<Quantity> ResponseLimits
		{
			get {return cm_limResponseLimits;}
			set {cm_limResponseLimits = value;}
		}
		private static Range<Quantity> cm_limResponseLimits;
		
		// resistance limits
		public static Range<Coordinate> ResistanceLimits
		{
			get {return cm_limResistanceLimits;}
			set {cm_limResistanceLimits = value;}
		}
		private static Range<Coordinate> cm_limResistanceLimits;
		
		// inductance limits
		public static Range<Bound> InductanceLimits
		{
			get {return cm_limInductanceLimits;}
			set {cm_limInductanceLimits = value;}
		}
		private static Range<Bound> cm_limInductanceLimits;
		
		// capacitance limits
		public static Range<Capacitance> CapacitanceLimits
		{
			get {return cm_limCapacitanceLimits;}
			set {cm_limCapacitanceLimits = value;}
		}
		private static Range<Capacitance> cm_limCapacitanceLimits;
		
		// quantity limits
		public static Range<ColorScheme> QuantityLimits
		{
			get {return cm_limQuantityLimits;}
			set {cm_limQuantityLimits = value;}
		}
		private static Range<ColorScheme> cm_limQuantityLimits;
		
		// back-leakage flow limits
		public static Range<DataPoint> BKLeakFlowLimits
		{
			get {return cm_limBKLeakFlowLimits;}
			set {cm_limBKLeakFlowLimits = value;}
		}
		private static Range<DataPoint> cm_limBKLeakFlowLimits;
		
		// Rail pressure calibration
		public static Range<AxisKind> RailPressureCalLimits
		{
			get {return cm_limRailPressCal;}
			set {cm_limRailPressCal = value;}
		}
		private static Range<AxisKind> cm_limRailPressCal;

		// Rail pressure calibration period
		public static TimeSpan RailPressCalPeriod
		{
			get {return cm_timeRailPressCalPeriod;}
			set {cm_timeRailPressCalPeriod = value;}
		}
		private static TimeSpan cm_timeRailPressCalPeriod;

		// Rail pressure calibration period entry name
		public static string RailPressCalPeriodName
		{
			// Returns the same string that LoadLimitsFromFile and SaveLimitsToFile use as the
			// entry key for RailPressCalPeriod, so callers can name that entry without building
			// the key themselves.
			get {return Strings.GetString(75732);}
		}

		// Venturi pressure calibration
		public static Range<AxisKind> VenturiPressureCalLimits
		{
			get {return cm_limVenturiPressCal;}
			set {cm_limVenturiPressCal = value;}
		}
		private static Range<AxisKind> cm_limVenturiPressCal;

		// Synch Calibration pressure tolerance
		public static AxisKind SynchCalPressureTol
		{
			// A single value rather than a range. The file holds it only under the MinKey form of
			// its name, with no matching Max entry.
			get {return cm_sdSynchCalPressTol;}
			set {cm_sdSynchCalPressTol = value;}
		}
		private static AxisKind cm_sdSynchCalPressTol;

		// DAQCount limits
		public static Range<Choice> DAQCountLimits
		{
			get {return cm_limDAQCountLimits;}
			set {cm_limDAQCountLimits = value;}
		}
		private static Range<Choice> cm_limDAQCountLimits;
		
		// minimum response time limits
		public static Range<Quantity> MinResponseLimits
		{
			get {return cm_limMinResponseLimits;}
			set {cm_limMinResponseLimits = value;}
		}
		private static Range<Quantity> cm_limMinResponseLimits;

        // response (ton) Std Dev limits
        public static Range<double> ResponseSDLimits
        {
            // This range and the gain ranges below hold plain doubles, and SaveLimitsToFile
            // formats them with format strings from the string table instead of the numeric format
            // codes used for the other ranges.
            get { return cm_limResponseSDLimits; }
            set { cm_limResponseSDLimits = value; }
        }
        private static Range<double> cm_limResponseSDLimits;

		// Pressure Cal Gain
		public static Range<double> PressureCalGain
		{
			get {return cm_sdPressureCalGain;}
			set {cm_sdPressureCalGain = value;}
		}
		private static Range<double> cm_sdPressureCalGain;

	    // Pressure Cal Offset
		public static Range<AxisKind> PressureCalOffset
		{
			get {return cm_limPressureCalOffset;}
			set {cm_limPressureCalOffset = value;}
		}
		private static Range<AxisKind> cm_limPressureCalOffset;

        // Venturi Pressure Cal Gain
		public static Range<double> VenturiPressureCalGain
		{
			get {return cm_sdVenturiPressureCalGain;}
			set {cm_sdVenturiPressureCalGain = value;}
		}
		private static Range<double> cm_sdVenturiPressureCalGain;

		// Venturi Pressure Cal Offset
		public static Range<AxisKind> VenturiPressureCalOffset
		{
			get {return cm_limVenturiPressureCalOffset;}
			set {cm_limVenturiPressureCalOffset = value;}
		}
		private static Range<AxisKind> cm_limVenturiPressureCalOffset;

		// Venturi Pressure calibration period
		public static TimeSpan VenturiPressCalPeriod
		{
			get {return cm_timeVenturiPressCalPeriod;}
			set {cm_timeVenturiPressCalPeriod = value;}
		}
		private static TimeSpan cm_timeVenturiPressCalPeriod;

		// VCVCurrentSpillCal closed loop current limits
		public static Range<DataPoint> VCVClosedLoopCurrentSpillCal
		{
			get {return cm_limVCVClosedLoopCurrentSpillCal;}
			set {cm_limVCVClosedLoopCurrentSpillCal = value;}
		}
		private static Range<DataPoint> cm_limVCVClosedLoopCurrentSpillCal;

        // VCVFlowSpillCal closed loop current limits
        public static Range<DataPoint> VCVClosedLoopFlowSpillCal
        {
            get { return cm_limVCVClosedLoopFlowSpillCal; }
            set { cm_limVCVClosedLoopFlowSpillCal = value; }
        }
        private static Range<DataPoint> cm_limVCVClosedLoopFlowSpillCal;

		// VCVSpillPressCal limits
		public static Range<AxisKind> SpillPressCalPress
		{
			get {return cm_limSpillPressCalPress;}
			set {cm_limSpillPressCalPress = value;}
		}
		private static Range<AxisKind> cm_limSpillPressCalPress;

		// VCVSpillPressCal stabilisation time
		public static Range<Quantity> SpillPressCalStabTime
		{
			get {return cm_limSpillPressCalStabTime;}
			set {cm_limSpillPressCalStabTime = value;}
		}
		private static Range<Quantity> cm_limSpillPressCalStabTime;
		
		// VCVSpillPressCal period
		public static TimeSpan SpillPressCalPeriod
		{
			get {return cm_timeSpillPressCalPeriod;}
			set {cm_timeSpillPressCalPeriod = value;}
		}
		private static TimeSpan cm_timeSpillPressCalPeriod;

		/// <summary>
		/// CalibrationLimits class constructor
		/// </summary>
		static CalibrationLimits()
		{
			// Runs once, before the first access to any member of this class. The first read of
			// any limit therefore triggers file input and may show a modal dialog on the calling
			// thread. The result of the load is discarded here, and any property the load did not
			// reach keeps the default value for its type.
			LoadLimitsFromFile();
		}

		/// <summary>
		/// Reads the limits from the limits file
		/// </summary>
		public static bool LoadLimitsFromFile()
		{
			// The culture is saved so the finally block can restore it after it is switched to the
			// file's culture. Without this step the whole thread would go on parsing and
			// formatting in the file's culture.
			CultureInfo ciPrev = Thread.CurrentThread.CurrentCulture;
			// The result starts from a table constant and is replaced only after every entry below
			// has been read. A header that fails to read, a header that does not match, and an
			// exception all return this starting value.
			bool bLoaded = ConstantTable.ValueLookup(81896) != 0;

			// try to read limits from file, catch exception if can't read
			try
			{
				// The open mode comes from a table constant. The same object is then used through
				// its IConfigReader interface for both the header and the entries.
				ConfigDocument2 cfgFile = new ConfigDocument2(AppPaths.LimitsFilePath, (OpenMode)ConstantTable.ValueLookup(81900));
				IConfigReader reader = cfgFile;
				ConfigDocument header = new ConfigDocument();
				// When the header read returns false, nothing is assigned and no dialog is shown,
				// and the method goes straight to returning the starting value.
				if (header.Read(reader))
				{
					// read values in the culture the file was written in
					Thread.CurrentThread.CurrentCulture = new CultureInfo(ConfigDocument.GetCultureName(header.CultureId));
					// Only a file whose header matches the expected application and document type
					// is read. Otherwise the current limits stay as they are and a dialog shows
					// the file path. Properties are assigned one after another, so an exception
					// partway through leaves the earlier properties updated and the later ones
					// unchanged.
					if (header.Matches(Strings.GetString(43661), Strings.GetString(75771)))
					{
						// assign values to named limits
						PressureDmndLimits = new Range<AxisKind>(
							reader.Read<AxisKind>(MinKey(Strings.GetString(75794)), AppPaths.MinPressureDemand),
							reader.Read<AxisKind>(MaxKey(Strings.GetString(75794)), new AxisKind(ConstantTable.LabelLookup(81904), (AxisKind.BoundKind)ConstantTable.ValueLookup(81912))));
						// Each range comes from two separate reads that share one name, one under
						// MinKey(name) and one under MaxKey(name). The second argument of each
						// Read call is the fallback value, built here from a table number and a
						// kind value.
						SpeedLimits = new Range<Margin>(
							reader.Read<Margin>(MinKey(Strings.GetString(75821)), new Margin(ConstantTable.LabelLookup(81916), (Margin.MarkerKind)ConstantTable.ValueLookup(81924))),
							reader.Read<Margin>(MaxKey(Strings.GetString(75821)), new Margin(ConstantTable.LabelLookup(81928), (Margin.MarkerKind)ConstantTable.ValueLookup(81936))));
						PulseWidthLimits = new Range<Quantity>(
							reader.Read<Quantity>(MinKey(Strings.GetString(75840)), new Quantity(ConstantTable.LabelLookup(81940), (Quantity.ConditionKind)ConstantTable.ValueLookup(81948))),
							reader.Read<Quantity>(MaxKey(Strings.GetString(75840)), new Quantity(ConstantTable.LabelLookup(81952), (Quantity.ConditionKind)ConstantTable.ValueLookup(81960))));
						DurationLimits = new Range<Quantity>(
							reader.Read<Quantity>(MinKey(Strings.GetString(75863)), new Quantity(ConstantTable.LabelLookup(81964), (Quantity.ConditionKind)ConstantTable.ValueLookup(81972))),
							reader.Read<Quantity>(MaxKey(Strings.GetString(75863)), new Quantity(ConstantTable.LabelLookup(81976), (Quantity.ConditionKind)ConstantTable.ValueLookup(81984))));
						ResistanceLimits = new Range<Coordinate>(
							reader.Read<Coordinate>(MinKey(Strings.GetString(75882)), new Coordinate(ConstantTable.LabelLookup(81988), (Coordinate.Axis)ConstantTable.ValueLookup(81996))),
							reader.Read<Coordinate>(MaxKey(Strings.GetString(75882)), new Coordinate(ConstantTable.LabelLookup(82000), (Coordinate.Axis)ConstantTable.ValueLookup(82008))));
						InductanceLimits = new Range<Bound>(
							reader.Read<Bound>(MinKey(Strings.GetString(75905)), new Bound(ConstantTable.LabelLookup(82012), (Bound.Kind)ConstantTable.ValueLookup(82020))),
							reader.Read<Bound>(MaxKey(Strings.GetString(75905)), new Bound(ConstantTable.LabelLookup(82024), (Bound.Kind)ConstantTable.ValueLookup(82032))));
						CapacitanceLimits = new Range<Capacitance>(
							reader.Read<Capacitance>(MinKey(Strings.GetString(75928)), new Capacitance(ConstantTable.LabelLookup(82036), (Capacitance.Unit)ConstantTable.ValueLookup(82044))),
							reader.Read<Capacitance>(MaxKey(Strings.GetString(75928)), new Capacitance(ConstantTable.LabelLookup(82048), (Capacitance.Unit)ConstantTable.ValueLookup(82056))));
						PressureLimits = new Range<AxisKind>(
							reader.Read<AxisKind>(MinKey(Strings.GetString(76649)), new AxisKind(ConstantTable.LabelLookup(82060), (AxisKind.BoundKind)ConstantTable.ValueLookup(82068))),
							reader.Read<AxisKind>(MaxKey(Strings.GetString(76649)), new AxisKind(ConstantTable.LabelLookup(82072), (AxisKind.BoundKind)ConstantTable.ValueLookup(82080))));
						ResponseLimits = new Range<Quantity>(
							reader.Read<Quantity>(MinKey(Strings.GetString(75953)), new Quantity(ConstantTable.LabelLookup(82084), (Quantity.ConditionKind)ConstantTable.ValueLookup(82092))),
							reader.Read<Quantity>(MaxKey(Strings.GetString(75953)), new Quantity(ConstantTable.LabelLookup(82096), (Quantity.ConditionKind)ConstantTable.ValueLookup(82104))));
						// The ColorScheme fallbacks take two table numbers plus a kind, unlike the
						// single-number fallbacks above. The DataPoint ranges below are built the
						// same way.
						QuantityLimits = new Range<ColorScheme>(
							reader.Read<ColorScheme>(MinKey(Strings.GetString(75972)), new ColorScheme(ConstantTable.LabelLookup(82108), ConstantTable.LabelLookup(82116), (ColorScheme.RangeKind)ConstantTable.ValueLookup(82124))),
							reader.Read<ColorScheme>(MaxKey(Strings.GetString(75972)), new ColorScheme(ConstantTable.LabelLookup(82128), ConstantTable.LabelLookup(82136), (ColorScheme.RangeKind)ConstantTable.ValueLookup(82144))));
						BKLeakFlowLimits = new Range<DataPoint>(
							reader.Read<DataPoint>(MinKey(Strings.GetString(75991)), new DataPoint(ConstantTable.LabelLookup(82148), ConstantTable.LabelLookup(82156), (DataPoint.StringFormat)ConstantTable.ValueLookup(82164))),
							reader.Read<DataPoint>(MaxKey(Strings.GetString(75991)), new DataPoint(ConstantTable.LabelLookup(82168), ConstantTable.LabelLookup(82176), (DataPoint.StringFormat)ConstantTable.ValueLookup(82184))));
						RailPressureCalLimits = new Range<AxisKind>(
							reader.Read<AxisKind>(MinKey(Strings.GetString(76014)), new AxisKind(ConstantTable.LabelLookup(82188), (AxisKind.BoundKind)ConstantTable.ValueLookup(82196))),
							reader.Read<AxisKind>(MaxKey(Strings.GetString(76014)), new AxisKind(ConstantTable.LabelLookup(82200), (AxisKind.BoundKind)ConstantTable.ValueLookup(82208))));
						// Read as one value under the MinKey form of its name, which matches how
						// SaveLimitsToFile writes it.
						SynchCalPressureTol = reader.Read<AxisKind>(MinKey(Strings.GetString(76063)), new AxisKind(ConstantTable.LabelLookup(82212), (AxisKind.BoundKind)ConstantTable.ValueLookup(82220)));
						DAQCountLimits = new Range<Choice>(
							reader.Read<Choice>(MinKey(Strings.GetString(76098)), new Choice(ConstantTable.LabelLookup(82224), (Choice.FormatKind)ConstantTable.ValueLookup(82232))),
							reader.Read<Choice>(MaxKey(Strings.GetString(76098)), new Choice(ConstantTable.LabelLookup(82236), (Choice.FormatKind)ConstantTable.ValueLookup(82244))));
						MinResponseLimits = new Range<Quantity>(
							reader.Read<Quantity>(MinKey(Strings.GetString(76117)), new Quantity(ConstantTable.LabelLookup(82248), (Quantity.ConditionKind)ConstantTable.ValueLookup(82256))),
							reader.Read<Quantity>(MaxKey(Strings.GetString(76117)), new Quantity(ConstantTable.LabelLookup(82260), (Quantity.ConditionKind)ConstantTable.ValueLookup(82268))));
						ResponseSDLimits = new Range<double>(
							reader.Read<double>(MinKey(Strings.GetString(76142)), ConstantTable.LabelLookup(82272)),
							reader.Read<double>(MaxKey(Strings.GetString(76142)), ConstantTable.LabelLookup(82280)));
						PressureCalGain = new Range<double>(
							reader.Read<double>(MinKey(Strings.GetString(76165)), ConstantTable.LabelLookup(82288)),
							reader.Read<double>(MaxKey(Strings.GetString(76165)), ConstantTable.LabelLookup(82296)));
						PressureCalOffset = new Range<AxisKind>(
							reader.Read<AxisKind>(MinKey(Strings.GetString(76198)), new AxisKind(ConstantTable.LabelLookup(82304), (AxisKind.BoundKind)ConstantTable.ValueLookup(82312))),
							reader.Read<AxisKind>(MaxKey(Strings.GetString(76198)), new AxisKind(ConstantTable.LabelLookup(82316), (AxisKind.BoundKind)ConstantTable.ValueLookup(82324))));
						// Each of the three period entries uses its plain name as the key, without
						// the MinKey or MaxKey wrapping. Its fallback is a number of seconds taken
						// from a table constant. This key is the string that
						// RailPressCalPeriodName returns.
						RailPressCalPeriod = reader.Read<TimeSpan>(Strings.GetString(75732), TimeSpan.FromSeconds(ConstantTable.LabelLookup(82328)));
						VenturiPressureCalLimits = new Range<AxisKind>(
							reader.Read<AxisKind>(MinKey(Strings.GetString(76235)), new AxisKind(ConstantTable.LabelLookup(82336), (AxisKind.BoundKind)ConstantTable.ValueLookup(82344))),
							reader.Read<AxisKind>(MaxKey(Strings.GetString(76235)), new AxisKind(ConstantTable.LabelLookup(82348), (AxisKind.BoundKind)ConstantTable.ValueLookup(82356))));
						VenturiPressureCalGain = new Range<double>(
							reader.Read<double>(MinKey(Strings.GetString(76274)), ConstantTable.LabelLookup(82360)),
							reader.Read<double>(MaxKey(Strings.GetString(76274)), ConstantTable.LabelLookup(82368)));
						VenturiPressureCalOffset = new Range<AxisKind>(
							reader.Read<AxisKind>(MinKey(Strings.GetString(76321)), new AxisKind(ConstantTable.LabelLookup(82376), (AxisKind.BoundKind)ConstantTable.ValueLookup(82384))),
							reader.Read<AxisKind>(MaxKey(Strings.GetString(76321)), new AxisKind(ConstantTable.LabelLookup(82388), (AxisKind.BoundKind)ConstantTable.ValueLookup(82396))));
						VenturiPressCalPeriod = reader.Read<TimeSpan>(Strings.GetString(76372), TimeSpan.FromSeconds(ConstantTable.LabelLookup(82400)));
						VCVClosedLoopCurrentSpillCal = new Range<DataPoint>(
							reader.Read<DataPoint>(MinKey(Strings.GetString(76417)), new DataPoint(ConstantTable.LabelLookup(82408), ConstantTable.LabelLookup(82416), (DataPoint.StringFormat)ConstantTable.ValueLookup(82424))),
							reader.Read<DataPoint>(MaxKey(Strings.GetString(76417)), new DataPoint(ConstantTable.LabelLookup(82428), ConstantTable.LabelLookup(82436), (DataPoint.StringFormat)ConstantTable.ValueLookup(82444))));
						VCVClosedLoopFlowSpillCal = new Range<DataPoint>(
							reader.Read<DataPoint>(MinKey(Strings.GetString(76460)), new DataPoint(ConstantTable.LabelLookup(82448), ConstantTable.LabelLookup(82456), (DataPoint.StringFormat)ConstantTable.ValueLookup(82464))),
							reader.Read<DataPoint>(MaxKey(Strings.GetString(76460)), new DataPoint(ConstantTable.LabelLookup(82468), ConstantTable.LabelLookup(82476), (DataPoint.StringFormat)ConstantTable.ValueLookup(82484))));
						SpillPressCalPress = new Range<AxisKind>(
							reader.Read<AxisKind>(MinKey(Strings.GetString(76497)), new AxisKind(ConstantTable.LabelLookup(82488), (AxisKind.BoundKind)ConstantTable.ValueLookup(82496))),
							reader.Read<AxisKind>(MaxKey(Strings.GetString(76497)), new AxisKind(ConstantTable.LabelLookup(82500), (AxisKind.BoundKind)ConstantTable.ValueLookup(82508))));
						SpillPressCalStabTime = new Range<Quantity>(
							reader.Read<Quantity>(MinKey(Strings.GetString(76536)), new Quantity(ConstantTable.LabelLookup(82512), (Quantity.ConditionKind)ConstantTable.ValueLookup(82520))),
							reader.Read<Quantity>(MaxKey(Strings.GetString(76536)), new Quantity(ConstantTable.LabelLookup(82524), (Quantity.ConditionKind)ConstantTable.ValueLookup(82532))));
						SpillPressCalPeriod = reader.Read<TimeSpan>(Strings.GetString(76581), TimeSpan.FromSeconds(ConstantTable.LabelLookup(82536)));
						// Reached only when every read above finished without an exception, so
						// this is the only place where the result differs from its starting value.
						bLoaded = ConstantTable.ValueLookup(82544) != 0;
					}
					else
					{
						// The dialog is built from a translated title, a translated message joined
						// by a separator string to the limits file path, and kind and status
						// values from table constants. It is shown modally, so loading waits until
						// the user closes it.
						ActionEventArgs dlg = new ActionEventArgs(Localizer.Translate(Strings.GetString(64208)),
							string.Concat(Localizer.Translate(Strings.GetString(58819)), Strings.GetString(8307), AppPaths.LimitsFilePath),
							null, (ActionEventArgs.ActionKind)ConstantTable.ValueLookup(82548), (ActionEventArgs.ActionStatus)ConstantTable.ValueLookup(82552));
						dlg.BringToFront();
						dlg.ShowDialog();
					}
				}
			}
			catch (Exception ex)
			{
				// Catches anything thrown while opening or reading the file and shows the
				// exception text with the file path. The method then returns the starting value of
				// bLoaded.
				ActionEventArgs dlg = new ActionEventArgs(ex.Message,
					string.Concat(Localizer.Translate(Strings.GetString(58819)), Strings.GetString(8307), AppPaths.LimitsFilePath),
					null, (ActionEventArgs.ActionKind)ConstantTable.ValueLookup(82556), (ActionEventArgs.ActionStatus)ConstantTable.ValueLookup(82560));
				dlg.BringToFront();
				dlg.ShowDialog();
			}
			finally
			{
				// Runs on every path, including the header exits and both dialog paths, so the
				// caller's culture is back in place before the method returns.
				Thread.CurrentThread.CurrentCulture = ciPrev;
			}
			// This value is the only way for callers to tell a complete load from a failed or
			// partial one. The properties themselves carry no such flag.
			return bLoaded;
		}

		/// <summary>
		/// Writes the limits to the limits file
		/// </summary>
        public static void SaveLimitsToFile()
        {
            CultureInfo ciPrev = Thread.CurrentThread.CurrentCulture;
            // Values are always written in one fixed culture named by a string constant, whatever
            // the user's culture is. The previous culture is restored in the finally block.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(Strings.GetString(63967));

            // try to write limits to file, catch exception if can't write
            try
            {
                // get the file attributes for file or directory
                FileAttributes attributes = File.GetAttributes(AppPaths.LimitsFilePath);

                // set file attributes for writing
                File.SetAttributes(AppPaths.LimitsFilePath, (FileAttributes)ConstantTable.ValueLookup(82564));

                // The file is opened for writing with a mode from a table constant. The root
                // element name and the indentation flag are set before any entry is written.
                ConfigDocument2 cfgFile = new ConfigDocument2(AppPaths.LimitsFilePath, (OpenMode)ConstantTable.ValueLookup(82568));
                IConfigWriter writer = cfgFile;
                writer.SetRoot(Strings.GetString(76622));
                writer.Indent = ConstantTable.ValueLookup(82572) != 0;

                // The header carries the application and document type that LoadLimitsFromFile
                // checks with Matches, plus a format version. Change these only together with the
                // values the loader expects, or saved files will fail the check and the loader
                // will keep its current limits.
                ConfigDocument header = new ConfigDocument() { Application = Strings.GetString(43661) };
                header.DocumentType = Strings.GetString(75771);
                header.FormatVersion = Strings.GetString(64260);

                // write latest values
                writer.Write(MinKey(Strings.GetString(75794)), PressureDmndLimits.Min.ToString(ConstantTable.ValueLookup(82576)));
                // Each limit is written as its Min and its Max under the same keys the loader
                // reads. Each value is formatted with ToString and a format code from a table
                // constant.
                writer.Write(MaxKey(Strings.GetString(75794)), PressureDmndLimits.Max.ToString(ConstantTable.ValueLookup(82580)));
                writer.Write(MinKey(Strings.GetString(75821)), SpeedLimits.Min.ToString(ConstantTable.ValueLookup(82584)));
                writer.Write(MaxKey(Strings.GetString(75821)), SpeedLimits.Max.ToString(ConstantTable.ValueLookup(82588)));
                writer.Write(MinKey(Strings.GetString(75840)), PulseWidthLimits.Min.ToString(ConstantTable.ValueLookup(82592)));
                writer.Write(MaxKey(Strings.GetString(75840)), PulseWidthLimits.Max.ToString(ConstantTable.ValueLookup(82596)));
                writer.Write(MinKey(Strings.GetString(75863)), DurationLimits.Min.ToString(ConstantTable.ValueLookup(82600)));
                writer.Write(MaxKey(Strings.GetString(75863)), DurationLimits.Max.ToString(ConstantTable.ValueLookup(82604)));
                writer.Write(MinKey(Strings.GetString(75882)), ResistanceLimits.Min.ToString(ConstantTable.ValueLookup(82608)));
                writer.Write(MaxKey(Strings.GetString(75882)), ResistanceLimits.Max.ToString(ConstantTable.ValueLookup(82612)));
                writer.Write(MinKey(Strings.GetString(75905)), InductanceLimits.Min.ToString(ConstantTable.ValueLookup(82616)));
                writer.Write(MaxKey(Strings.GetString(75905)), InductanceLimits.Max.ToString(ConstantTable.ValueLookup(82620)));
                writer.Write(MinKey(Strings.GetString(75928)), CapacitanceLimits.Min.ToString(ConstantTable.ValueLookup(82624)));
                writer.Write(MaxKey(Strings.GetString(75928)), CapacitanceLimits.Max.ToString(ConstantTable.ValueLookup(82628)));
                writer.Write(MinKey(Strings.GetString(76649)), PressureLimits.Min.ToString(ConstantTable.ValueLookup(82632)));
                writer.Write(MaxKey(Strings.GetString(76649)), PressureLimits.Max.ToString(ConstantTable.ValueLookup(82636)));
                writer.Write(MinKey(Strings.GetString(75953)), ResponseLimits.Min.ToString(ConstantTable.ValueLookup(82640)));
                writer.Write(MaxKey(Strings.GetString(75953)), ResponseLimits.Max.ToString(ConstantTable.ValueLookup(82644)));
                writer.Write(MinKey(Strings.GetString(75972)), QuantityLimits.Min.ToString(ConstantTable.ValueLookup(82648)));
                writer.Write(MaxKey(Strings.GetString(75972)), QuantityLimits.Max.ToString(ConstantTable.ValueLookup(82652)));
                writer.Write(MinKey(Strings.GetString(75991)), BKLeakFlowLimits.Min.ToString(ConstantTable.ValueLookup(82656)));
                writer.Write(MaxKey(Strings.GetString(75991)), BKLeakFlowLimits.Max.ToString(ConstantTable.ValueLookup(82660)));
                writer.Write(MinKey(Strings.GetString(76014)), RailPressureCalLimits.Min.ToString(ConstantTable.ValueLookup(82664)));
                writer.Write(MaxKey(Strings.GetString(76014)), RailPressureCalLimits.Max.ToString(ConstantTable.ValueLookup(82668)));
                // Periods are written with the parameterless TimeSpan.ToString, which gives the
                // culture-independent constant format, for example 00:05:00 for five minutes,
                // whatever culture was set above.
                writer.Write(Strings.GetString(75732), RailPressCalPeriod.ToString());
                // Written under MinKey only, as a single value, to match the single read in
                // LoadLimitsFromFile.
                writer.Write(MinKey(Strings.GetString(76063)), SynchCalPressureTol.ToString(ConstantTable.ValueLookup(82672)));
                writer.Write(MinKey(Strings.GetString(76098)), DAQCountLimits.Min.ToString(ConstantTable.ValueLookup(82676)));
                writer.Write(MaxKey(Strings.GetString(76098)), DAQCountLimits.Max.ToString(ConstantTable.ValueLookup(82680)));
                writer.Write(MinKey(Strings.GetString(76117)), MinResponseLimits.Min.ToString(ConstantTable.ValueLookup(82684)));
                writer.Write(MaxKey(Strings.GetString(76117)), MinResponseLimits.Max.ToString(ConstantTable.ValueLookup(82688)));
                // From here on, ranges are formatted with format strings from the string table,
                // and different entries use different strings.
                writer.Write(MinKey(Strings.GetString(76142)), ResponseSDLimits.Min.ToString(Strings.GetString(76668)));
                writer.Write(MaxKey(Strings.GetString(76142)), ResponseSDLimits.Max.ToString(Strings.GetString(76668)));
                writer.Write(MinKey(Strings.GetString(76165)), PressureCalGain.Min.ToString(Strings.GetString(76668)));
                writer.Write(MaxKey(Strings.GetString(76165)), PressureCalGain.Max.ToString(Strings.GetString(76668)));
                writer.Write(MinKey(Strings.GetString(76198)), PressureCalOffset.Min.ToString(Strings.GetString(76668)));
                writer.Write(MaxKey(Strings.GetString(76198)), PressureCalOffset.Max.ToString(Strings.GetString(76668)));
                writer.Write(MinKey(Strings.GetString(76235)), VenturiPressureCalLimits.Min.ToString(Strings.GetString(19492)));
                writer.Write(MaxKey(Strings.GetString(76235)), VenturiPressureCalLimits.Max.ToString(Strings.GetString(19492)));
                writer.Write(MinKey(Strings.GetString(76274)), VenturiPressureCalGain.Min.ToString(Strings.GetString(76668)));
                writer.Write(MaxKey(Strings.GetString(76274)), VenturiPressureCalGain.Max.ToString(Strings.GetString(76668)));
                writer.Write(MinKey(Strings.GetString(76321)), VenturiPressureCalOffset.Min.ToString(Strings.GetString(76668)));
                writer.Write(MaxKey(Strings.GetString(76321)), VenturiPressureCalOffset.Max.ToString(Strings.GetString(76668)));
                writer.Write(Strings.GetString(76372), VenturiPressCalPeriod.ToString());
                writer.Write(MinKey(Strings.GetString(76417)), VCVClosedLoopCurrentSpillCal.Min.ToString(Strings.GetString(76683)));
                writer.Write(MaxKey(Strings.GetString(76417)), VCVClosedLoopCurrentSpillCal.Max.ToString(Strings.GetString(76683)));
                writer.Write(MinKey(Strings.GetString(76460)), VCVClosedLoopFlowSpillCal.Min.ToString(Strings.GetString(76683)));
                writer.Write(MaxKey(Strings.GetString(76460)), VCVClosedLoopFlowSpillCal.Max.ToString(Strings.GetString(76683)));
                writer.Write(MinKey(Strings.GetString(76497)), SpillPressCalPress.Min.ToString(Strings.GetString(76683)));
                writer.Write(MaxKey(Strings.GetString(76497)), SpillPressCalPress.Max.ToString(Strings.GetString(76683)));
                writer.Write(MinKey(Strings.GetString(76536)), SpillPressCalStabTime.Min.ToString(Strings.GetString(19492)));
                writer.Write(MaxKey(Strings.GetString(76536)), SpillPressCalStabTime.Max.ToString(Strings.GetString(19492)));
                writer.Write(Strings.GetString(76581), SpillPressCalPeriod.ToString());

                // write header and close the file
                header.Write(writer);
                // The header is written after all the entries, and Flush is the last step that
                // touches the file's content before its attributes are reset.
                writer.Flush();

                // set previous file attributes
                attributes |= (FileAttributes)(ConstantTable.ValueLookup(82692) | ConstantTable.ValueLookup(82696));
                // The saved attributes are combined with two more flags from table constants, so
                // the file ends up with its original attributes plus those flags. This line runs
                // only when every step above succeeded. If any earlier step throws, the file keeps
                // the attributes that were set for writing.
                File.SetAttributes(AppPaths.LimitsFilePath, attributes);
            }
            catch (Exception ex)
            {
                // Any failure is shown in a modal dialog with the exception text and the file
                // path. This includes a missing limits file, which File.GetAttributes reports by
                // throwing. The method has no return value.
                ActionEventArgs dlg = new ActionEventArgs(ex.Message,
                    string.Concat(Localizer.Translate(Strings.GetString(76694)), Strings.GetString(8307), AppPaths.LimitsFilePath),
                    null, (ActionEventArgs.ActionKind)ConstantTable.ValueLookup(82700), (ActionEventArgs.ActionStatus)ConstantTable.ValueLookup(82704));
                dlg.BringToFront();
                dlg.ShowDialog();
            }
            finally
            {
                // Restores the caller's culture on every path.
                Thread.CurrentThread.CurrentCulture = ciPrev;
            }
        }

		// entry name for the lower value of a limit
		private static string MinKey(string strName)
		{
			// Builds the key for the lower value from a shared prefix, the limit name and a
			// lower-value suffix, so for a name N the key is prefix + N + suffix. Both
			// LoadLimitsFromFile and SaveLimitsToFile build keys only through this method and
			// MaxKey. A change here therefore changes both sides together, but keys in existing
			// files will no longer match.
			return string.Concat(Strings.GetString(76739), strName, Strings.GetString(76786));
		}

		// entry name for the upper value of a limit
		private static string MaxKey(string strName)
		{
			// Uses the same prefix as MinKey with a different suffix, so the Min and Max entries
			// of one limit differ only in their ending.
			return string.Concat(Strings.GetString(76739), strName, Strings.GetString(76801));
		}
 	}
}
