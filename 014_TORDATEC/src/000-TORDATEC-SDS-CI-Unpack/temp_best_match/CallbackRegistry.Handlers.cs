/*
 * Keeps one current SessionModel in `series` and keeps four control groups in step with it:
 * leftBars, rightBars, leftLanes and rightLanes. Gallery events load a series by index or refresh
 * the view. Change handlers on the controls write ranges and options back into the series and set
 * AppSettings2.IsModified. UpdateControls moves series values into the controls, and RefreshView
 * applies table state to them under syncLock. Each handler that writes to `series` expects one to
 * be loaded already. Dispose detaches the four gallery handlers.
 */
namespace App {
	using System;
	using System.Windows.Forms;

	public sealed partial class CallbackRegistry : BaseForm2 {
		/// <summary>
		/// The item is fetched and stored under syncLock. If it is not a SessionModel, the `as`
		/// cast leaves series null and nothing further runs. Controls get their values before the
		/// view is refreshed.
		/// </summary>
		void LoadSeries(object sender, int index) {
			lock (syncLock) {
				series = ((ChartHost)AppSettings2.Source).GetItem(index) as SessionModel;
			}
			if (series != null) {
				// Both branches run UpdateControls and then RefreshView. The first passes each one
				// as a delegate to ServiceHolder067.Invoke with this form, and the second calls
				// them directly.
				if (Holder054.Execute(leftBarOne)) {
					var applyUpdate = new ApplyDelegate(UpdateControls);
					ServiceHolder067.Invoke(this, applyUpdate);
					var refresh = new NoArgHandler(this.RefreshView);
					ServiceHolder067.Invoke(this, refresh);
				} else {
					UpdateControls();
					RefreshView();
				}
			}
		}

		/// <summary>
		/// Empty handler for the gallery's Cleared event; Dispose detaches it.
		/// </summary>
		void ObserveSeries(object sender) {
		}

		/// <summary>
		/// Handles ItemHovered. It refreshes and then rebinds data sources, and leaves `series`
		/// unchanged.
		/// </summary>
		void HandleSeriesIndexChanged(object sender, int index) {
			if (series != null) {
				if (Holder054.Execute(leftBarOne)) {
					var refresh = new NoArgHandler(this.RefreshView);
					ServiceHolder067.Invoke(this, refresh);
					var bind = new NoArgNotifier(BindDataSources);
					ServiceHolder067.Invoke(this, bind);
				} else {
					RefreshView();
					BindDataSources();
				}
			}
		}

		/// <summary>
		/// Handles ItemClicked. The name argument is unused, and only a refresh follows.
		/// </summary>
		void HandleSeriesNameChanged(object sender, string name) {
			if (series != null) {
				if (Holder054.Execute(leftBarOne)) {
					var refresh = new NoArgHandler(this.RefreshView);
					ServiceHolder067.Invoke(this, refresh);
				} else {
					RefreshView();
				}
			}
		}

		/// <summary>
		/// Which table flag goes to SingletonHolder63.Invoke depends on whether a series is loaded.
		/// </summary>
		void HandleEnabledChanged(object sender, EventArgs e) {
			if (series != null) {
				SingletonHolder63.Invoke(this, ConstantTable.ValueLookup(31236) != 0);
			} else {
				SingletonHolder63.Invoke(this, ConstantTable.ValueLookup(31240) != 0);
			}
		}

		/// <summary>
		/// Runs only once MainForm10.Initialized is set. It replays the four value handlers with
		/// objects from InstanceHolder105 and InstanceHolder54, and each handler does nothing
		/// unless its sender is a SeriesItem or a LabelSlot.
		/// </summary>
		void BindDataSources() {
			if (MainForm10.Initialized) {
				HandleXTrackValue(InstanceHolder105.Invoke(), InstanceHolder54.Invoke());
				HandleYTrackValue(InstanceHolder105.Invoke(), InstanceHolder54.Invoke());
				HandleXNumericValue(InstanceHolder105.Invoke(), InstanceHolder54.Invoke());
				HandleYNumericValue(InstanceHolder105.Invoke(), InstanceHolder54.Invoke());
			}
		}

		void HandleXTrackBarChanged(object sender, EventArgs e) {
			var item = sender as SeriesItem;
			if (item != null) {
				// ComputeRanges takes a min/max pair for the changed bar within leftBars. Both
				// ends become AxisKind bounds with table-supplied kinds and replace TagSet as a
				// whole.
				var range = ElementStyling.ComputeRanges(item, leftBars);
				series.TagSet = new Range<AxisKind>(
					new AxisKind(range.Min, (AxisKind.BoundKind)ConstantTable.ValueLookup(31244)),
					new AxisKind(range.Max, (AxisKind.BoundKind)ConstantTable.ValueLookup(31248)));
				AppSettings2.IsModified = ConstantTable.ValueLookup(31252) != 0;
			}
		}

		void HandleXTrackValue(object sender, EventArgs e) {
			var item = sender as SeriesItem;
			if (item != null) {
				// The option is stored apart from the range and is measured across the whole
				// leftBars group.
				series.TagSetOption = ElementStyling.MeasureElements<SeriesItem>(item, leftBars);
				AppSettings2.IsModified = ConstantTable.ValueLookup(31256) != 0;
			}
		}

		/// <summary>
		/// Mirrors the X track handler, but rightBars feeds OriginSet with Quantity bounds.
		/// </summary>
		void HandleYTrackBarChanged(object sender, EventArgs e) {
			var item = sender as SeriesItem;
			if (item != null) {
				var range = ElementStyling.ComputeRanges(item, rightBars);
				series.OriginSet = new Range<Quantity>(
					new Quantity(range.Min, (Quantity.ConditionKind)ConstantTable.ValueLookup(31260)),
					new Quantity(range.Max, (Quantity.ConditionKind)ConstantTable.ValueLookup(31264)));
				AppSettings2.IsModified = ConstantTable.ValueLookup(31268) != 0;
			}
		}

		void HandleYTrackValue(object sender, EventArgs e) {
			var item = sender as SeriesItem;
			if (item != null) {
				series.OriginSetOption = ElementStyling.MeasureElements<SeriesItem>(item, rightBars);
				AppSettings2.IsModified = ConstantTable.ValueLookup(31272) != 0;
			}
		}

		/// <summary>
		/// Numeric lanes build ColorScheme bounds, each carrying a table label as well as a kind.
		/// leftLanes feeds FrameSet.
		/// </summary>
		void HandleXNumericChanged(object sender, EventArgs e) {
			var slot = sender as LabelSlot;
			if (slot != null) {
				var range = ElementStyling.ComputeRanges(slot, leftLanes);
				series.FrameSet = new Range<ColorScheme>(
					new ColorScheme(range.Min, ConstantTable.LabelLookup(31276), (ColorScheme.RangeKind)ConstantTable.ValueLookup(31284)),
					new ColorScheme(range.Max, ConstantTable.LabelLookup(31288), (ColorScheme.RangeKind)ConstantTable.ValueLookup(31296)));
				AppSettings2.IsModified = ConstantTable.ValueLookup(31300) != 0;
			}
		}

		void HandleXNumericValue(object sender, EventArgs e) {
			var slot = sender as LabelSlot;
			if (slot != null) {
				series.FrameSetOption = ElementStyling.MeasureElements<LabelSlot>(slot, leftLanes);
				AppSettings2.IsModified = ConstantTable.ValueLookup(31304) != 0;
			}
		}

		/// <summary>
		/// Same as the X numeric handler, but rightLanes feeds Sprites.
		/// </summary>
		void HandleYNumericChanged(object sender, EventArgs e) {
			var slot = sender as LabelSlot;
			if (slot != null) {
				var range = ElementStyling.ComputeRanges(slot, rightLanes);
				series.Sprites = new Range<ColorScheme>(
					new ColorScheme(range.Min, ConstantTable.LabelLookup(31308), (ColorScheme.RangeKind)ConstantTable.ValueLookup(31316)),
					new ColorScheme(range.Max, ConstantTable.LabelLookup(31320), (ColorScheme.RangeKind)ConstantTable.ValueLookup(31328)));
				AppSettings2.IsModified = ConstantTable.ValueLookup(31332) != 0;
			}
		}

		void HandleYNumericValue(object sender, EventArgs e) {
			var slot = sender as LabelSlot;
			if (slot != null) {
				series.SpritesOption = ElementStyling.MeasureElements<LabelSlot>(slot, rightLanes);
				AppSettings2.IsModified = ConstantTable.ValueLookup(31336) != 0;
			}
		}

		/// <summary>
		/// Holds the same syncLock that LoadSeries uses to replace `series`, so binding and
		/// replacing the series cannot interleave.
		/// </summary>
		public override void RefreshView() {
			lock (syncLock) {
				if (series != null) {
					BindControls();
				}
			}
		}

		/// <summary>
		/// Does the reverse of the change handlers. Each range's Min and Max are turned back into
		/// low/high values and passed, with the stored option, to AssignRanges for the matching
		/// group. Callers check that `series` is non-null first.
		/// </summary>
		void UpdateControls() {
			var xTrackMin = series.TagSet.Min;
			var xTrackLow = xTrackMin.GetValue((AxisKind.BoundKind)ConstantTable.ValueLookup(31344));
			ElementStyling.AssignRanges(
				xTrackLow, series.TagSet.Max.GetValue((AxisKind.BoundKind)ConstantTable.ValueLookup(31348)),
				series.TagSetOption, leftBars);
			var yTrackMin = series.OriginSet.Min;
			var yTrackLow = yTrackMin.ToValue((Quantity.ConditionKind)ConstantTable.ValueLookup(31352), ConstantTable.ValueLookup(31356));
			ElementStyling.AssignRanges(
				yTrackLow, series.OriginSet.Max.ToValue((Quantity.ConditionKind)ConstantTable.ValueLookup(31360), ConstantTable.ValueLookup(31364)),
				series.OriginSetOption, rightBars);
			var xNumericMin = series.FrameSet.Min;
			var xNumericLow = xNumericMin.GetValue((ColorScheme.RangeKind)ConstantTable.ValueLookup(31368), ConstantTable.LabelLookup(31372));
			ElementStyling.AssignRanges(
				xNumericLow, series.FrameSet.Max.GetValue((ColorScheme.RangeKind)ConstantTable.ValueLookup(31380), ConstantTable.LabelLookup(31384)),
				series.FrameSetOption, leftLanes);
			var yNumericMin = series.Sprites.Min;
			var yNumericLow = yNumericMin.GetValue((ColorScheme.RangeKind)ConstantTable.ValueLookup(31392), ConstantTable.LabelLookup(31396));
			ElementStyling.AssignRanges(
				yNumericLow, series.Sprites.Max.GetValue((ColorScheme.RangeKind)ConstantTable.ValueLookup(31404), ConstantTable.LabelLookup(31408)),
				series.SpritesOption, rightLanes);
		}

		/// <summary>
		/// The base refresh runs first. The four groups then get their table columns, the active
		/// channels, the lock flag and the init flag. The labels get Pivots and the active channels
		/// only, and peakBoxes follow the active channels.
		/// </summary>
		void BindControls() {
			if (series != null) {
				base.RefreshView();
				ElementStyling.ApplyState<SeriesItem, AxisKind>(leftBars, series.Table.Tags, ContentPage.ActiveChannels, series.Locked, MainForm10.Initialized);
				ElementStyling.ApplyState<SeriesItem, Quantity>(rightBars, series.Table.Origins, ContentPage.ActiveChannels, series.Locked, MainForm10.Initialized);
				ElementStyling.ApplyState<LabelSlot, ColorScheme, BindingMode>(leftLanes, series.Table.Frames, series.Table.Modes, ContentPage.ActiveChannels, series.Locked, MainForm10.Initialized);
				ElementStyling.ApplyState<LabelSlot, ColorScheme, BindingMode>(rightLanes, series.Table.Sprites, series.Table.Markers, ContentPage.ActiveChannels, series.Locked, MainForm10.Initialized);
				ElementStyling.ApplyState<ImageButton, Quantity>(labels, series.Table.Pivots, ContentPage.ActiveChannels);
				ElementStyling.UpdatePictureBoxes(peakBoxes, ContentPage.ActiveChannels);
			}
		}
		/// <summary>
		/// Each handler is removed through a new delegate instance, which works because delegates
		/// compare equal by target and method.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				((IGalleryEvents)AppSettings2.Gallery).Cleared -= new IGalleryEvents.ClearedHandler(ObserveSeries);
				((IGalleryEvents)AppSettings2.Gallery).ItemHovered -= new IGalleryEvents.ItemHoveredHandler(HandleSeriesIndexChanged);
				((IGalleryEvents)AppSettings2.Gallery).ItemChanged -= new IGalleryEvents.ItemChangedHandler(LoadSeries);
				((IGalleryEvents)AppSettings2.Gallery).ItemClicked -= new IGalleryEvents.ItemClickedHandler(HandleSeriesNameChanged);
				// Components are released through InstanceHolder106 only on the disposing path.
				if (components != null) {
					InstanceHolder106.Execute(components);
				}
			}
			// Called on both paths, with the disposing flag passed through.
			SingletonHolder128.Invoke(this, disposing);
		}
	}
}
