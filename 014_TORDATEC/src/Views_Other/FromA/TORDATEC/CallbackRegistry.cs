/*
 * Groups the form's designer-created controls into parallel arrays and configures them index by
 * index; one index covers a picture box, a marker button, two bars and two numeric lanes. The
 * constructor creates the lock object, runs InitializeComponent, applies a marker setting and an
 * enabled-change hook, then fills the arrays. In one loop it sets images, captions, units, angles,
 * limits and display ranges, wiring the X handlers to leftBars and leftLanes and the Y handlers to
 * rightBars and rightLanes. Last, it subscribes four handlers to the shared gallery's events.
 */
namespace App {
public sealed partial class CallbackRegistry : BaseForm2 {

	private SessionModel series;
	private object syncLock;
	/// <summary>
	/// Static, so minLevel and maxLevel hold one value shared by every instance of this form, not
	/// one per window.
	/// </summary>
	private static double minLevel;
	private static double maxLevel;
	/// <summary>
	/// These arrays work in step: the same index into leftBars, rightBars, labels, leftLanes,
	/// rightLanes and peakBoxes addresses one group of controls.
	/// </summary>
	private SeriesItem[] leftBars;
	private SeriesItem[] rightBars;
	private ImageButton[] labels;
	private LabelSlot[] leftLanes;
	private LabelSlot[] rightLanes;
	private System.Windows.Forms.PictureBox[] peakBoxes;
	private System.ComponentModel.IContainer components;
	/// <summary>
	/// Single controls read by the constructor after InitializeComponent; which array slot each one
	/// lands in is set by the assignments there, not by these names.
	/// </summary>
	private LabelSlot leftLaneOne;
	private SeriesItem leftBarOne;
	private SeriesItem leftBarTwo;
	private LabelSlot leftLaneTwo;
	private ImageButton leftMarkerOne;
	private ImageButton leftMarkerTwo;
	private LabelSlot leftLaneThree;
	private SeriesItem rightBarOne;
	private SeriesItem rightBarTwo;
	private LabelSlot rightLaneOne;
	private ImageButton rightMarkerOne;
	private LabelSlot leftLaneFour;
	private SeriesItem leftBarThree;
	private SeriesItem leftBarFour;
	private LabelSlot rightLaneTwo;
	private ImageButton rightMarkerTwo;
	private LabelSlot leftLaneFive;
	private SeriesItem rightBarThree;
	private SeriesItem rightBarFour;
	private LabelSlot rightLaneThree;
	private System.Windows.Forms.PictureBox peakBoxFour;
	private System.Windows.Forms.PictureBox peakBoxTwo;
	private System.Windows.Forms.PictureBox peakBoxThree;
	private System.Windows.Forms.PictureBox peakBoxOne;

	public CallbackRegistry () {

		// Assigned before InitializeComponent, so any code reached during that call already sees a
		// lock object.
		syncLock = new object();

		InitializeComponent();

		// The flag passed here is true for any nonzero table value and false only for zero.
		WillowMarker.Apply(this, ConstantTable.ValueLookup(33632) != 0);
		Holder035.Attach(this,
			new System.EventHandler(HandleEnabledChanged));

		// Array sizes and slot positions all come from ConstantTable; any slot at or beyond its
		// array length makes the assignment throw IndexOutOfRangeException.
		var boxes = new System.Windows.Forms.PictureBox[ConstantTable.ValueLookup(33636)];
		boxes[ConstantTable.ValueLookup(33640)] = peakBoxOne;
		boxes[ConstantTable.ValueLookup(33644)] = peakBoxThree;
		boxes[ConstantTable.ValueLookup(33648)] = peakBoxTwo;
		boxes[ConstantTable.ValueLookup(33652)] = peakBoxFour;
		peakBoxes = boxes;

		var leftItems = new SeriesItem[ConstantTable.ValueLookup(33656)];
		leftItems[ConstantTable.ValueLookup(33660)] = leftBarOne;
		// leftItems holds fields named both left and right; the loop below gives the X handlers to
		// exactly what is stored here, whatever the names say.
		leftItems[ConstantTable.ValueLookup(33664)] = rightBarTwo;
		leftItems[ConstantTable.ValueLookup(33668)] = leftBarFour;
		leftItems[ConstantTable.ValueLookup(33672)] = rightBarFour;
		leftBars = leftItems;

		var rightItems = new SeriesItem[ConstantTable.ValueLookup(33676)];
		rightItems[ConstantTable.ValueLookup(33680)] = leftBarTwo;
		rightItems[ConstantTable.ValueLookup(33684)] = rightBarOne;
		rightItems[ConstantTable.ValueLookup(33688)] = leftBarThree;
		rightItems[ConstantTable.ValueLookup(33692)] = rightBarThree;
		rightBars = rightItems;

		var markers = new ImageButton[ConstantTable.ValueLookup(33696)];
		markers[ConstantTable.ValueLookup(33700)] = leftMarkerOne;
		markers[ConstantTable.ValueLookup(33704)] = leftMarkerTwo;
		markers[ConstantTable.ValueLookup(33708)] = rightMarkerOne;
		markers[ConstantTable.ValueLookup(33712)] = rightMarkerTwo;
		labels = markers;

		var leftSlots = new LabelSlot[ConstantTable.ValueLookup(33716)];
		leftSlots[ConstantTable.ValueLookup(33720)] = leftLaneTwo;
		leftSlots[ConstantTable.ValueLookup(33724)] = leftLaneThree;
		leftSlots[ConstantTable.ValueLookup(33728)] = leftLaneFour;
		leftSlots[ConstantTable.ValueLookup(33732)] = leftLaneFive;
		leftLanes = leftSlots;

		var rightSlots = new LabelSlot[ConstantTable.ValueLookup(33736)];
		rightSlots[ConstantTable.ValueLookup(33740)] = leftLaneOne;
		rightSlots[ConstantTable.ValueLookup(33744)] = rightLaneOne;
		rightSlots[ConstantTable.ValueLookup(33748)] = rightLaneTwo;
		rightSlots[ConstantTable.ValueLookup(33752)] = rightLaneThree;
		rightLanes = rightSlots;

		// The bound is leftBars.Length alone, so peakBoxes, labels, rightBars, leftLanes and
		// rightLanes must be at least as long or the indexing throws; the step also comes from the
		// table and must be positive for the loop to finish.
		for (int index = ConstantTable.ValueLookup(33756); index < leftBars.Length;
			index += ConstantTable.ValueLookup(33976)) {

			// Each picture box gets the logo for its index plus a fixed offset, so slot 0 and slot
			// 1 get consecutive logo ids; the sum is cast to uint, so a negative sum would wrap to
			// a very large id.
			RavenJournal.SetImage(peakBoxes[
				index],
				ImageFactory.GetLogo(
					(uint) (index + ConstantTable.ValueLookup(33760))));

			// Every marker button gets the same style, caption, angle and radio flag, so the
			// buttons differ only by position in the array.
			labels[index].Style =
				ImageButton.ButtonStyle.Default;

			labels[index].Caption =
				Quantity.GetUnit(
					(Quantity.ConditionKind) ConstantTable.ValueLookup(33764));

			labels[index].Angle = ConstantTable.ValueLookup(33768);

			labels[index].IsRadio = ConstantTable.ValueLookup(33772) != 0;

			leftBars[index].Images =
				DefaultColors.Default;

			leftBars[index].Caption =
				AxisKind.GetUnit(
					(AxisKind.BoundKind) ConstantTable.ValueLookup(33776));

			// Left bars report selection and value changes to separate X handlers; each
			// subscription here adds one handler per bar.
			leftBars[index].SelectionChanged +=
				new System.EventHandler(HandleXTrackBarChanged);

			leftBars[index].ValueChanged +=
				new System.EventHandler(HandleXTrackValue);

			leftBars[index].Angle = ConstantTable.ValueLookup(33780);

			leftBars[index].IsStandard = ConstantTable.ValueLookup(33784) != 0;

			var leftBar = leftBars[index];

			// The lower bound is converted and stored before axis is reassigned to the upper
			// limits; both values then form the Range given to the bar's Limits.
			var axis = CalibrationLimits.PressureLimits.Lower;

			double axisLower = InstanceHolder142.ToValue(
				axis.GetValue(
					(AxisKind.BoundKind) ConstantTable.ValueLookup(33788)));

			axis = CalibrationLimits.PressureLimits.Upper;

			leftBar.Limits = new Range<double>(axisLower,
				InstanceHolder142.ToValue(
					axis.GetValue(
						(AxisKind.BoundKind) ConstantTable.ValueLookup(33792))));

			// DisplayRange is set apart from Limits and comes from table values, not from the
			// calibration limits read just above.
			leftBars[index].DisplayRange = new Range<double>(
				ConstantTable.LabelLookup(33796),
				ConstantTable.LabelLookup(33804));

			rightBars[index].Images =
				ColorKind.Default;

			rightBars[index].Caption =
				Quantity.GetUnit(
					(Quantity.ConditionKind) ConstantTable.ValueLookup(33812));

			// Right bars mirror the left ones but report to the Y handlers.
			rightBars[index].SelectionChanged += new System.EventHandler(HandleYTrackBarChanged);
			rightBars[index].ValueChanged += new System.EventHandler(HandleYTrackValue);

			rightBars[index].Angle = ConstantTable.ValueLookup(33816);

			rightBars[index].IsStandard = ConstantTable.ValueLookup(33820) != 0;

			var rightBar = rightBars[index];

			// IconStyle.Current() is called once per bound, so lower and upper come from whatever
			// it returns at each of the two calls.
			var quantity = IconStyle.Current().Lower;

			double quantityLower = InstanceHolder142.ToValue(
				quantity.Lookup(
					(Quantity.ConditionKind) ConstantTable.ValueLookup(33824)));

			quantity = IconStyle.Current().Upper;

			rightBar.Limits = new Range<double>(quantityLower,
				InstanceHolder142.ToValue(
					quantity.Lookup(
						(Quantity.ConditionKind) ConstantTable.ValueLookup(33828))));

			rightBars[index].DisplayRange = new Range<double>(
				ConstantTable.LabelLookup(33832),
				ConstantTable.LabelLookup(33840));

			// Right lanes are numeric inputs wired to the Y numeric handlers.
			rightLanes[index].Images =
				FillKind.Default;

			rightLanes[index].Unit =
				ColorScheme.GetUnit(
					(ColorScheme.RangeKind) ConstantTable.ValueLookup(33848));

			rightLanes[index].SelectionChanged += new System.EventHandler(HandleYNumericChanged);
			rightLanes[index].ValueChanged += new System.EventHandler(HandleYNumericValue);

			rightLanes[index].Angle = ConstantTable.ValueLookup(33852);

			rightLanes[index].DummyValue = ConstantTable.LabelLookup(33856);

			var rightLane = rightLanes[index];

			var scheme = CalibrationLimits.QuantityLimits.Lower;

			// Lane bounds are looked up with a range kind plus a second table value, unlike the
			// bar bounds, which take only a kind.
			double rightLower = InstanceHolder142.ToValue(
				scheme.GetValue(
					(ColorScheme.RangeKind) ConstantTable.ValueLookup(33864),
						ConstantTable.LabelLookup(33868)));

			scheme = CalibrationLimits.QuantityLimits.Upper;

			rightLane.Limits = new Range<double>(rightLower,
				InstanceHolder142.ToValue(
					scheme.GetValue(
						(ColorScheme.RangeKind) ConstantTable.ValueLookup(33876),
							ConstantTable.LabelLookup(33880))));

			rightLanes[index].DisplayRange = new Range<double>(
				ConstantTable.LabelLookup(33888),
				ConstantTable.LabelLookup(33896));

			// EnabledState is a number from the table, not a boolean test like the flags on the
			// bars and buttons.
			rightLanes[index].EnabledState =
				ConstantTable.ValueLookup(33904);

			rightLanes[index].AltUnitText =
				BindingMode.GetUnit(
					(BindingMode.FontFamilyName) ConstantTable.ValueLookup(33908));

			// Left lanes repeat the right-lane setup but are wired to the X numeric handlers.
			leftLanes[index].Images =
				FillKind.Default;

			leftLanes[index].Unit =
				ColorScheme.GetUnit(
					(ColorScheme.RangeKind) ConstantTable.ValueLookup(33912));

			leftLanes[index].SelectionChanged += new System.EventHandler(HandleXNumericChanged);
			leftLanes[index].ValueChanged += new System.EventHandler(HandleXNumericValue);

			leftLanes[index].Angle = ConstantTable.ValueLookup(33916);

			leftLanes[index].DummyValue = ConstantTable.LabelLookup(33920);

			var leftLane = leftLanes[index];

			// scheme is reused here; the lower bound must be read before it is switched to the
			// upper limits.
			scheme = CalibrationLimits.QuantityLimits.Lower;

			double leftLower = InstanceHolder142.ToValue(
				scheme.GetValue(
					(ColorScheme.RangeKind) ConstantTable.ValueLookup(33928),
					ConstantTable.LabelLookup(33932)));

			scheme = CalibrationLimits.QuantityLimits.Upper;

			leftLane.Limits = new Range<double>(leftLower,
				InstanceHolder142.ToValue(
					scheme.GetValue(
						(ColorScheme.RangeKind) ConstantTable.ValueLookup(33940),
							ConstantTable.LabelLookup(33944))));

			leftLanes[index].DisplayRange = new Range<double>(
				ConstantTable.LabelLookup(33952),
				ConstantTable.LabelLookup(33960));

			leftLanes[index].EnabledState =
				ConstantTable.ValueLookup(33968);

			// Gallery events are subscribed only after every index is configured, so a gallery
			// event fires into filled arrays; each cast to IGalleryEvents throws
			// InvalidCastException if the gallery does not implement that interface.
			leftLanes[index].AltUnitText =
				BindingMode.GetUnit(
					(BindingMode.FontFamilyName) ConstantTable.ValueLookup(33972));

		}

		((IGalleryEvents)AppSettings2.Gallery).Cleared += new IGalleryEvents.ClearedHandler(ObserveSeries);

		((IGalleryEvents)AppSettings2.Gallery).ItemHovered += new IGalleryEvents.ItemHoveredHandler(HandleSeriesIndexChanged);

		((IGalleryEvents)AppSettings2.Gallery).ItemChanged += new IGalleryEvents.ItemChangedHandler(LoadSeries);

		((IGalleryEvents)AppSettings2.Gallery).ItemClicked += new IGalleryEvents.ItemClickedHandler(HandleSeriesNameChanged);

	}

}

}
