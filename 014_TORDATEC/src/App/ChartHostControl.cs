/*
 * Plots each track of the currently selected timeline as a chart series and offers two toggle
 * panels for grid lines and point markers. Gallery events set or reuse the timeline field and call
 * RefreshView, which redraws the base control, applies the toggle state and rebuilds every series
 * from the track points. The constructor has to run InitializeComponent before it configures the
 * chart and toggles, because those fields are created there. It also subscribes to four gallery
 * events, and Dispose removes the same four handlers.
 */
using HStatistics;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace App
{
	public sealed class ChartHostControl : BaseForm2
	{
		/// <summary>
		/// Timeline whose tracks are plotted. It stays null until an item-changed event finds a
		/// Timeline, and each refresh path does nothing while it is null.
		/// </summary>
		private Timeline timeline;

		/// <summary>
		/// Lock object that guards the timeline assignment in OnItemChanged and the whole body of
		/// Refresh.
		/// </summary>
		private object syncRoot;

		/// <summary>
		/// Applied to both chart grid axes by UpdateToggles. OnGridToggle recomputes it, and the
		/// chart only shows the change on the next UpdateToggles.
		/// </summary>
		private bool gridVisible;

		/// <summary>
		/// Marker visibility that UpdateToggles applies to each series. OnMarkersToggle recomputes
		/// it.
		/// </summary>
		private bool markersVisible;

		private IContainer components;

		private ChartControl chart;

		private ExpandablePanel markersToggle;

		private ExpandablePanel gridToggle;

		public ChartHostControl()
		{
			syncRoot = new object();
			// Must come first: the lines below dereference chart, gridToggle and markersToggle,
			// which are only created here.
			InitializeComponent();
			WillowMarker.Call(this, ConstantTable.ValueLookup(36348) != 0);
			Holder035.Call(this, OnDisplayChanged);
			System.Drawing.Font font = new System.Drawing.Font(Strings.GetString(27317), ConstantTable.FloatLookup(36352));
			InstanceHolder22.Invoke(chart, font);
			chart.AxisXTitle = InstanceHolder42.Call(Localizer.Translate(Strings.GetString(27328)), Strings.GetString(27339), Quantity.GetUnit((Quantity.ConditionKind)ConstantTable.ValueLookup(36356)));
			chart.AxisYTitle = InstanceHolder42.Call(Localizer.Translate(Strings.GetString(27350)), Strings.GetString(27339), ColorScheme.GetUnit((ColorScheme.RangeKind)ConstantTable.ValueLookup(36360)));
			chart.Title = Localizer.Translate(Strings.GetString(27369));
			chart.ShowLegend = ConstantTable.ValueLookup(36364) != 0;
			chart.AutoScaleX = ConstantTable.ValueLookup(36368) != 0;
			chart.AutoScaleY = ConstantTable.ValueLookup(36372) != 0;
			chart.XInterval = ConstantTable.LabelLookup(36376);
			chart.XMinimum = ConstantTable.LabelLookup(36384);
			chart.XMaximum = ConstantTable.LabelLookup(36392);
			chart.YMinimum = ConstantTable.LabelLookup(36400);
			chart.CursorEnabled = ConstantTable.ValueLookup(36408) != 0;
			gridToggle.Images = GridToggleImages.Images;
			gridToggle.Active = ConstantTable.ValueLookup(36412) != 0;
			markersToggle.Images = MarkersToggleImages.Images;
			markersToggle.Active = ConstantTable.ValueLookup(36416) != 0;
			((IGalleryEvents)AppSettings2.GalleryEvents).ItemChanged += new IGalleryEvents.ItemChangedHandler(OnItemChanged);
			((IGalleryEvents)AppSettings2.GalleryEvents).Cleared += new IGalleryEvents.ClearedHandler(OnCleared);
			((IGalleryEvents)AppSettings2.GalleryEvents).ItemHovered += new IGalleryEvents.ItemHoveredHandler(OnItemHovered);
			((IGalleryEvents)AppSettings2.GalleryEvents).ItemClicked += new IGalleryEvents.ItemClickedHandler(OnItemClicked);
			// Adds one series per entry of AppSettings2.SeriesNames in the looped range.
			// UpdateSeries later addresses these series by index.
			for (int i = ConstantTable.ValueLookup(36420); i < ConstantTable.ValueLookup(36436); i += ConstantTable.ValueLookup(36432))
			{
				chart.AddSeries(AppSettings2.SeriesNames[i], (MarkerStyle)ConstantTable.ValueLookup(36424), ConstantTable.ValueLookup(36428) != 0);
			}
		}

		private void OnDisplayChanged(object sender, EventArgs e)
		{
			// Rebuilds the series only when a timeline is loaded and the check on this control
			// passes.
			if (timeline != null && SingletonHolder048.Call(this))
			{
				UpdateSeries();
			}
		}

		private void OnItemChanged(object sender, int index)
		{
			// The lock helper sets lockTaken, and the finally block releases the lock only if it
			// was taken. Only the timeline assignment is guarded here; the redraw below runs after
			// the lock is released.
			object lockObject = syncRoot;
			bool lockTaken = ConstantTable.ValueLookup(35984) != 0;
			try
			{
				DeltaHolder.Call(lockObject, ref lockTaken);
				// The as cast yields null when the item is not a Timeline. That replaces any
				// earlier timeline with null, and the redraw is then skipped.
				timeline = ((ChartHost)AppSettings2.ChartItems).GetItem(index) as Timeline;
			}
			finally
			{
				if (lockTaken)
				{
					ServiceHolder038.Call(lockObject);
				}
			}
			if (timeline != null)
			{
				// When the check on chart is true, RefreshView is handed to a call through the
				// RefreshAction delegate; otherwise it runs directly.
				if (Holder054.Invoke(chart))
				{
					RefreshAction action = RefreshView;
					ServiceHolder067.Call(this, action);
				}
				else
				{
					RefreshView();
				}
			}
		}

		/// <summary>
		/// Clearing the gallery leaves the timeline and the plotted series unchanged.
		/// </summary>
		private void OnCleared(object sender)
		{
		}

		/// <summary>
		/// The index is not used; hovering only redraws the current timeline.
		/// </summary>
		private void OnItemHovered(object sender, int index)
		{
			if (timeline != null)
			{
				if (Holder054.Invoke(chart))
				{
					RefreshAction action = RefreshView;
					ServiceHolder067.Call(this, action);
				}
				else
				{
					RefreshView();
				}
			}
		}

		private void OnItemClicked(object sender, string text)
		{
			// The clicked text is ignored. The click reuses the hover path, passing the gallery's
			// SelectedIndex.
			OnItemHovered(InstanceHolder105.Call(), ((IGalleryEvents)AppSettings2.GalleryEvents).SelectedIndex);
		}

		/// <summary>
		/// Unlike OnItemChanged, this override holds the lock for the whole redraw.
		/// </summary>
		public override void Refresh()
		{
			object lockObject = syncRoot;
			bool lockTaken = ConstantTable.ValueLookup(35992) != 0;
			try
			{
				DeltaHolder.Call(lockObject, ref lockTaken);
				if (timeline != null)
				{
					RefreshView();
				}
			}
			finally
			{
				if (lockTaken)
				{
					ServiceHolder038.Call(lockObject);
				}
			}
		}

		private void RefreshView()
		{
			if (timeline != null)
			{
				// Calls base.Refresh rather than this class's Refresh override, so the lock is not
				// re-entered.
				base.Refresh();
				UpdateToggles();
				UpdateSeries();
			}
		}

		private void UpdateSeries()
		{
			// One x array and one y array per track, indexed the same way as TrackSet.
			double[][] xValues = new double[timeline.TrackSet.Length][];
			double[][] yValues = new double[timeline.TrackSet.Length][];
			double[] referenceX = new double[ConstantTable.ValueLookup(35996)];
			// The reference point's x value is the timeline duration minus a fixed offset.
			referenceX[ConstantTable.ValueLookup(36000)] = timeline.Duration.GetValue((Quantity.ConditionKind)ConstantTable.ValueLookup(36004), ConstantTable.ValueLookup(36008)) - ConstantTable.LabelLookup(36012);
			double[] referenceY = new double[ConstantTable.ValueLookup(36020)];
			referenceY[ConstantTable.ValueLookup(36024)] = ConstantTable.LabelLookup(36028);
			int i = ConstantTable.ValueLookup(36040);
			while (i < timeline.TrackSet.Length)
			{
				int count = ConstantTable.ValueLookup(36044);
				// A track whose channel is disabled keeps the default count, so its series gets
				// arrays of that length.
				if (ContentPage.ChannelEnabled[i])
				{
					count = InstanceHolder93.Invoke(timeline.TrackSet[i]);
					// When an enabled track has more points than the threshold, the reference
					// arrays are replaced by new zero-filled arrays, and the values set above no
					// longer apply.
					if (InstanceHolder93.Invoke(timeline.TrackSet[i]) > ConstantTable.ValueLookup(36048))
					{
						referenceX = new double[ConstantTable.ValueLookup(36052)];
						referenceY = new double[ConstantTable.ValueLookup(36056)];
					}
				}
				xValues[i] = new double[count];
				yValues[i] = new double[count];
				int j = ConstantTable.ValueLookup(36060);
				// Stops at whichever is shorter, the array or the track's point count, so no point
				// index past the track is read.
				while (j < xValues[i].Length && j < InstanceHolder93.Invoke(timeline.TrackSet[i]))
				{
					xValues[i][j] = NovaRelay.Invoke(timeline.TrackSet[i], j).anchor.GetValue((Quantity.ConditionKind)ConstantTable.ValueLookup(36064), ConstantTable.ValueLookup(36068));
					yValues[i][j] = NovaRelay.Invoke(timeline.TrackSet[i], j).span.Convert((ColorScheme.RangeKind)ConstantTable.ValueLookup(36072), ConstantTable.LabelLookup(36076), ConstantTable.ValueLookup(36084));
					j += ConstantTable.ValueLookup(36088);
				}
				// Track i is written to series i plus an offset. The reference arrays go to a
				// fixed series index after the loop.
				chart.SetSeriesData(i + ConstantTable.ValueLookup(36092), xValues[i], yValues[i]);
				i += ConstantTable.ValueLookup(36096);
			}
			chart.SetSeriesData(ConstantTable.ValueLookup(36100), referenceX, referenceY);
		}

		private void UpdateToggles()
		{
			// For an inactive timeline only the toggles' Active flags change, and the stored
			// visibility is kept. For an active timeline both the flags and the fields are reset.
			if (!timeline.IsActive)
			{
				markersToggle.Active = ConstantTable.ValueLookup(36104) != 0;
				gridToggle.Active = ConstantTable.ValueLookup(36108) != 0;
			}
			else
			{
				bool active = ConstantTable.ValueLookup(36112) != 0;
				markersToggle.Active = active;
				markersVisible = active;
				active = ConstantTable.ValueLookup(36116) != 0;
				gridToggle.Active = active;
				gridVisible = active;
			}
			gridToggle.Selected = gridVisible;
			markersToggle.Selected = markersVisible;
			chart.GridXVisible = gridVisible;
			chart.GridYVisible = gridVisible;
			for (int i = ConstantTable.ValueLookup(36120); i < ConstantTable.ValueLookup(36136); i += ConstantTable.ValueLookup(36132))
			{
				chart.SetSeriesMarkers(i + ConstantTable.ValueLookup(36124), markersVisible, ConstantTable.ValueLookup(36128) != 0);
			}
		}

		private void OnGridToggle(object sender, EventArgs e)
		{
			// Also raised by a double-click on the chart, which InitializeComponent wires up.
			gridVisible = (gridVisible ? 1 : 0) == ConstantTable.ValueLookup(36140);
		}

		private void OnMarkersToggle(object sender, EventArgs e)
		{
			markersVisible = (markersVisible ? 1 : 0) == ConstantTable.ValueLookup(36144);
		}

		protected override void Dispose(bool disposing)
		{
			// Unsubscribing matters because the shared gallery event source would otherwise keep
			// referencing this disposed control.
			if (disposing)
			{
				((IGalleryEvents)AppSettings2.GalleryEvents).ItemChanged -= new IGalleryEvents.ItemChangedHandler(OnItemChanged);
				((IGalleryEvents)AppSettings2.GalleryEvents).Cleared -= new IGalleryEvents.ClearedHandler(OnCleared);
				((IGalleryEvents)AppSettings2.GalleryEvents).ItemHovered -= new IGalleryEvents.ItemHoveredHandler(OnItemHovered);
				((IGalleryEvents)AppSettings2.GalleryEvents).ItemClicked -= new IGalleryEvents.ItemClickedHandler(OnItemClicked);
				if (components != null)
				{
					InstanceHolder106.Invoke(components);
				}
			}
			SingletonHolder128.Call(this, disposing);
		}

		private void InitializeComponent()
		{
			chart = new ChartControl();
			markersToggle = new ExpandablePanel();
			gridToggle = new ExpandablePanel();
			SingletonHolder1202.Call(this);
			InstanceHolder114.Invoke(chart, KestrelJournal.Call());
			chart.Title = Strings.GetString(15046);
			chart.CursorEnabled = ConstantTable.ValueLookup(36148) != 0;
			QuartzCompass.Invoke(chart, new System.Drawing.Point(ConstantTable.ValueLookup(36152), ConstantTable.ValueLookup(36156)));
			EmberEmitter.Invoke(chart, Strings.GetString(27245));
			chart.XMinimum = ConstantTable.LabelLookup(36160);
			chart.XMaximum = ConstantTable.LabelLookup(36168);
			chart.YMinimum = ConstantTable.LabelLookup(36176);
			chart.ShowLegend = ConstantTable.ValueLookup(36184) != 0;
			chart.AutoScaleX = ConstantTable.ValueLookup(36188) != 0;
			chart.AutoScaleY = ConstantTable.ValueLookup(36192) != 0;
			UmberRelay.Invoke(chart, new System.Drawing.Size(ConstantTable.ValueLookup(36196), ConstantTable.ValueLookup(36200)));
			InstanceHolder60.Invoke(chart, ConstantTable.ValueLookup(36204));
			chart.Title = "";
			chart.ShowTitle = ConstantTable.ValueLookup(36208) != 0;
			chart.SeriesNames = (string[])null;
			chart.YMaximum = ConstantTable.LabelLookup(36212);
			chart.AxisXTitle = "";
			chart.XInterval = ConstantTable.LabelLookup(36220);
			chart.AxisYTitle = "";
			chart.GridXVisible = ConstantTable.ValueLookup(36228) != 0;
			chart.GridYVisible = ConstantTable.ValueLookup(36232) != 0;
			chart.DoubleClick += OnGridToggle;
			QuartzRelay.Invoke(markersToggle, (ImageLayout)ConstantTable.ValueLookup(36236));
			InstanceHolder117.Invoke(markersToggle, ConstantTable.ValueLookup(36240) != 0);
			markersToggle.Active = ConstantTable.ValueLookup(36244) != 0;
			markersToggle.ImageLayoutMode = (ImageLayout)ConstantTable.ValueLookup(36248);
			markersToggle.Images = (System.Drawing.Image[])null;
			QuartzCompass.Invoke(markersToggle, new System.Drawing.Point(ConstantTable.ValueLookup(36252), ConstantTable.ValueLookup(36256)));
			Marker25.Invoke(markersToggle, new Padding(ConstantTable.ValueLookup(36260)));
			EmberEmitter.Invoke(markersToggle, Strings.GetString(27268));
			markersToggle.Selected = ConstantTable.ValueLookup(36264) != 0;
			UmberRelay.Invoke(markersToggle, new System.Drawing.Size(ConstantTable.ValueLookup(36268), ConstantTable.ValueLookup(36272)));
			InstanceHolder60.Invoke(markersToggle, ConstantTable.ValueLookup(36276));
			KestrelMarker.Invoke(markersToggle, OnMarkersToggle);
			QuartzRelay.Invoke(gridToggle, (ImageLayout)ConstantTable.ValueLookup(36280));
			InstanceHolder117.Invoke(gridToggle, ConstantTable.ValueLookup(36284) != 0);
			gridToggle.Active = ConstantTable.ValueLookup(36288) != 0;
			gridToggle.ImageLayoutMode = (ImageLayout)ConstantTable.ValueLookup(36292);
			gridToggle.Images = (System.Drawing.Image[])null;
			QuartzCompass.Invoke(gridToggle, new System.Drawing.Point(ConstantTable.ValueLookup(36296), ConstantTable.ValueLookup(36300)));
			Marker25.Invoke(gridToggle, new Padding(ConstantTable.ValueLookup(36304)));
			EmberEmitter.Invoke(gridToggle, Strings.GetString(27281));
			gridToggle.Selected = ConstantTable.ValueLookup(36308) != 0;
			UmberRelay.Invoke(gridToggle, new System.Drawing.Size(ConstantTable.ValueLookup(36312), ConstantTable.ValueLookup(36316)));
			InstanceHolder60.Invoke(gridToggle, ConstantTable.ValueLookup(36320));
			KestrelMarker.Invoke(gridToggle, OnGridToggle);
			SingletonHolder065.Call(this, (System.Windows.Forms.AutoScaleMode)ConstantTable.ValueLookup(36324));
			InstanceHolder114.Invoke(this, SingletonHolder1282.Call());
			QuartzRelay.Invoke(this, (ImageLayout)ConstantTable.ValueLookup(36328));
			InstanceHolder123.Invoke(NobleMarker.Call(this), markersToggle);
			InstanceHolder123.Invoke(NobleMarker.Call(this), gridToggle);
			InstanceHolder123.Invoke(NobleMarker.Call(this), chart);
			Marker02.Invoke(this, ConstantTable.ValueLookup(36332) != 0);
			EmberEmitter.Call(this, Strings.GetString(27290));
			UmberRelay.Call(this, new System.Drawing.Size(ConstantTable.ValueLookup(36336), ConstantTable.ValueLookup(36340)));
			SingletonHolder1192.Call(this, ConstantTable.ValueLookup(36344) != 0);
		}

		/// <summary>
		/// Lets RefreshView be passed as an argument in OnItemChanged and OnItemHovered.
		/// </summary>
		private delegate void RefreshAction();
	}
}
