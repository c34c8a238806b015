/*
 * CallbackHost keeps a selected item's range and value settings in step with two chart series and
 * two marker sets. Change handlers read a control's state through ElementStyling, store it in the
 * matching property of selectedItem, and then set AppSettings2.IsModified. UpdateChartBindings
 * runs the opposite way and pushes every stored range and value list from selectedItem back onto
 * currentItem, the series and the markers. HandleModelChanged triggers that push only when an item
 * is selected, and RefreshView runs RefreshChart between a paired acquire and release on syncRoot.
 * Dispose detaches the four gallery event handlers.
 */
namespace App
{
    using App;

    public sealed partial class CallbackHost : BaseForm2
    {
        /// <summary>
        /// Both arguments are ignored; the handler forwards to OnSeriesItemChanged with the result
        /// of InstanceHolder105.Invoke() and the SelectedIndex of AppSettings2.Current viewed as
        /// IGalleryEvents. Dispose shows it subscribed to ItemClicked.
        /// </summary>
        private void RecordSetting(object sender, string value)
        {
            OnSeriesItemChanged(InstanceHolder105.Invoke(), ((IGalleryEvents)AppSettings2.Current).SelectedIndex);
        }

        /// <summary>
        /// Both branches call SingletonHolder63 with this form, but the flag comes from a different
        /// table entry in each branch. Only the non-null branch rebinds, because
        /// UpdateChartBindings dereferences selectedItem on nearly every line.
        /// </summary>
        private void HandleModelChanged(object sender, System.EventArgs args)
        {
            if (selectedItem != null)
            {
                SingletonHolder63.Invoke(this, ConstantTable.ValueLookup(47144) != 0);
                this.UpdateChartBindings();
            }
            else
            {
                SingletonHolder63.Invoke(this, ConstantTable.ValueLookup(47148) != 0);
            }
        }

        private void HandleSeriesRangeChanged(object sender, System.EventArgs args)
        {
            // Only a SeriesItem sender is accepted, yet the range is read from currentItem rather
            // than from the sender. This is the inverse of the ValueRange assignment in
            // UpdateChartBindings.
            if (sender is SeriesItem)
            {
                Range<double> range = this.currentItem.ValueRange;
                // Each bound of the double range is wrapped in an AxisKind tagged with a bound
                // kind from the table. The bounds stay in the order Lower, Upper.
                this.selectedItem.AxisRange = new Range<AxisKind>(new AxisKind(range.Lower, (AxisKind.BoundKind) ConstantTable.ValueLookup(47152)), new AxisKind(range.Upper, (AxisKind.BoundKind) ConstantTable.ValueLookup(47156)));
                AppSettings2.IsModified = ConstantTable.ValueLookup(47160) != 0;
            }
        }

        private void HandleLegendChanged(object sender, System.EventArgs args)
        {
            // Every handler below follows the same guard. A sender of the wrong type is skipped
            // silently, so neither selectedItem nor IsModified changes.
            SeriesItem item = sender as SeriesItem;
            if (item != null)
            {
                // MeasureElements reduces the sender and primarySeries to a single legend option.
                // UpdateChartBindings later turns that option back into currentItem.Interval.
                this.selectedItem.LegendOption = ElementStyling.MeasureElements<SeriesItem>(item, this.primarySeries);
                AppSettings2.IsModified = ConstantTable.ValueLookup(47164) != 0;
            }
        }

        private void HandleSecondaryRangeChanged(object sender, System.EventArgs args)
        {
            SeriesItem item = sender as SeriesItem;
            if (item != null)
            {
                // This mirrors HandleFirstRangeChanged but measures against secondarySeries, so
                // each series keeps its own range on selectedItem.
                Range<double> range = ElementStyling.ComputeRanges(item, this.secondarySeries);
                // Both bounds are wrapped as Quantity values. Each condition kind is read
                // separately from the table, so the lower and upper conversions may differ.
                this.selectedItem.SecondaryRange = new Range<Quantity>(new Quantity(range.Lower, (Quantity.ConditionKind) ConstantTable.ValueLookup(47168)), new Quantity(range.Upper, (Quantity.ConditionKind) ConstantTable.ValueLookup(47172)));
                AppSettings2.IsModified = ConstantTable.ValueLookup(47176) != 0;
            }
        }

        private void HandleSecondaryValuesChanged(object sender, System.EventArgs args)
        {
            SeriesItem item = sender as SeriesItem;
            if (item != null)
            {
                this.selectedItem.SecondaryValues = ElementStyling.MeasureElements<SeriesItem>(item, this.secondarySeries);
                AppSettings2.IsModified = ConstantTable.ValueLookup(47180) != 0;
            }
        }

        private void HandleFirstRangeChanged(object sender, System.EventArgs args)
        {
            SeriesItem item = sender as SeriesItem;
            if (item != null)
            {
                Range<double> range = ElementStyling.ComputeRanges(item, this.primarySeries);
                this.selectedItem.FirstRange = new Range<Quantity>(new Quantity(range.Lower, (Quantity.ConditionKind) ConstantTable.ValueLookup(47184)), new Quantity(range.Upper, (Quantity.ConditionKind) ConstantTable.ValueLookup(47188)));
                AppSettings2.IsModified = ConstantTable.ValueLookup(47192) != 0;
            }
        }

        private void HandleFirstValuesChanged(object sender, System.EventArgs args)
        {
            SeriesItem item = sender as SeriesItem;
            if (item != null)
            {
                this.selectedItem.FirstValues = ElementStyling.MeasureElements<SeriesItem>(item, this.primarySeries);
                AppSettings2.IsModified = ConstantTable.ValueLookup(47196) != 0;
            }
        }

        private void HandleItemRangeChanged(object sender, System.EventArgs args)
        {
            LabelSlot slot = sender as LabelSlot;
            if (slot != null)
            {
                Range<double> range = ElementStyling.ComputeRanges(slot, this.primaryMarkers);
                // Unlike the Quantity ranges, each ColorScheme bound also carries a label from
                // LabelLookup. UpdateChartBindings passes matching labels back to GetValue.
                this.selectedItem.ItemRange = new Range<ColorScheme>(new ColorScheme(range.Lower, ConstantTable.LabelLookup(47200), (ColorScheme.RangeKind) ConstantTable.ValueLookup(47208)), new ColorScheme(range.Upper, ConstantTable.LabelLookup(47212), (ColorScheme.RangeKind) ConstantTable.ValueLookup(47220)));
                AppSettings2.IsModified = ConstantTable.ValueLookup(47224) != 0;
            }
        }

        private void HandleItemValuesChanged(object sender, System.EventArgs args)
        {
            LabelSlot slot = sender as LabelSlot;
            if (slot != null)
            {
                this.selectedItem.ItemValues = ElementStyling.MeasureElements<LabelSlot>(slot, this.primaryMarkers);
                AppSettings2.IsModified = ConstantTable.ValueLookup(47228) != 0;
            }
        }

        private void HandleExtraRangeChanged(object sender, System.EventArgs args)
        {
            LabelSlot slot = sender as LabelSlot;
            if (slot != null)
            {
                Range<double> range = ElementStyling.ComputeRanges(slot, this.secondaryMarkers);
                // The extra range belongs to secondaryMarkers and is built like ItemRange, with a
                // label and a format per bound.
                this.selectedItem.ExtraRange = new Range<DataPoint>(new DataPoint(range.Lower, ConstantTable.LabelLookup(47232), (DataPoint.StringFormat) ConstantTable.ValueLookup(47240)), new DataPoint(range.Upper, ConstantTable.LabelLookup(47244), (DataPoint.StringFormat) ConstantTable.ValueLookup(47252)));
                AppSettings2.IsModified = ConstantTable.ValueLookup(47256) != 0;
            }
        }

        private void HandleExtraValuesChanged(object sender, System.EventArgs args)
        {
            LabelSlot slot = sender as LabelSlot;
            if (slot != null)
            {
                this.selectedItem.ExtraValues = ElementStyling.MeasureElements<LabelSlot>(slot, this.secondaryMarkers);
                AppSettings2.IsModified = ConstantTable.ValueLookup(47260) != 0;
            }
        }

        public override void RefreshView()
        {
            object lockObject = this.syncRoot;
            // lockTaken is passed by reference to DeltaHolder.Invoke. The finally block calls
            // ServiceHolder038.Invoke on the same object only when lockTaken is then true, so the
            // pair is undone even if RefreshChart throws.
            bool lockTaken = ConstantTable.ValueLookup(47264) != 0;
            try
            {
                DeltaHolder.Invoke(lockObject, ref lockTaken);
                // Without a selected item there is nothing to draw, so the refresh is skipped but
                // the lock is still released.
                if (this.selectedItem != null)
                {
                    this.RefreshChart();
                }
            }
            finally
            {
                if (lockTaken)
                {
                    ServiceHolder038.Invoke(lockObject);
                }
            }
        }

        /// <summary>
        /// This pushes selectedItem's stored state to the controls in a fixed order: first series,
        /// axis, legend, second series, both marker value ranges, then both marker ranges. Each
        /// step reverses one change handler.
        /// </summary>
        private void UpdateChartBindings()
        {
            // Each bound is read through GetValue with a kind from the table. If the two bounds
            // yield 2 and 8, AssignRanges receives 2, 8, FirstValues and primarySeries.
            Quantity quantity = this.selectedItem.FirstRange.Lower;
            double firstLower = quantity.GetValue((Quantity.ConditionKind) ConstantTable.ValueLookup(47268));
            quantity = this.selectedItem.FirstRange.Upper;
            ElementStyling.AssignRanges(firstLower, quantity.GetValue((Quantity.ConditionKind) ConstantTable.ValueLookup(47272)), this.selectedItem.FirstValues, this.primarySeries);
            // The axis range skips ElementStyling and is written straight to
            // currentItem.ValueRange as a new Range<double>.
            SeriesItem rangeTarget = this.currentItem;
            AxisKind bound = this.selectedItem.AxisRange.Lower;
            double axisLower = bound.GetValue((AxisKind.BoundKind) ConstantTable.ValueLookup(47276));
            bound = this.selectedItem.AxisRange.Upper;
            rangeTarget.ValueRange = new Range<double>(axisLower, bound.GetValue((AxisKind.BoundKind) ConstantTable.ValueLookup(47280)));
            SeriesItem legendTarget = this.currentItem;
            BindingOption legend = this.selectedItem.LegendOption;
            // The stored legend option is converted with GetValue and becomes the current item's
            // Interval.
            legendTarget.Interval = legend.GetValue((BindingOption.FlagKind) ConstantTable.ValueLookup(47284));
            quantity = this.selectedItem.SecondaryRange.Lower;
            double secondaryLower = quantity.GetValue((Quantity.ConditionKind) ConstantTable.ValueLookup(47288));
            quantity = this.selectedItem.SecondaryRange.Upper;
            ElementStyling.AssignRanges(secondaryLower, quantity.GetValue((Quantity.ConditionKind) ConstantTable.ValueLookup(47292)), this.selectedItem.SecondaryValues, this.secondarySeries);
            ColorScheme scheme = this.selectedItem.ItemRange.Lower;
            // ColorScheme.GetValue needs both a range kind and a label, matching how
            // HandleItemRangeChanged built these bounds.
            double itemLower = scheme.GetValue((ColorScheme.RangeKind) ConstantTable.ValueLookup(47296), ConstantTable.LabelLookup(47300));
            scheme = this.selectedItem.ItemRange.Upper;
            ElementStyling.AssignRanges(itemLower, scheme.GetValue((ColorScheme.RangeKind) ConstantTable.ValueLookup(47308), ConstantTable.LabelLookup(47312)), this.selectedItem.ItemValues, this.primaryMarkers);
            DataPoint point = this.selectedItem.ExtraRange.Lower;
            double extraLower = point.GetValue((DataPoint.StringFormat) ConstantTable.ValueLookup(47320), ConstantTable.LabelLookup(47324));
            point = this.selectedItem.ExtraRange.Upper;
            ElementStyling.AssignRanges(extraLower, point.GetValue((DataPoint.StringFormat) ConstantTable.ValueLookup(47332), ConstantTable.LabelLookup(47336)), this.selectedItem.ExtraValues, this.secondaryMarkers);
            // These last two calls pass only lower and upper values to SetRanges, with no values
            // list. SecondaryMarkerRange and PrimaryMarkerRange are read here but never written by
            // any handler in this class.
            ElementStyling.SetRanges(this.selectedItem.SecondaryMarkerRange.Lower.GetValue((BindingMode.FontFamilyName) ConstantTable.ValueLookup(47344), ConstantTable.ValueLookup(47348)), this.selectedItem.SecondaryMarkerRange.Upper.GetValue((BindingMode.FontFamilyName) ConstantTable.ValueLookup(47352), ConstantTable.ValueLookup(47356)), this.secondaryMarkers);
            ElementStyling.SetRanges(this.selectedItem.PrimaryMarkerRange.Lower.GetValue((BindingMode.FontFamilyName) ConstantTable.ValueLookup(47360), ConstantTable.ValueLookup(47364)), this.selectedItem.PrimaryMarkerRange.Upper.GetValue((BindingMode.FontFamilyName) ConstantTable.ValueLookup(47368), ConstantTable.ValueLookup(47372)), this.primaryMarkers);
        }

        protected override void Dispose(bool disposing)
        {
            // The gallery handlers are removed only on an explicit dispose. This stops the gallery
            // from calling back into a form that is being torn down.
            if (disposing)
            {
                ((IGalleryEvents)AppSettings2.GalleryEvents).Cleared -= new IGalleryEvents.ClearedHandler(OnSelectionReset);
                ((IGalleryEvents)AppSettings2.GalleryEvents).ItemHovered -= new IGalleryEvents.ItemHoveredHandler(OnSeriesItemChanged);
                ((IGalleryEvents)AppSettings2.GalleryEvents).PageChanged -= new IGalleryEvents.ItemChangedHandler(OnSeriesItemSelected);
                ((IGalleryEvents)AppSettings2.GalleryEvents).ItemClicked -= new IGalleryEvents.ItemClickedHandler(RecordSetting);
            }
            if (disposing && (this.components != null))
            {
                // The component container is released only when disposing and only if it exists.
                InstanceHolder106.Release(this.components);
            }
            // SingletonHolder128 always runs, whether or not disposing is true.
            SingletonHolder128.Invoke(this, disposing);
        }
    }
}
