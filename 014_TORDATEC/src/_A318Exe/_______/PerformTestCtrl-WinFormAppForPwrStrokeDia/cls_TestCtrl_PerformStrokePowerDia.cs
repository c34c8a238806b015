/*
 * Drives a chart page that plots one line per row of the gallery item currently selected, beside
 * two groups of editable range controls (Series and SeriesLbp) and a row of status picture boxes.
 * The constructor links the designer controls into index-aligned arrays, gives each control its
 * limits and unit, styles the chart, and subscribes to gallery events. A gallery page change swaps
 * SelectionContext under syncRoot, copies that item's stored ranges into the controls through
 * ApplyRanges, and redraws panels, chart lines and control states through RefreshView. Edits in
 * either control group flow back into SelectionContext and set AppSettings2.IsModified.
 * ChkDrawCount caches the point count last sent per line, so chartFlush_Recurr only re-sends rows
 * whose count changed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace App
{
    /// <summary>
    /// 动态显示：折线类型，多条线
    /// </summary>
    public sealed class cls_TestCtrl_PerformStrokePowerDia : BaseForm2
    {
        /// <summary>
        /// Gallery item shown by this page, or null until Gallery_PageChanged finds a GridControl;
        /// Created, the hover handler, Deactivate and RefreshView do nothing while it is null.
        /// </summary>
        private GridControl SelectionContext;
        /// <summary>
        /// Lock object taken when SelectionContext is replaced in Gallery_PageChanged and when
        /// Deactivate reads it.
        /// </summary>
        private object syncRoot = new object();
        /// <summary>
        /// Set together with the left panel's Active state in UpdatePanels and flipped by its click
        /// handler; decides the panel's Selected state and whether both chart axes are shown.
        /// </summary>
        private bool FmDspCntrSkipDia = false;
        /// <summary>
        /// Counterpart for the right panel; decides the panel's Selected state and whether the
        /// chart lines looped over in UpdatePanels are visible.
        /// </summary>
        private bool FmDspCntrSkipEchart = false;
        /// <summary>
        /// Series, SeriesLbp and PBoxMsg are indexed together by the constructor loop, so both
        /// series arrays must be at least PBoxMsg.Length long.
        /// </summary>
        private SeriesItem[] Series;
        private SeriesItem[] SeriesLbp;
        private PictureBox[] PBoxMsg;
        /// <summary>
        /// Point count last pushed to the chart for each row; chartFlush_Recurr rebuilds a row's
        /// data only when this differs from the row's current count.
        /// </summary>
        private int[] ChkDrawCount;

        private System.ComponentModel.IContainer components;
        private SeriesItem ChartSeries;
        private SeriesItem ChartSeries1;
        private ExpandablePanel TableLayoutPanelForDiaStat;
        private ChartControl chartBody;
        private ExpandablePanel TableLayoutPanelForLbpStat;
        private PictureBox pictureBox31;
        private PictureBox pictureBox99;
        private PictureBox pictureBox30;
        private PictureBox pictureBox1;
        private SeriesItem ChartSeries4;
        private SeriesItem ChartSeries5;
        private SeriesItem ChartSeries6;
        private SeriesItem ChartSeries7;
        private SeriesItem ChartSeries2;
        private SeriesItem ChartSeries3;

        /// <summary>
        /// Call order matters: InitializeComponent must create the controls before they are put
        /// into the arrays, and the arrays must be filled before the loop below configures them.
        /// </summary>
        public cls_TestCtrl_PerformStrokePowerDia()
        {
            InitializeComponent();

            WillowMarker.Invoke(this, ConstantTable.ValueLookup(39724) != 0);
            Holder035.Invoke(this, new EventHandler(Created));

            // Each designer series is stored at an index taken from the constant table, so the
            // arrays line up with row indexes used elsewhere rather than with field order.
            Series = new SeriesItem[ConstantTable.ValueLookup(39728)];
            Series[ConstantTable.ValueLookup(39732)] = ChartSeries;
            Series[ConstantTable.ValueLookup(39736)] = ChartSeries1;
            Series[ConstantTable.ValueLookup(39740)] = ChartSeries2;
            Series[ConstantTable.ValueLookup(39744)] = ChartSeries3;

            SeriesLbp = new SeriesItem[ConstantTable.ValueLookup(39748)];
            SeriesLbp[ConstantTable.ValueLookup(39752)] = ChartSeries4;
            SeriesLbp[ConstantTable.ValueLookup(39756)] = ChartSeries5;
            SeriesLbp[ConstantTable.ValueLookup(39760)] = ChartSeries6;
            SeriesLbp[ConstantTable.ValueLookup(39764)] = ChartSeries7;

            PBoxMsg = new PictureBox[ConstantTable.ValueLookup(39768)];
            PBoxMsg[ConstantTable.ValueLookup(39772)] = pictureBox1;
            PBoxMsg[ConstantTable.ValueLookup(39776)] = pictureBox99;
            PBoxMsg[ConstantTable.ValueLookup(39780)] = pictureBox30;
            PBoxMsg[ConstantTable.ValueLookup(39784)] = pictureBox31;

            // Configures one index at a time: the status picture box gets the image at idx plus a
            // fixed offset, the Series entry gets pressure limits and the SeriesLbp entry gets
            // quantity limits, both from CalibrationLimits.
            for (int idx = ConstantTable.ValueLookup(39788); idx < PBoxMsg.Length; idx += ConstantTable.ValueLookup(39884))
            {
                RavenJournal.Apply(PBoxMsg[idx], ImageFactory.FromIndex((uint)(idx + ConstantTable.ValueLookup(39792))));

                Series[idx].Images = PrimaryIcons.Images;
                // The calibrated minimum and maximum are each read in the same bound kind and
                // passed through InstanceHolder142 before becoming the control's allowed Limits.
                AxisKind lower = CalibrationLimits.PressureLimits.Min;
                double minimum = InstanceHolder142.Invoke(lower.GetValue((AxisKind.BoundKind)ConstantTable.ValueLookup(39796)));
                AxisKind upper = CalibrationLimits.PressureLimits.Max;
                Series[idx].Limits = new Range<double>(minimum, InstanceHolder142.Invoke(upper.GetValue((AxisKind.BoundKind)ConstantTable.ValueLookup(39800))));
                Series[idx].Unit = AxisKind.GetUnit((AxisKind.BoundKind)ConstantTable.ValueLookup(39804));
                Series[idx].Decimals = ConstantTable.ValueLookup(39808);
                Series[idx].Editable = ConstantTable.ValueLookup(39812) != 0;
                Series[idx].DisplayRange = new Range<double>(ConstantTable.LabelLookup(39816), ConstantTable.LabelLookup(39824));
                // Range and value handlers write edits back into SelectionContext; see
                // Series_RangeChanged and Series_ValueChanged.
                Series[idx].RangeChanged += new EventHandler(Series_RangeChanged);
                Series[idx].ValueChanged += new EventHandler(Series_ValueChanged);

                SeriesLbp[idx].Images = FillKind.Images;
                ColorScheme lowerScheme = CalibrationLimits.QuantityLimits.Min;
                // The quantity bounds need a second LabelLookup argument to GetValue, unlike the
                // pressure bounds.
                double lbpMinimum = InstanceHolder142.Invoke(lowerScheme.GetValue((ColorScheme.RangeKind)ConstantTable.ValueLookup(39832), ConstantTable.LabelLookup(39836)));
                ColorScheme upperScheme = CalibrationLimits.QuantityLimits.Max;
                SeriesLbp[idx].Limits = new Range<double>(lbpMinimum, InstanceHolder142.Invoke(upperScheme.GetValue((ColorScheme.RangeKind)ConstantTable.ValueLookup(39844), ConstantTable.LabelLookup(39848))));
                SeriesLbp[idx].Unit = ColorScheme.GetUnit((ColorScheme.RangeKind)ConstantTable.ValueLookup(39856));
                SeriesLbp[idx].Decimals = ConstantTable.ValueLookup(39860);
                SeriesLbp[idx].Editable = ConstantTable.ValueLookup(39864) != 0;
                SeriesLbp[idx].DisplayRange = new Range<double>(ConstantTable.LabelLookup(39868), ConstantTable.LabelLookup(39876));
                SeriesLbp[idx].RangeChanged += new EventHandler(SeriesLbp_RangeChanged);
                SeriesLbp[idx].ValueChanged += new EventHandler(SeriesLbp_ValueChanged);
            }

            // The chart is styled after the loop because the Y-axis title below reads SeriesLbp's
            // Unit, which the loop has just set.
            Font font = new Font(Strings.GetString(27317), ConstantTable.FloatLookup(39888));
            InstanceHolder22.Apply(chartBody, font);
            SingletonHolder134.Apply(chartBody, ServiceHolder100.Invoke());
            chartBody.Title = Localizer.Translate(Strings.GetString(31159));
            chartBody.AxisYTitle = InstanceHolder42.Invoke(Localizer.Translate(Strings.GetString(27350)), Strings.GetString(27339), SeriesLbp[ConstantTable.ValueLookup(39892)].Unit);
            chartBody.AxisXTitle = Localizer.Translate(Strings.GetString(31180));
            chartBody.AutoScaleX = ConstantTable.ValueLookup(39896) != 0;
            chartBody.AutoScaleY = ConstantTable.ValueLookup(39900) != 0;
            chartBody.ShowLegend = ConstantTable.ValueLookup(39904) != 0;
            chartBody.XInterval = ConstantTable.LabelLookup(39908);
            chartBody.XMaximum = ConstantTable.LabelLookup(39916);
            chartBody.YMinimum = ConstantTable.LabelLookup(39924);
            chartBody.YMaximum = ConstantTable.LabelLookup(39932);
            chartBody.ShowToolTips = ConstantTable.ValueLookup(39940) != 0;

            // Panel images and start states are set here; UpdatePanels later overrides Active on
            // each refresh.
            TableLayoutPanelForDiaStat.Images = LeftPanelIcons.Images;
            TableLayoutPanelForDiaStat.Active = ConstantTable.ValueLookup(39944) != 0;
            TableLayoutPanelForLbpStat.Images = RightPanelIcons.Images;
            TableLayoutPanelForLbpStat.Active = ConstantTable.ValueLookup(39948) != 0;

            ((IGalleryEvents)AppSettings2.Gallery).PageChanged += new IGalleryEvents.ItemChangedHandler(Gallery_PageChanged);
            ((IGalleryEvents)AppSettings2.Gallery).Cleared += new IGalleryEvents.ClearedHandler(Gallery_Cleared);
            ((IGalleryEvents)AppSettings2.Gallery).ItemHovered += new IGalleryEvents.ItemHoveredHandler(Gallery_ItemHovered);
            ((IGalleryEvents)AppSettings2.Gallery).ItemClicked += new IGalleryEvents.ItemClickedHandler(Gallery_ItemClicked);

            // Applies one marker style from AppSettings2.SeriesMarkers per index in the range,
            // then a separate marker for the series returned by ZenithOutbox.
            for (int idx = ConstantTable.ValueLookup(39952); idx < ConstantTable.ValueLookup(39968); idx += ConstantTable.ValueLookup(39964))
            {
                chartBody.SetMarker(AppSettings2.SeriesMarkers[idx], (System.Windows.Forms.DataVisualization.Charting.MarkerStyle)ConstantTable.ValueLookup(39956), ConstantTable.ValueLookup(39960) != 0);
            }
            chartBody.SetMarker(ZenithOutbox.Invoke(), (System.Windows.Forms.DataVisualization.Charting.MarkerStyle)ConstantTable.ValueLookup(39972), ConstantTable.ValueLookup(39976) != 0);

            // Allocated last; Created and chartFlush_Recurr index it with the same row numbers as
            // the chart lines.
            ChkDrawCount = new int[ConstantTable.ValueLookup(39980)];
        }

        /// <summary>
        /// Runs only when an item is already selected and SingletonHolder048 accepts this page:
        /// copies each column cell's value into the matching control's DisplayText, sets every
        /// cached count to a fixed value so the next comparison no longer uses the old counts, then
        /// flushes the chart.
        /// </summary>
        private void Created(object sender, EventArgs e)
        {
            if (null != SelectionContext)
            {
                if (SingletonHolder048.Invoke(this))
                {
                    for (int idx = ConstantTable.ValueLookup(38176); idx < ConstantTable.ValueLookup(38188); idx += ConstantTable.ValueLookup(38184))
                    {
                        Series[idx].DisplayText = SelectionContext.Columns.AxisCells[idx].Value.ToString();
                        SeriesLbp[idx].DisplayText = SelectionContext.Columns.ColorCells[idx].Value.ToString();
                        ChkDrawCount[idx] = ConstantTable.ValueLookup(38180);
                    }
                    chartFlush_Recurr();
                }
            }
        }

        /// <summary>
        /// Handles selection of a new gallery page: swaps the shown item, loads its column headers,
        /// copies its ranges into the controls and redraws.
        /// </summary>
        private void Gallery_PageChanged(object sender, int index)
        {
            lock (syncRoot)
            {
                // An item that is not a GridControl makes SelectionContext null, and the rest of
                // the handler is skipped.
                SelectionContext = ((ChartHost)AppSettings2.Host).GetItem(index) as GridControl;
            }

            if (null != SelectionContext)
            {
                chartBody.Headers = SelectionContext.SplitRecord();
                // When Holder054.Apply(ChartSeries) is true, ApplyRanges runs through
                // ServiceHolder067 and RefreshView through this.Invoke; otherwise both run
                // directly, in the same order.
                if (Holder054.Apply(ChartSeries))
                {
                    ApplyRangesCallback applyRanges = new ApplyRangesCallback(ApplyRanges);
                    ServiceHolder067.Invoke(this, applyRanges);
                    RefreshViewCallback refreshView = new RefreshViewCallback(RefreshView);
                    // Invoke passes arguments as an object array; its single element becomes
                    // RefreshView's bool parameter.
                    object[] args = new object[ConstantTable.ValueLookup(38196)];
                    args[ConstantTable.ValueLookup(38200)] = ConstantTable.ValueLookup(38204) != 0;
                    this.Invoke(refreshView, args);
                    return;
                }
                ApplyRanges();
                RefreshView(ConstantTable.ValueLookup(38208) != 0);
            }
        }

        /// <summary>
        /// Clearing the gallery leaves SelectionContext, the controls and the chart as they were.
        /// </summary>
        private void Gallery_Cleared(object sender)
        {
        }

        /// <summary>
        /// Hovering only redraws the current item; the index is not used and ranges are not
        /// reloaded, so controls keep whatever values they hold.
        /// </summary>
        private void Gallery_ItemHovered(object sender, int index)
        {
            if (null != SelectionContext)
            {
                if (Holder054.Apply(ChartSeries))
                {
                    RefreshViewCallback refreshView = new RefreshViewCallback(RefreshView);
                    object[] args = new object[ConstantTable.ValueLookup(38212)];
                    args[ConstantTable.ValueLookup(38216)] = ConstantTable.ValueLookup(38220) != 0;
                    this.Invoke(refreshView, args);
                    return;
                }
                RefreshView(ConstantTable.ValueLookup(38224) != 0);
            }
        }

        /// <summary>
        /// Clicks change nothing; the key is not used.
        /// </summary>
        private void Gallery_ItemClicked(object sender, string key)
        {
        }

        /// <summary>
        /// Folds the edited control and the whole Series group into one min/max through
        /// ComputeRanges and stores it on the item as an AxisKind pair, then marks settings as
        /// changed.
        /// </summary>
        private void Series_RangeChanged(object sender, EventArgs e)
        {
            SeriesItem item = sender as SeriesItem;
            if (null != item)
            {
                Range<double> range = ElementStyling.ComputeRanges(item, Series);
                SelectionContext.AxisRange = new Range<AxisKind>(
                    new AxisKind(range.Min, (AxisKind.BoundKind)ConstantTable.ValueLookup(38228)),
                    new AxisKind(range.Max, (AxisKind.BoundKind)ConstantTable.ValueLookup(38232)));
                AppSettings2.IsModified = ConstantTable.ValueLookup(38236) != 0;
            }
        }

        /// <summary>
        /// Stores the option value that MeasureElements derives from the edited control and its
        /// group.
        /// </summary>
        private void Series_ValueChanged(object sender, EventArgs e)
        {
            SeriesItem item = sender as SeriesItem;
            if (null != item)
            {
                SelectionContext.AxisOption = ElementStyling.MeasureElements<SeriesItem>(item, Series);
                AppSettings2.IsModified = ConstantTable.ValueLookup(38240) != 0;
            }
        }

        /// <summary>
        /// Same write-back as Series_RangeChanged, for the quantity group: the bounds become
        /// ColorScheme values with a fixed label and range kind.
        /// </summary>
        private void SeriesLbp_RangeChanged(object sender, EventArgs e)
        {
            SeriesItem item = sender as SeriesItem;
            if (null != item)
            {
                Range<double> range = ElementStyling.ComputeRanges(item, SeriesLbp);
                SelectionContext.ColorRange = new Range<ColorScheme>(
                    new ColorScheme(range.Min, ConstantTable.LabelLookup(38244), (ColorScheme.RangeKind)ConstantTable.ValueLookup(38252)),
                    new ColorScheme(range.Max, ConstantTable.LabelLookup(38256), (ColorScheme.RangeKind)ConstantTable.ValueLookup(38264)));
                AppSettings2.IsModified = ConstantTable.ValueLookup(38268) != 0;
            }
        }

        /// <summary>
        /// Stores the option value MeasureElements derives for the quantity group.
        /// </summary>
        private void SeriesLbp_ValueChanged(object sender, EventArgs e)
        {
            SeriesItem item = sender as SeriesItem;
            if (null != item)
            {
                SelectionContext.ColorOption = ElementStyling.MeasureElements<SeriesItem>(item, SeriesLbp);
                AppSettings2.IsModified = ConstantTable.ValueLookup(38272) != 0;
            }
        }

        /// <summary>
        /// Refreshes the view under the lock; since RefreshView calls base.Deactivate, the base
        /// behaviour runs only when an item is selected.
        /// </summary>
        public override void Deactivate()
        {
            lock (syncRoot)
            {
                if (null != SelectionContext)
                {
                    RefreshView(ConstantTable.ValueLookup(38280) != 0);
                }
            }
        }

        /// <summary>
        /// Reverse of the RangeChanged handlers: reads the item's stored ranges, converts each
        /// bound to a double, and hands them with the stored option to AssignRanges for the whole
        /// group.
        /// </summary>
        private void ApplyRanges()
        {
            AxisKind lower = SelectionContext.AxisRange.Min;
            double minimum = lower.GetValue((AxisKind.BoundKind)ConstantTable.ValueLookup(38284));
            AxisKind upper = SelectionContext.AxisRange.Max;
            ElementStyling.AssignRanges(minimum, upper.GetValue((AxisKind.BoundKind)ConstantTable.ValueLookup(38288)), SelectionContext.AxisOption, Series);

            ColorScheme lowerScheme = SelectionContext.ColorRange.Min;
            double lbpMinimum = lowerScheme.GetValue((ColorScheme.RangeKind)ConstantTable.ValueLookup(38292), ConstantTable.LabelLookup(38296));
            ColorScheme upperScheme = SelectionContext.ColorRange.Max;
            ElementStyling.AssignRanges(lbpMinimum, upperScheme.GetValue((ColorScheme.RangeKind)ConstantTable.ValueLookup(38304), ConstantTable.LabelLookup(38308)), SelectionContext.ColorOption, SeriesLbp);
        }

        /// <summary>
        /// Order of steps: base deactivation, panel and flag update, chart data, control states for
        /// both groups from the column cells and visibility flags, then the status picture boxes.
        /// </summary>
        private void RefreshView(bool TestComplete)
        {
            if (null != SelectionContext)
            {
                base.Deactivate();
                UpdatePanels();
                chartFlush_Recurr();
                ElementStyling.ApplyState<SeriesItem, AxisKind>(Series, SelectionContext.Columns.AxisCells, ContentPage.VisibleFlags, SelectionContext.IsActive, MainForm10.Initialized);
                ElementStyling.ApplyState<SeriesItem, ColorScheme>(SeriesLbp, SelectionContext.Columns.ColorCells, ContentPage.VisibleFlags, SelectionContext.IsActive, MainForm10.Initialized);
                ElementStyling.UpdatePictureBoxes(PBoxMsg, ContentPage.VisibleFlags);
            }
        }

        /// <summary>
        /// Builds a flat reference line: both arrays start at a default length and grow to count if
        /// count is larger; they never shrink. For example, with count 50 and a smaller default,
        /// all 50 Y values equal the minimum of MarkerRange, so the line is horizontal across the X
        /// positions.
        /// </summary>
        private void DrawReferenceLine(int count)
        {
            double[] values = new double[ConstantTable.ValueLookup(38316)];
            double[] positions = new double[ConstantTable.ValueLookup(38320)];
            if (values.Length < count)
            {
                values = new double[count];
                positions = new double[count];
            }

            for (int idx = ConstantTable.ValueLookup(38324); idx < values.Length; idx += ConstantTable.ValueLookup(38360))
            {
                // X is idx minus a fixed offset, and one fixed slot is then overwritten with a
                // fixed value on every pass.
                positions[idx] = idx - ConstantTable.LabelLookup(38328);
                positions[ConstantTable.ValueLookup(38336)] = ConstantTable.LabelLookup(38340);
                values[idx] = SelectionContext.MarkerRange.Min.GetValue((ColorScheme.RangeKind)ConstantTable.ValueLookup(38348), ConstantTable.LabelLookup(38352));
            }

            // The reference line goes to one fixed chart series, is set visible, and only that
            // series is redrawn.
            chartBody.SetSeriesData(ConstantTable.ValueLookup(38364), positions, values);
            chartBody.SetSeriesVisible(ConstantTable.ValueLookup(38368), ConstantTable.ValueLookup(38372) != 0, ConstantTable.ValueLookup(38376) != 0);
            chartBody.RefreshSeries(ConstantTable.ValueLookup(38380));
        }

        /// <summary>
        /// Rebuilds chart data for each row whose current point count differs from ChkDrawCount. A
        /// visible row uses its real count; a hidden row uses a fixed count.
        /// </summary>
        private void chartFlush_Recurr()
        {
            double[][] XSourceData = new double[ConstantTable.ValueLookup(38384)][];
            double[][] YSourceData = new double[ConstantTable.ValueLookup(38388)][];
            int pointCount = ConstantTable.ValueLookup(38392);

            // Passes the chart a flag derived from the gallery's IsActive state before any row
            // data is rebuilt.
            SingletonHolder63.Apply(chartBody, (((IGalleryEvents)AppSettings2.Gallery).IsActive ? 1 : 0) == ConstantTable.ValueLookup(38396));

            for (int i = ConstantTable.ValueLookup(38400); i < ConstantTable.ValueLookup(38460); i += ConstantTable.ValueLookup(38456))
            {
                if (ChkDrawCount[i] != ServiceHolder099.Apply(SelectionContext.Columns.Rows[i]))
                {
                    pointCount = ConstantTable.ValueLookup(38404);
                    if (ContentPage.VisibleFlags[i])
                    {
                        pointCount = ServiceHolder099.Apply(SelectionContext.Columns.Rows[i]);
                    }

                    XSourceData[i] = new double[pointCount];
                    YSourceData[i] = new double[pointCount];
                    for (int j = ConstantTable.ValueLookup(38408); j < XSourceData[i].Length; j += ConstantTable.ValueLookup(38448))
                    {
                        // Slots beyond the row's real count stay 0, which can happen when a hidden
                        // row's fixed count is larger.
                        if (ServiceHolder099.Apply(SelectionContext.Columns.Rows[i]) > j)
                        {
                            // X is j minus a fixed offset, with one fixed slot overwritten; Y is
                            // each point's colour value converted through Convert with a fixed
                            // range kind.
                            XSourceData[i][j] = j - ConstantTable.LabelLookup(38412);
                            XSourceData[i][ConstantTable.ValueLookup(38420)] = ConstantTable.LabelLookup(38424);
                            YSourceData[i][j] = Marker37.Apply(SelectionContext.Columns.Rows[i], j).Color.Value.Convert((ColorScheme.RangeKind)ConstantTable.ValueLookup(38432), ConstantTable.LabelLookup(38436), ConstantTable.ValueLookup(38444));
                        }
                    }

                    // A hidden row gets a length different from its real count, so it is rebuilt
                    // on each flush, but after the first pass this check is false and nothing is
                    // re-sent.
                    if (ChkDrawCount[i] != YSourceData[i].Length)
                    {
                        ChkDrawCount[i] = YSourceData[i].Length;
                        // Row i is drawn on chart series i plus a fixed offset, and the reference
                        // line is redrawn with the same length.
                        chartBody.SetSeriesData(i + ConstantTable.ValueLookup(38452), XSourceData[i], YSourceData[i]);
                        DrawReferenceLine(XSourceData[i].Length);
                    }
                }
            }
        }

        /// <summary>
        /// While the item is inactive, both panels get fixed Active values and the skip flags keep
        /// their last values; while active, each flag is set to its panel's new Active value. The
        /// flags then set Selected on both panels, axis visibility, and visibility of the row
        /// series.
        /// </summary>
        private void UpdatePanels()
        {
            if (!SelectionContext.IsActive)
            {
                TableLayoutPanelForLbpStat.Active = ConstantTable.ValueLookup(38464) != 0;
                TableLayoutPanelForDiaStat.Active = ConstantTable.ValueLookup(38468) != 0;
            }
            else
            {
                FmDspCntrSkipEchart = TableLayoutPanelForLbpStat.Active = ConstantTable.ValueLookup(38472) != 0;
                FmDspCntrSkipDia = TableLayoutPanelForDiaStat.Active = ConstantTable.ValueLookup(38476) != 0;
            }

            TableLayoutPanelForDiaStat.Selected = FmDspCntrSkipDia;
            TableLayoutPanelForLbpStat.Selected = FmDspCntrSkipEchart;
            chartBody.ShowPrimaryAxis = FmDspCntrSkipDia;
            chartBody.ShowSecondaryAxis = FmDspCntrSkipDia;

            for (int idx = ConstantTable.ValueLookup(38480); idx < ConstantTable.ValueLookup(38496); idx += ConstantTable.ValueLookup(38492))
            {
                chartBody.SetSeriesVisible(idx + ConstantTable.ValueLookup(38484), FmDspCntrSkipEchart, ConstantTable.ValueLookup(38488) != 0);
            }
        }

        /// <summary>
        /// The new flag is whether the old flag, as 0 or 1, equals a constant; the chart changes
        /// only on the next UpdatePanels call. A double-click on the page is also wired to this
        /// handler.
        /// </summary>
        private void TableLayoutPanelForDiaStat_Click(object sender, EventArgs e)
        {
            FmDspCntrSkipDia = (FmDspCntrSkipDia ? 1 : 0) == ConstantTable.ValueLookup(38500);
        }

        private void TableLayoutPanelForLbpStat_Click(object sender, EventArgs e)
        {
            FmDspCntrSkipEchart = (FmDspCntrSkipEchart ? 1 : 0) == ConstantTable.ValueLookup(38504);
        }

        /// <summary>
        /// Unsubscribing works with new delegate instances because delegates compare equal when
        /// they have the same target and method.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                ((IGalleryEvents)AppSettings2.Gallery).PageChanged -= new IGalleryEvents.ItemChangedHandler(Gallery_PageChanged);
                ((IGalleryEvents)AppSettings2.Gallery).Cleared -= new IGalleryEvents.ClearedHandler(Gallery_Cleared);
                ((IGalleryEvents)AppSettings2.Gallery).ItemHovered -= new IGalleryEvents.ItemHoveredHandler(Gallery_ItemHovered);
                ((IGalleryEvents)AppSettings2.Gallery).ItemClicked -= new IGalleryEvents.ItemClickedHandler(Gallery_ItemClicked);
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, styles them from the constant table and string resources, and
        /// wires click handlers; the constructor later replaces several of these chart and panel
        /// settings, such as titles, axis limits and panel images.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(cls_TestCtrl_PerformStrokePowerDia));
            this.ChartSeries4 = new SeriesItem();
            this.ChartSeries = new SeriesItem();
            this.TableLayoutPanelForDiaStat = new ExpandablePanel();
            this.chartBody = new ChartControl();
            this.TableLayoutPanelForLbpStat = new ExpandablePanel();
            this.pictureBox31 = Marker04.Invoke();
            this.pictureBox30 = Marker04.Invoke();
            this.pictureBox99 = Marker04.Invoke();
            this.pictureBox1 = Marker04.Invoke();
            this.ChartSeries5 = new SeriesItem();
            this.ChartSeries1 = new SeriesItem();
            this.ChartSeries6 = new SeriesItem();
            this.ChartSeries2 = new SeriesItem();
            this.ChartSeries7 = new SeriesItem();
            this.ChartSeries3 = new SeriesItem();
            SingletonHolder1452.Apply(this.pictureBox31);
            SingletonHolder1452.Apply(this.pictureBox30);
            SingletonHolder1452.Apply(this.pictureBox99);
            SingletonHolder1452.Apply(this.pictureBox1);
            SingletonHolder1202.Invoke(this);

            InitializeSeriesItem(this.ChartSeries4, resources, 38508, 29337, 29362, 29405, 29450, 29495);
            InitializeSeriesItem(this.ChartSeries, resources, 38616, 29540, 29573, 29624, 29677, 29730);

            this.TableLayoutPanelForDiaStat.AutoToggle = ConstantTable.ValueLookup(38724) != 0;
            this.TableLayoutPanelForDiaStat.DrawBorder = ConstantTable.ValueLookup(38728) != 0;
            this.TableLayoutPanelForDiaStat.AutoSizeMode = (AutoSizeMode)ConstantTable.ValueLookup(38732);
            QuartzRelay.Apply(this.TableLayoutPanelForDiaStat, (ImageLayout)ConstantTable.ValueLookup(38736));
            InstanceHolder117.Apply(this.TableLayoutPanelForDiaStat, ConstantTable.ValueLookup(38740) != 0);
            this.TableLayoutPanelForDiaStat.ShowFocus = ConstantTable.ValueLookup(38744) != 0;
            this.TableLayoutPanelForDiaStat.Active = ConstantTable.ValueLookup(38748) != 0;
            this.TableLayoutPanelForDiaStat.CheckImageLayout = (ImageLayout)ConstantTable.ValueLookup(38752);
            this.TableLayoutPanelForDiaStat.Images = null;
            QuartzCompass.Apply(this.TableLayoutPanelForDiaStat, new Point(ConstantTable.ValueLookup(38756), ConstantTable.ValueLookup(38760)));
            Marker25.Apply(this.TableLayoutPanelForDiaStat, new Padding(ConstantTable.ValueLookup(38764)));
            EmberEmitter.Apply(this.TableLayoutPanelForDiaStat, Strings.GetString(27281));
            this.TableLayoutPanelForDiaStat.Selected = ConstantTable.ValueLookup(38768) != 0;
            UmberRelay.Apply(this.TableLayoutPanelForDiaStat, new Size(ConstantTable.ValueLookup(38772), ConstantTable.ValueLookup(38776)));
            InstanceHolder60.Apply(this.TableLayoutPanelForDiaStat, ConstantTable.ValueLookup(38780));
            this.TableLayoutPanelForDiaStat.UseAnimation = ConstantTable.ValueLookup(38784) != 0;
            KestrelMarker.Apply(this.TableLayoutPanelForDiaStat, new EventHandler(TableLayoutPanelForDiaStat_Click));

            InstanceHolder117.Apply(this.chartBody, ConstantTable.ValueLookup(38788) != 0);
            this.chartBody.StyleName = Strings.GetString(15046);
            SingletonHolder134.Apply(this.chartBody, ServiceHolder100.Invoke());
            this.chartBody.Zoomable = ConstantTable.ValueLookup(38792) != 0;
            QuartzCompass.Apply(this.chartBody, new Point(ConstantTable.ValueLookup(38796), ConstantTable.ValueLookup(38800)));
            EmberEmitter.Apply(this.chartBody, Strings.GetString(29783));
            this.chartBody.XMaximum = ConstantTable.LabelLookup(38804);
            this.chartBody.YMinimum = ConstantTable.LabelLookup(38812);
            this.chartBody.YMaximum = ConstantTable.LabelLookup(38820);
            this.chartBody.AutoScaleX = ConstantTable.ValueLookup(38828) != 0;
            this.chartBody.AutoScaleY = ConstantTable.ValueLookup(38832) != 0;
            this.chartBody.ShowLegend = ConstantTable.ValueLookup(38836) != 0;
            UmberRelay.Apply(this.chartBody, new Size(ConstantTable.ValueLookup(38840), ConstantTable.ValueLookup(38844)));
            InstanceHolder60.Apply(this.chartBody, ConstantTable.ValueLookup(38848));
            this.chartBody.AxisXTitle = "";
            this.chartBody.ShowToolTips = ConstantTable.ValueLookup(38852) != 0;
            this.chartBody.Headers = null;
            this.chartBody.YInterval = ConstantTable.LabelLookup(38856);
            this.chartBody.Title = "";
            this.chartBody.XInterval = ConstantTable.LabelLookup(38864);
            this.chartBody.AxisYTitle = "";
            this.chartBody.ShowPrimaryAxis = ConstantTable.ValueLookup(38872) != 0;
            this.chartBody.ShowSecondaryAxis = ConstantTable.ValueLookup(38876) != 0;

            this.TableLayoutPanelForLbpStat.AutoToggle = ConstantTable.ValueLookup(38880) != 0;
            this.TableLayoutPanelForLbpStat.DrawBorder = ConstantTable.ValueLookup(38884) != 0;
            QuartzRelay.Apply(this.TableLayoutPanelForLbpStat, (ImageLayout)ConstantTable.ValueLookup(38888));
            InstanceHolder117.Apply(this.TableLayoutPanelForLbpStat, ConstantTable.ValueLookup(38892) != 0);
            this.TableLayoutPanelForLbpStat.ShowFocus = ConstantTable.ValueLookup(38896) != 0;
            this.TableLayoutPanelForLbpStat.Active = ConstantTable.ValueLookup(38900) != 0;
            this.TableLayoutPanelForLbpStat.CheckImageLayout = (ImageLayout)ConstantTable.ValueLookup(38904);
            this.TableLayoutPanelForLbpStat.Images = null;
            QuartzCompass.Apply(this.TableLayoutPanelForLbpStat, new Point(ConstantTable.ValueLookup(38908), ConstantTable.ValueLookup(38912)));
            Marker25.Apply(this.TableLayoutPanelForLbpStat, new Padding(ConstantTable.ValueLookup(38916)));
            EmberEmitter.Apply(this.TableLayoutPanelForLbpStat, Strings.GetString(27268));
            this.TableLayoutPanelForLbpStat.Selected = ConstantTable.ValueLookup(38920) != 0;
            UmberRelay.Apply(this.TableLayoutPanelForLbpStat, new Size(ConstantTable.ValueLookup(38924), ConstantTable.ValueLookup(38928)));
            InstanceHolder60.Apply(this.TableLayoutPanelForLbpStat, ConstantTable.ValueLookup(38932));
            this.TableLayoutPanelForLbpStat.UseAnimation = ConstantTable.ValueLookup(38936) != 0;
            KestrelMarker.Apply(this.TableLayoutPanelForLbpStat, new EventHandler(TableLayoutPanelForLbpStat_Click));

            InitializeStatusBox(this.pictureBox31, 38940, 23077);
            InitializeStatusBox(this.pictureBox30, 38968, 23092);
            InitializeStatusBox(this.pictureBox99, 38996, 23107);
            InitializeStatusBox(this.pictureBox1, 39024, 23122);

            InitializeSeriesItem(this.ChartSeries5, resources, 39052, 29806, 29831, 29874, 29919, 29964);
            InitializeSeriesItem(this.ChartSeries1, resources, 39160, 30009, 30042, 30093, 30146, 30199);
            InitializeSeriesItem(this.ChartSeries6, resources, 39268, 30252, 30277, 30320, 30365, 30410);
            InitializeSeriesItem(this.ChartSeries2, resources, 39376, 30455, 30488, 30539, 30592, 30645);
            InitializeSeriesItem(this.ChartSeries7, resources, 39484, 30698, 30723, 30766, 30811, 30856);
            InitializeSeriesItem(this.ChartSeries3, resources, 39592, 30901, 30934, 30985, 31038, 31091);

            SingletonHolder065.Invoke(this, (AutoScaleMode)ConstantTable.ValueLookup(39700));
            InstanceHolder114.Apply(this, SingletonHolder1282.Invoke());
            QuartzRelay.Apply(this, (ImageLayout)ConstantTable.ValueLookup(39704));
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.ChartSeries7);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.ChartSeries3);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.ChartSeries6);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.ChartSeries2);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.ChartSeries5);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.ChartSeries1);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.pictureBox31);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.pictureBox30);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.pictureBox99);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.pictureBox1);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.TableLayoutPanelForLbpStat);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.chartBody);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.TableLayoutPanelForDiaStat);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.ChartSeries4);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.ChartSeries);
            Marker02.Apply(this, ConstantTable.ValueLookup(39708) != 0);
            EmberEmitter.Invoke(this, Strings.GetString(31144));
            UmberRelay.Invoke(this, new Size(ConstantTable.ValueLookup(39712), ConstantTable.ValueLookup(39716)));
            this.DoubleClick += new EventHandler(TableLayoutPanelForDiaStat_Click);
            SingletonHolder1412.Apply(this.pictureBox31);
            SingletonHolder1412.Apply(this.pictureBox30);
            SingletonHolder1412.Apply(this.pictureBox99);
            SingletonHolder1412.Apply(this.pictureBox1);
            SingletonHolder1192.Invoke(this, ConstantTable.ValueLookup(39720) != 0);
        }

        /// <summary>
        /// Reads the item's settings from the constant table at baseId plus multiples of 4; callers
        /// space baseId 108 apart. imageIds must hold at least four string ids, one per image slot,
        /// or the image lookups throw.
        /// </summary>
        private static void InitializeSeriesItem(SeriesItem item, ComponentResourceManager resources, int baseId, int nameId, params int[] imageIds)
        {
            item.ShowLabels = ConstantTable.ValueLookup(baseId) != 0;
            InstanceHolder114.Apply(item, Holder091.Invoke());
            QuartzRelay.Apply(item, (ImageLayout)ConstantTable.ValueLookup(baseId + 4));
            item.Editable = ConstantTable.ValueLookup(baseId + 8) != 0;
            item.Decimals = ConstantTable.ValueLookup(baseId + 12);
            item.LabelStyle = SingletonHolder024.Invoke();
            item.ValueStyle = Holder121.Invoke();
            item.CaptionColor = ServiceHolder100.Invoke();
            item.ValueColor = XenonVault.Invoke();
            QuartzCompass.Apply(item, new Point(ConstantTable.ValueLookup(baseId + 16), ConstantTable.ValueLookup(baseId + 20)));
            EmberEmitter.Apply(item, Strings.GetString(nameId));
            item.Increment = ConstantTable.LabelLookup(baseId + 24);
            item.BorderColor = XenonVault.Invoke();
            item.State = (SeriesItem.BorderKind)ConstantTable.ValueLookup(baseId + 32);
            item.PanelStyle = (SeriesItem.PanelBorderStyle)ConstantTable.ValueLookup(baseId + 36);
            item.ShowUnit = ConstantTable.ValueLookup(baseId + 40) != 0;
            item.ShowButtons = ConstantTable.ValueLookup(baseId + 44) != 0;
            item.LockValue = ConstantTable.ValueLookup(baseId + 48) != 0;
            UmberRelay.Apply(item, new Size(ConstantTable.ValueLookup(baseId + 52), ConstantTable.ValueLookup(baseId + 56)));
            InstanceHolder60.Apply(item, ConstantTable.ValueLookup(baseId + 60));
            item.MaxLength = ConstantTable.ValueLookup(baseId + 64);
            item.Format = Strings.GetString(1176);
            item.Increment = ConstantTable.LabelLookup(baseId + 68);
            Image[] images = new Image[ConstantTable.ValueLookup(baseId + 76)];
            images[ConstantTable.ValueLookup(baseId + 80)] = (Image)SingletonHolder123.Apply(resources, Strings.GetString(imageIds[0]));
            images[ConstantTable.ValueLookup(baseId + 84)] = (Image)SingletonHolder123.Apply(resources, Strings.GetString(imageIds[1]));
            images[ConstantTable.ValueLookup(baseId + 88)] = (Image)SingletonHolder123.Apply(resources, Strings.GetString(imageIds[2]));
            images[ConstantTable.ValueLookup(baseId + 92)] = (Image)SingletonHolder123.Apply(resources, Strings.GetString(imageIds[3]));
            item.Images = images;
            item.Unit = Strings.GetString(8526);
            item.UnitColor = ServiceHolder100.Invoke();
            item.ShowRange = ConstantTable.ValueLookup(baseId + 96) != 0;
            item.Formatter = ConstantTable.LabelLookup(baseId + 100);
            item.DisplayText = Strings.GetString(8547);
        }

        /// <summary>
        /// Same pattern for a status box: six settings at baseId plus multiples of 4, with callers
        /// 28 apart.
        /// </summary>
        private static void InitializeStatusBox(PictureBox box, int baseId, int nameId)
        {
            QuartzRelay.Apply(box, (ImageLayout)ConstantTable.ValueLookup(baseId));
            QuartzCompass.Apply(box, new Point(ConstantTable.ValueLookup(baseId + 4), ConstantTable.ValueLookup(baseId + 8)));
            EmberEmitter.Apply(box, Strings.GetString(nameId));
            UmberRelay.Apply(box, new Size(ConstantTable.ValueLookup(baseId + 12), ConstantTable.ValueLookup(baseId + 16)));
            InstanceHolder83.Apply(box, ConstantTable.ValueLookup(baseId + 20));
            Marker24.Apply(box, ConstantTable.ValueLookup(baseId + 24) != 0);
        }

        /// <summary>
        /// Delegate type used to pass ApplyRanges to ServiceHolder067.
        /// </summary>
        private delegate void ApplyRangesCallback();

        /// <summary>
        /// Signature matches RefreshView so it can go through this.Invoke with a one-element
        /// argument array.
        /// </summary>
        private delegate void RefreshViewCallback(bool TestComplete);
    }
}
