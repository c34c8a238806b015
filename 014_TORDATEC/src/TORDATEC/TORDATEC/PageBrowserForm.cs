/*
 * Shows one chart series as rows in a list view and as a SeriesItem chart, with gallery events
 * choosing which series is shown. The constructor subscribes four gallery handlers and Dispose
 * removes them. OnPageChanged stores the series picked by index in the shared series field under
 * the syncRoot lock and reloads the rows. Refresh takes the same lock to update the chart caption,
 * the value range and each row's cells. ReloadItems and UpdateItems assume series is non-null, so
 * every caller checks it first.
 */
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    public sealed class PageBrowserForm : BaseForm2
    {
        /// <summary>
        /// Null until OnPageChanged runs, and set back to null when the host item at the given
        /// index is not a ChartSeries, because of the as cast.
        /// </summary>
        private ChartSeries series;
        /// <summary>
        /// Created before InitializeComponent so it exists before any gallery handler is attached;
        /// OnPageChanged and Refresh both lock on it around series.
        /// </summary>
        private object syncRoot;
        private ThumbnailPanel itemPanel;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ListView listView;
        private System.Windows.Forms.ColumnHeader firstNameHeader;
        private System.Windows.Forms.ColumnHeader pointHeader;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private SeriesItem chart;

        /// <summary>
        /// The gallery handlers are attached only after itemPanel and chart are ready, so an early
        /// event finds them set up. Dispose detaches them with new delegates, which works because
        /// delegates match on target and method.
        /// </summary>
        public PageBrowserForm()
        {
            syncRoot = new object();
            InitializeComponent();
            WillowMarker.Call(this, ConstantTable.ValueLookup(6660) != 0);
            Holder035.Call(this, new System.EventHandler(OnFormLoad));
            // Must follow InitializeComponent, since listView is created there.
            itemPanel = new ThumbnailPanel(listView);
            // Replaces the images that InitializeComponent loaded from resources.
            chart.Images = ChartImages.Default;
            chart.Border = (SeriesItem.BorderKind)ConstantTable.ValueLookup(6664);
            ((IGalleryEvents)AppSettings2.Gallery).Cleared += new IGalleryEvents.ClearedHandler(OnCleared);
            ((IGalleryEvents)AppSettings2.Gallery).ItemHovered += new IGalleryEvents.ItemHoveredHandler(OnItemHovered);
            ((IGalleryEvents)AppSettings2.Gallery).PageChanged += new IGalleryEvents.ItemChangedHandler(OnPageChanged);
            ((IGalleryEvents)AppSettings2.Gallery).ItemClicked += new IGalleryEvents.ItemClickedHandler(OnItemClicked);
        }

        /// <summary>
        /// The lock is released in the finally only when lockTaken is true, so a failed acquire
        /// never releases a lock it does not hold.
        /// </summary>
        private void OnPageChanged(object sender, int index)
        {
            object lockObject = syncRoot;
            bool lockTaken = ConstantTable.ValueLookup(6284) != 0;
            try
            {
                DeltaHolder.Call(lockObject, ref lockTaken);
                series = ((ChartHost)AppSettings2.Charts).GetItem(index) as ChartSeries;
            }
            finally
            {
                if (lockTaken)
                {
                    ServiceHolder038.Call(lockObject);
                }
            }
            // When Holder054 reports true for listView, ReloadItems is handed to ServiceHolder067
            // as a delegate and the method returns; otherwise it runs on the current thread.
            if (series != null)
            {
                if (Holder054.Invoke(listView))
                {
                    ReloadCallback callback = new ReloadCallback(ReloadItems);
                    ServiceHolder067.Call(this, callback);
                    return;
                }
                ReloadItems();
            }
        }

        private void OnCleared(object sender)
        {
            _ = series;
        }

        /// <summary>
        /// Only tests whether the indexed item is a ChartSeries, then calls OnStepComplete either
        /// through Invoke or directly, following the same Holder054 test as OnPageChanged.
        /// </summary>
        private void OnItemHovered(object sender, int index)
        {
            if (((ChartHost)AppSettings2.Charts).GetItem(index) is ChartSeries)
            {
                if (Holder054.Invoke(listView))
                {
                    StepCompleteCallback callback = new StepCompleteCallback(OnStepComplete);
                    object[] args = new object[ConstantTable.ValueLookup(6288)];
                    args[ConstantTable.ValueLookup(6292)] = ConstantTable.ValueLookup(6296) != 0;
                    this.Invoke(callback, args);
                    return;
                }
                OnStepComplete(ConstantTable.ValueLookup(6300) != 0);
            }
        }

        /// <summary>
        /// The clicked text is not used; the gallery's SelectedIndex is forwarded as if that item
        /// were hovered.
        /// </summary>
        private void OnItemClicked(object sender, string text)
        {
            OnItemHovered(InstanceHolder105.Call(), ((IGalleryEvents)AppSettings2.Gallery).SelectedIndex);
        }

        private void OnFormLoad(object sender, System.EventArgs e)
        {
            // Both branches call SingletonHolder63 with a flag from the table; rows are loaded
            // only when a series was chosen before the form loaded.
            if (series != null)
            {
                SingletonHolder63.Call(this, ConstantTable.ValueLookup(6304) != 0);
                ReloadItems();
                return;
            }
            SingletonHolder63.Call(this, ConstantTable.ValueLookup(6308) != 0);
        }

        private void OnStepComplete(bool stepComplete)
        {
        }

        private delegate void StepCompleteCallback(bool StepComplete);

        private delegate void ReloadCallback();

        /// <summary>
        /// base.Refresh is skipped entirely while no series is set.
        /// </summary>
        public override void Refresh()
        {
            object lockObject = syncRoot;
            bool lockTaken = ConstantTable.ValueLookup(6312) != 0;
            try
            {
                DeltaHolder.Call(lockObject, ref lockTaken);
                if (series != null)
                {
                    base.Refresh();
                    chart.Caption = series.Reference.ToText(ConstantTable.ValueLookup(6316));
                    // X axis value supplies one end of the range and the Y axis value the other.
                    chart.ValueRange = new Range<double>(series.Axes.XAxis.GetValue((DataBinding.BindingMode)ConstantTable.ValueLookup(6320)), series.Axes.YAxis.GetValue((DataBinding.BindingMode)ConstantTable.ValueLookup(6324)));
                    UpdateItems();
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

        /// <summary>
        /// Rebuilds only on a count mismatch. For example, with 5 rows and a 5-point series nothing
        /// changes, and with 3 rows it clears them and adds one header item per point.
        /// </summary>
        private void ReloadItems()
        {
            if (ServiceHolder136.Invoke(listView).Count != series.Count)
            {
                ServiceHolder136.Invoke(listView).Clear();
                int i = ConstantTable.ValueLookup(6328);
                while (i < series.Count)
                {
                    itemPanel.AddHeaderItem(series.GetPoint(i).ToString());
                    i += ConstantTable.ValueLookup(6332);
                }
            }
        }

        /// <summary>
        /// Compares against itemPanel.ItemCount rather than the list view's count before refilling
        /// each row's five cells.
        /// </summary>
        private void UpdateItems()
        {
            if (series.Count != itemPanel.ItemCount)
            {
                ReloadItems();
            }
            int i = ConstantTable.ValueLookup(6336);
            while (i < series.Count)
            {
                itemPanel.Blank = ConstantTable.ValueLookup(6340) != 0;
                itemPanel.AddItem(i, ConstantTable.ValueLookup(6344), series.GetPoint(i).ToString());
                itemPanel.AddItem(i, ConstantTable.ValueLookup(6348), series.Unit.ToString());
                // Minimums, Maximums and each RefreshLabels result are indexed by i, so each needs
                // at least series.Count entries.
                itemPanel.AddItem(i, ConstantTable.ValueLookup(6352), series.RefreshLabels()[i].Value.ToString());
                itemPanel.AddItem(i, ConstantTable.ValueLookup(6356), series.Minimums[i].ToString());
                itemPanel.AddItem(i, ConstantTable.ValueLookup(6360), series.Maximums[i].ToString());
                // The row's Blank flag and its image both depend on the state of that point's
                // label.
                itemPanel.Blank = (int)series.RefreshLabels()[i].State == ConstantTable.ValueLookup(6364);
                itemPanel.SetItemImage(i, (int)series.RefreshLabels()[i].State == ConstantTable.ValueLookup(6368), ConstantTable.ValueLookup(6372) != 0);
                i += ConstantTable.ValueLookup(6376);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                ((IGalleryEvents)AppSettings2.Gallery).Cleared -= new IGalleryEvents.ClearedHandler(OnCleared);
                ((IGalleryEvents)AppSettings2.Gallery).ItemHovered -= new IGalleryEvents.ItemHoveredHandler(OnItemHovered);
                ((IGalleryEvents)AppSettings2.Gallery).PageChanged -= new IGalleryEvents.ItemChangedHandler(OnPageChanged);
                ((IGalleryEvents)AppSettings2.Gallery).ItemClicked -= new IGalleryEvents.ItemClickedHandler(OnItemClicked);
                if (components != null)
                {
                    InstanceHolder106.Invoke(components);
                }
            }
            // Runs whether or not disposing is true, after the handlers are removed.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the list view with six columns, styles the chart and loads four chart images from
        /// resources by name. Caption is assigned twice, so the later string is the one kept.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(ServiceHolder131.Call(typeof(PageBrowserForm).TypeHandle));
            listView = new ListView();
            firstNameHeader = HollowJournal.Call();
            pointHeader = HollowJournal.Call();
            columnHeader3 = HollowJournal.Call();
            columnHeader4 = HollowJournal.Call();
            columnHeader5 = HollowJournal.Call();
            columnHeader6 = HollowJournal.Call();
            chart = new SeriesItem();
            SingletonHolder1202.Call(this);
            SingletonHolder1132.Invoke(listView, ConstantTable.ValueLookup(6380) != 0);
            InstanceHolder114.Invoke(listView, SingletonHolder1282.Call());
            System.Windows.Forms.ListView.ColumnHeaderCollection columns = SableMark.Invoke(listView);
            System.Windows.Forms.ColumnHeader[] headers = new System.Windows.Forms.ColumnHeader[ConstantTable.ValueLookup(6384)];
            headers[ConstantTable.ValueLookup(6388)] = firstNameHeader;
            headers[ConstantTable.ValueLookup(6392)] = pointHeader;
            headers[ConstantTable.ValueLookup(6396)] = columnHeader3;
            headers[ConstantTable.ValueLookup(6400)] = columnHeader4;
            headers[ConstantTable.ValueLookup(6404)] = columnHeader5;
            headers[ConstantTable.ValueLookup(6408)] = columnHeader6;
            columns.AddRange(headers);
            InstanceHolder22.Invoke(listView, HollowTicket.Call(Strings.GetString(349), ConstantTable.FloatLookup(6412), (System.Drawing.FontStyle)ConstantTable.ValueLookup(6416), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(6420), (byte)ConstantTable.ValueLookup(6424)));
            SingletonHolder134.Invoke(listView, ServiceHolder100.Call());
            SingletonHolder021.Invoke(listView, ConstantTable.ValueLookup(6428) != 0);
            listView.HeaderStyle = (System.Windows.Forms.ColumnHeaderStyle)ConstantTable.ValueLookup(6432);
            listView.ImeMode = (System.Windows.Forms.ImeMode)ConstantTable.ValueLookup(6436);
            SingletonHolder66.Invoke(listView, ConstantTable.ValueLookup(6440) != 0);
            QuartzCompass.Invoke(listView, new System.Drawing.Point(ConstantTable.ValueLookup(6444), ConstantTable.ValueLookup(6448)));
            listView.MultiSelect = ConstantTable.ValueLookup(6452) != 0;
            EmberEmitter.Invoke(listView, Strings.GetString(8137));
            Holder037.Invoke(listView, ConstantTable.ValueLookup(6456) != 0);
            Holder053.Invoke(listView, ConstantTable.ValueLookup(6460) != 0);
            UmberRelay.Invoke(listView, new System.Drawing.Size(ConstantTable.ValueLookup(6464), ConstantTable.ValueLookup(6468)));
            InstanceHolder60.Invoke(listView, ConstantTable.ValueLookup(6472));
            listView.UseCompatibleStateImageBehavior = ConstantTable.ValueLookup(6476) != 0;
            listView.View = (System.Windows.Forms.View)ConstantTable.ValueLookup(6480);
            ServiceHolder063.Invoke(firstNameHeader, "");
            InstanceHolder145.Invoke(firstNameHeader, ConstantTable.ValueLookup(6484));
            ServiceHolder063.Invoke(pointHeader, Strings.GetString(8168));
            pointHeader.TextAlign = (System.Windows.Forms.HorizontalAlignment)ConstantTable.ValueLookup(6488);
            InstanceHolder145.Invoke(pointHeader, ConstantTable.ValueLookup(6492));
            ServiceHolder063.Invoke(columnHeader3, Strings.GetString(8187));
            columnHeader3.TextAlign = (System.Windows.Forms.HorizontalAlignment)ConstantTable.ValueLookup(6496);
            InstanceHolder145.Invoke(columnHeader3, ConstantTable.ValueLookup(6500));
            ServiceHolder063.Invoke(columnHeader4, Strings.GetString(8208));
            columnHeader4.TextAlign = (System.Windows.Forms.HorizontalAlignment)ConstantTable.ValueLookup(6504);
            InstanceHolder145.Invoke(columnHeader4, ConstantTable.ValueLookup(6508));
            ServiceHolder063.Invoke(columnHeader5, Strings.GetString(8227));
            columnHeader5.TextAlign = (System.Windows.Forms.HorizontalAlignment)ConstantTable.ValueLookup(6512);
            InstanceHolder145.Invoke(columnHeader5, ConstantTable.ValueLookup(6516));
            ServiceHolder063.Invoke(columnHeader6, Strings.GetString(8244));
            columnHeader6.TextAlign = (System.Windows.Forms.HorizontalAlignment)ConstantTable.ValueLookup(6520);
            InstanceHolder145.Invoke(columnHeader6, ConstantTable.ValueLookup(6524));
            chart.AutoScale = ConstantTable.ValueLookup(6528) != 0;
            InstanceHolder114.Invoke(chart, Holder091.Call());
            QuartzRelay.Invoke(chart, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(6532));
            chart.ShowLegend = ConstantTable.ValueLookup(6536) != 0;
            chart.LineWidth = ConstantTable.ValueLookup(6540);
            chart.AxisColor = SingletonHolder024.Call();
            chart.GridColor = Holder121.Call();
            chart.LineColor = ServiceHolder100.Call();
            chart.FillColor = XenonVault.Call();
            QuartzCompass.Invoke(chart, new System.Drawing.Point(ConstantTable.ValueLookup(6544), ConstantTable.ValueLookup(6548)));
            EmberEmitter.Invoke(chart, Strings.GetString(5233));
            chart.Opacity = ConstantTable.LabelLookup(6552);
            chart.BorderColor = XenonVault.Call();
            chart.Border = (SeriesItem.BorderKind)ConstantTable.ValueLookup(6560);
            chart.PanelStyle = (SeriesItem.PanelBorderStyle)ConstantTable.ValueLookup(6564);
            chart.ShowTitle = ConstantTable.ValueLookup(6568) != 0;
            chart.ShowLabels = ConstantTable.ValueLookup(6572) != 0;
            chart.ShowValue = ConstantTable.ValueLookup(6576) != 0;
            UmberRelay.Invoke(chart, new System.Drawing.Size(ConstantTable.ValueLookup(6580), ConstantTable.ValueLookup(6584)));
            InstanceHolder60.Invoke(chart, ConstantTable.ValueLookup(6588));
            chart.PointSize = ConstantTable.ValueLookup(6592);
            chart.Unit = Strings.GetString(1176);
            chart.LabelScale = ConstantTable.LabelLookup(6596);
            System.Drawing.Image[] images = new System.Drawing.Image[ConstantTable.ValueLookup(6604)];
            images[ConstantTable.ValueLookup(6608)] = (System.Drawing.Image)SingletonHolder123.Invoke(resources, Strings.GetString(5264));
            images[ConstantTable.ValueLookup(6612)] = (System.Drawing.Image)SingletonHolder123.Invoke(resources, Strings.GetString(5313));
            images[ConstantTable.ValueLookup(6616)] = (System.Drawing.Image)SingletonHolder123.Invoke(resources, Strings.GetString(5364));
            images[ConstantTable.ValueLookup(6620)] = (System.Drawing.Image)SingletonHolder123.Invoke(resources, Strings.GetString(5415));
            chart.Images = images;
            chart.Caption = Strings.GetString(2916);
            chart.CaptionColor = ServiceHolder100.Call();
            chart.ShowImage = ConstantTable.ValueLookup(6624) != 0;
            chart.ScaleFactor = ConstantTable.LabelLookup(6628);
            chart.Caption = Strings.GetString(5698);
            SingletonHolder065.Call(this, (System.Windows.Forms.AutoScaleMode)ConstantTable.ValueLookup(6636));
            InstanceHolder114.Invoke(this, SingletonHolder1282.Call());
            QuartzRelay.Invoke(this, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(6640));
            InstanceHolder123.Invoke(NobleMarker.Call(this), chart);
            InstanceHolder123.Invoke(NobleMarker.Call(this), listView);
            Marker02.Invoke(this, ConstantTable.ValueLookup(6644) != 0);
            EmberEmitter.Call(this, Strings.GetString(8261));
            UmberRelay.Call(this, new System.Drawing.Size(ConstantTable.ValueLookup(6648), ConstantTable.ValueLookup(6652)));
            SingletonHolder1192.Call(this, ConstantTable.ValueLookup(6656) != 0);
        }
    }
}
