/*
 * Reacts to series add, remove and change events by writing computed ranges or measurements into
 * numbered slots of eventRegistry and flagging the settings as modified. The change handler reuses
 * the add handler, so one change writes two slots. RefreshView redraws the indicator under a lock
 * on syncRoot, and Dispose detaches the form's handlers from the shared gallery.
 */
namespace App
{
	using System;
	using System.Windows.Forms;
	using HSIdata;
	using HACB4API;
	using HAppPgCCL;
	using HThunderUI;
	using HGDspCtrl;
	using HMotorCtrlFn;
	using HTxtDatRw;
	using HStatistics;
	using HProgInfo;
	using HDevIoLib;
	using HBrdACB4;
	using HClsGenFn;
	using Licensing;
	using App.Storage;
	using DataLogger;
	using App.Testing;
	using HFnSpKeys;
	using App.Singletons;
	using HXmlDatRw;
	using App.Singletons;
	using HTskCtrl;
	using BoschCode;
	using ContiCode;
	using DensoCode;
	using HInjCode;
	using HTxtCryptRw;
	using HCryptFn;
	using HLocalise;
	using System.Windows.Forms.DataVisualization.Charting;
	using AxWMPLib;
	using HCrdPck;
	using HDiagnostics;
	using System.Threading;
	using HEnviron;
	
	public sealed partial class BoardForm : BaseForm2
	{
        #region validate check

        private void HandleSeriesAdded(object c, EventArgs d)
        {
			// Senders that are not a SeriesItem are ignored, so nothing is written and IsModified
			// stays unchanged.
			SeriesItem e = c as SeriesItem;
            if (e != null)
            {
                Range<double> p = ElementStyling.ComputeRanges(e, secondaryCells[0]);
                // The Min and Max of the computed range both become Henry-kind bounds in slot 0.
                eventRegistry.RightSlot(0, new Range<Bound>(new Bound(p.Min, Bound.Kind.Henry), new Bound(p.Max, Bound.Kind.Henry)));
                AppSettings2.IsModified = true;
            }
        }

        private void HandleSeriesRemoved(object c, EventArgs d)
        {
			SeriesItem e = c as SeriesItem;
            if (e != null)
            {
                eventRegistry.RightSlot(9, ElementStyling.MeasureElements<SeriesItem>(e, secondaryCells[3]));
                OnAltCellClicked(e, null);
                AppSettings2.IsModified = true;
            }
        }

        private void HandleSeriesChanged(object c, EventArgs d)
        {
			SeriesItem e = c as SeriesItem;
            if (e != null)
            {
                eventRegistry.RightSlot(15, ElementStyling.MeasureElements<SeriesItem>(e, secondaryCells[6]));
                // A change therefore fills slot 15 first and then reruns the add path, which
                // rewrites slot 0.
                HandleSeriesAdded(e, null);
                AppSettings2.IsModified = true;
            }
        }
#endregion 
        public override void RefreshView ()
		{
			object c = this.syncRoot;
			bool d = false;
			try
			{
				// The ref flag is set only once the lock is actually taken, so the finally block
				// releases the lock only if it was acquired.
				Monitor.Enter(c, ref d);
				if (this.eventRegistry != null)
				{
						RefreshIndicator ();
				}
			}
			finally
			{
				if (d)
				{
					object sac = c;
					Monitor.Exit(sac);
				}
			}
		}

		protected override void Dispose (bool disposing)
		{
			// The gallery outlives the form, so its events are unhooked only on explicit disposal,
			// which stops it calling into a disposed form.
			if (disposing)
			{
				((IGalleryEvents)AppSettings2.Gallery).Cleared -= new IGalleryEvents.ClearedHandler(OnCurrentChanged);
				((IGalleryEvents)AppSettings2.Gallery).ItemHovered -= new IGalleryEvents.ItemHoveredHandler(OnIndexChanged);
				((IGalleryEvents)AppSettings2.Gallery).ItemChanged -= new IGalleryEvents.ItemChangedHandler(HandleItemChanged);
				((IGalleryEvents)AppSettings2.Gallery).ItemClicked -= new IGalleryEvents.ItemClickedHandler(OnStatusChanged);
			}
			if (disposing && (components != null))
			{
				components.Dispose ();
			}
			base.Dispose (disposing);
		}
	}
}
