/*
 * Sets up a form whose primary and secondary series items and label slots each get a unit, decimal
 * setting, limits, display range and change handlers in the constructor. The form also subscribes
 * to gallery events. A page change looks up the page for the given index, stores it as the
 * selection, and then rebinds and refreshes the view. A hover only refreshes the view, and only
 * when a selection exists. Both paths check whether they must go through ServiceHolder067.Invoke
 * before touching the view, and selectedItem is the state they share.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;


namespace App {


    public sealed partial class CallbackHost : BaseForm2 {


/// <summary>
/// Page taken from the last page-change event. It is null when the looked-up page is not a
/// PageCache4, and then neither handler updates the view.
/// </summary>
PageCache4 selectedItem;

		/// <summary>
		/// Lock object for writing selectedItem. It is created before any gallery event is
		/// subscribed, so it exists before any handler attached here can run.
		/// </summary>
		object syncRoot;

		private static double AxisMinimum;
		private static double AxisMaximum;
		/// <summary>
		/// Index-addressed copies of the named series and label fields, so that one loop can
		/// configure each position alike. The loop reads all four arrays with an index bounded only
		/// by primarySeries.Length, so the other three arrays must be at least that long.
		/// </summary>
		private SeriesItem[] primarySeries;
		private SeriesItem[] secondarySeries;
		private LabelSlot[] primaryMarkers;
		private LabelSlot[] secondaryMarkers;
		private IContainer components;
		private LabelSlot primaryMarkerFirst;
		private LabelSlot secondaryMarkerFirst;
		private SeriesItem primaryLineFirst;
		private SeriesItem secondaryLineFirst;
		private SeriesItem secondaryLineSecond;
		private SeriesItem primaryLineSecond;
		private LabelSlot secondaryMarkerSecond;
		private LabelSlot primaryMarkerSecond;
		private SeriesItem secondaryLineThird;
		private SeriesItem primaryLineThird;
		private LabelSlot secondaryMarkerThird;
		private LabelSlot primaryMarkerThird;
		private SeriesItem secondaryLineFourth;
		private SeriesItem primaryLineFourth;
		private LabelSlot secondaryMarkerFourth;
		private LabelSlot primaryMarkerFourth;
		private SeriesItem currentItem;

        public CallbackHost()
        {

            syncRoot = new object();

        InitializeComponent();

			WillowMarker.Apply(this, ConstantTable.ValueLookup(49256) != 0);
			// Page changes set the selection and rebind, hovers only refresh, clicks go to
			// RecordSetting and clears go to OnSelectionReset.
			Holder035.Attach(this, new System.EventHandler(HandleModelChanged));
			((IGalleryEvents)AppSettings2.GalleryEvents).Cleared += new IGalleryEvents.ClearedHandler(OnSelectionReset);
			((IGalleryEvents)AppSettings2.GalleryEvents).ItemHovered += new IGalleryEvents.ItemHoveredHandler(OnSeriesItemChanged);
			((IGalleryEvents)AppSettings2.GalleryEvents).PageChanged += new IGalleryEvents.ItemChangedHandler(OnSeriesItemSelected);
			((IGalleryEvents)AppSettings2.GalleryEvents).ItemClicked += new IGalleryEvents.ItemClickedHandler(RecordSetting);
		// The array slots take the field values as they are at this point, which is after
		// InitializeComponent.
		primarySeries = new SeriesItem[ConstantTable.ValueLookup(49260)];
		primarySeries[ConstantTable.ValueLookup(49264)] = primaryLineFirst;
		primarySeries[ConstantTable.ValueLookup(49268)] = primaryLineSecond;
		primarySeries[ConstantTable.ValueLookup(49272)] = primaryLineThird;
		primarySeries[ConstantTable.ValueLookup(49276)] = primaryLineFourth;
		secondarySeries = new SeriesItem[ConstantTable.ValueLookup(49280)];
		secondarySeries[ConstantTable.ValueLookup(49284)] = secondaryLineFirst;
		secondarySeries[ConstantTable.ValueLookup(49288)] = secondaryLineSecond;
		secondarySeries[ConstantTable.ValueLookup(49292)] = secondaryLineThird;
		secondarySeries[ConstantTable.ValueLookup(49296)] = secondaryLineFourth;
		primaryMarkers = new LabelSlot[ConstantTable.ValueLookup(49300)];
		primaryMarkers[ConstantTable.ValueLookup(49304)] = primaryMarkerFirst;
		primaryMarkers[ConstantTable.ValueLookup(49308)] = primaryMarkerSecond;
		primaryMarkers[ConstantTable.ValueLookup(49312)] = primaryMarkerThird;
		primaryMarkers[ConstantTable.ValueLookup(49316)] = primaryMarkerFourth;
		secondaryMarkers = new LabelSlot[ConstantTable.ValueLookup(49320)];
		secondaryMarkers[ConstantTable.ValueLookup(49324)] = secondaryMarkerFirst;
		secondaryMarkers[ConstantTable.ValueLookup(49328)] = secondaryMarkerSecond;
		secondaryMarkers[ConstantTable.ValueLookup(49332)] = secondaryMarkerThird;
		secondaryMarkers[ConstantTable.ValueLookup(49336)] = secondaryMarkerFourth;
		currentItem.Images = DefaultColors.Default;
		currentItem.Unit = AxisKind.GetUnit((AxisKind.BoundKind)ConstantTable.ValueLookup(49340));
		currentItem.Decimals = ConstantTable.ValueLookup(49344);
		currentItem.AutoScale = ConstantTable.ValueLookup(49348) != 0;
		currentItem.Limits = new Range<double>(InstanceHolder142.ToDouble(CalibrationLimits.PressureLimits.Lower.GetValue((AxisKind.BoundKind)ConstantTable.ValueLookup(49352))), InstanceHolder142.ToDouble(CalibrationLimits.PressureLimits.Upper.GetValue((AxisKind.BoundKind)ConstantTable.ValueLookup(49356))));
            currentItem.DisplayRange = new Range<double>(ConstantTable.LabelLookup(49360), ConstantTable.LabelLookup(49368));
		currentItem.RangeChanged += new System.EventHandler(HandleSeriesRangeChanged);
		currentItem.ValuesChanged += new System.EventHandler(HandleLegendChanged);
		// Each pass configures the primary series, secondary series and both label slots at one
		// index. The start and step both come from the constant table, so any position the step
		// jumps over keeps its default settings.
		for (int index = ConstantTable.ValueLookup(49376); index < primarySeries.Length; index += ConstantTable.ValueLookup(49580))
		{
			SeriesItem primary = primarySeries[index];
			primary.Images = ColorKind.Default;
			primary.Unit = Quantity.GetUnit((Quantity.ConditionKind)ConstantTable.ValueLookup(49380));
			primary.Decimals = ConstantTable.ValueLookup(49384);
			primary.AutoScale = ConstantTable.ValueLookup(49388) != 0;
			primary.Limits = new Range<double>(InstanceHolder142.ToDouble(IconStyle.Instance().Lower.GetValue((Quantity.ConditionKind)ConstantTable.ValueLookup(49392))), InstanceHolder142.ToDouble(IconStyle.Instance().Upper.GetValue((Quantity.ConditionKind)ConstantTable.ValueLookup(49396))));
			primary.DisplayRange = new Range<double>(ConstantTable.LabelLookup(49400), ConstantTable.LabelLookup(49408));
			// All primary series share these two handlers, and the secondary series and label
			// slots each have their own pair.
			primary.RangeChanged += new System.EventHandler(HandleFirstRangeChanged);
			primary.ValuesChanged += new System.EventHandler(HandleFirstValuesChanged);

			SeriesItem secondary = secondarySeries[index];
			secondary.Images = ColorKind.Default;
			secondary.Unit = Quantity.GetUnit((Quantity.ConditionKind)ConstantTable.ValueLookup(49416));
			secondary.Decimals = ConstantTable.ValueLookup(49420);
			secondary.AutoScale = ConstantTable.ValueLookup(49424) != 0;
			secondary.Limits = new Range<double>(InstanceHolder142.ToDouble(IconStyle.Instance().Lower.GetValue((Quantity.ConditionKind)ConstantTable.ValueLookup(49428))), InstanceHolder142.ToDouble(IconStyle.Instance().Upper.GetValue((Quantity.ConditionKind)ConstantTable.ValueLookup(49432))));
			secondary.DisplayRange = new Range<double>(ConstantTable.LabelLookup(49436), ConstantTable.LabelLookup(49444));
			secondary.RangeChanged += new System.EventHandler(HandleSecondaryRangeChanged);
			secondary.ValuesChanged += new System.EventHandler(HandleSecondaryValuesChanged);

			LabelSlot marker = primaryMarkers[index];
			marker.Images = FillKind.Default;
			marker.Unit = ColorScheme.GetUnit((ColorScheme.RangeKind)ConstantTable.ValueLookup(49452));
			marker.DecimalPlaces = ConstantTable.ValueLookup(49456);
			marker.DecimalPlaces = ConstantTable.ValueLookup(49460);
			marker.AltUnitText = BindingMode.GetUnit((BindingMode.FontFamilyName)ConstantTable.ValueLookup(49464));
			marker.Scale = ConstantTable.LabelLookup(49468);
			marker.Limits = new Range<double>(InstanceHolder142.ToDouble(CalibrationLimits.QuantityLimits.Lower.GetValue((ColorScheme.RangeKind)ConstantTable.ValueLookup(49476), ConstantTable.LabelLookup(49480))), InstanceHolder142.ToDouble(CalibrationLimits.QuantityLimits.Upper.GetValue((ColorScheme.RangeKind)ConstantTable.ValueLookup(49488), ConstantTable.LabelLookup(49492))));
			marker.DisplayRange = new Range<double>(ConstantTable.LabelLookup(49500), ConstantTable.LabelLookup(49508));
			marker.RangeChanged += new System.EventHandler(HandleItemRangeChanged);
			marker.ValuesChanged += new System.EventHandler(HandleItemValuesChanged);

			LabelSlot extra = secondaryMarkers[index];
			extra.Images = ExitIcons.Default;
			extra.Unit = DataPoint.GetUnit((DataPoint.StringFormat)ConstantTable.ValueLookup(49516));
			extra.DecimalPlaces = ConstantTable.ValueLookup(49520);
			extra.DecimalPlaces = ConstantTable.ValueLookup(49524);
			extra.AltUnitText = BindingMode.GetUnit((BindingMode.FontFamilyName)ConstantTable.ValueLookup(49528));
			extra.Scale = ConstantTable.LabelLookup(49532);
			// Secondary label slots draw their limits from CalibrationLimits.BKLeakFlowLimits,
			// built the same way as the primary slots' limits above.
			extra.Limits = new Range<double>(InstanceHolder142.ToDouble(CalibrationLimits.BKLeakFlowLimits.Lower.GetValue((DataPoint.StringFormat)ConstantTable.ValueLookup(49540), ConstantTable.LabelLookup(49544))), InstanceHolder142.ToDouble(CalibrationLimits.BKLeakFlowLimits.Upper.GetValue((DataPoint.StringFormat)ConstantTable.ValueLookup(49552), ConstantTable.LabelLookup(49556))));
			extra.DisplayRange = new Range<double>(ConstantTable.LabelLookup(49564), ConstantTable.LabelLookup(49572));
			extra.RangeChanged += new System.EventHandler(HandleExtraRangeChanged);
			extra.ValuesChanged += new System.EventHandler(HandleExtraValuesChanged);
		}
        }



/// <summary>
/// Handles a page change by resolving the index through the chart host's GetPage. It stores the
/// result, then rebinds the chart before refreshing, so the refresh sees the new bindings.
/// </summary>
private void OnSeriesItemSelected(object sender, int index)
{
lock (syncRoot)
{
	// The as-cast leaves selectedItem null when the page at this index is not a PageCache4. In
	// that case nothing below is rebound or refreshed.
	selectedItem = ((ChartHost)AppSettings2.Pages).GetPage(index) as PageCache4;
	}
if (selectedItem != null)
{
	// primaryLineFirst is the control whose thread is checked. When Invoke is needed, both calls
	// go through ServiceHolder067.Invoke in the same order as the direct path, and the early
	// return keeps them from also running directly.
	if (Holder054.InvokeRequired(primaryLineFirst))
	{
		ServiceHolder067.Invoke(this, new ReadyHandler(UpdateChartBindings));
		object obj = ServiceHolder067.Invoke(this, new DoneHandler(RefreshView));
		return;
	}
	UpdateChartBindings();
	RefreshView();
}
}


		

		/// <summary>
		/// Only reads selectedItem and leaves it unchanged, so a clear event keeps the current
		/// selection and later hovers still refresh the view.
		/// </summary>
		private void OnSelectionReset(object sender)
		{
			_ = selectedItem;
		}

		/// <summary>
		/// Handles a hover by refreshing the view for the stored selection without rebinding, since
		/// the index argument is not used. It does nothing until a page change has stored a
		/// PageCache4.
		/// </summary>
		void OnSeriesItemChanged(object sender, int index)
		{

			if (selectedItem != null)
			{
				// Uses the same thread check as the page-change handler, but only RefreshView is
				// passed through ServiceHolder067.Invoke.
				if (Holder054.InvokeRequired(primaryLineFirst))
				{
					ServiceHolder067.Invoke(this, new DoneHandler(RefreshView));
					return;
				}
				RefreshView();
			}
		}
	}
}
