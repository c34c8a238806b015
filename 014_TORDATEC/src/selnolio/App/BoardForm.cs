using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace App
{
    public sealed partial class BoardForm : BaseForm2
    {
        private GridBinding eventRegistry;
        private object syncRoot = new object();
        private SeriesItem[][] primaryCells;
        private SeriesItem[][] secondaryCells;
        private PictureBox[] previews;
        private IContainer components;
        private SeriesItem primaryTopCell;
        private SeriesItem secondaryTopCell;
        private SeriesItem primaryMiddleCell;
        private SeriesItem secondaryMiddleCell;
        private PictureBox leftPreview;
        private PictureBox rightPreview;
        private SeriesItem secondaryUpperCell;
        private SeriesItem primaryUpperCell;
        private SeriesItem secondaryLowerCell;
        private SeriesItem primaryLowerCell;
        private SeriesItem secondaryLeftCell;
        private SeriesItem primaryLeftCell;
        private SeriesItem secondaryRightCell;
        private SeriesItem primaryRightCell;
        private SeriesItem secondaryBottomCell;
        private SeriesItem primaryBottomCell;
        private SeriesItem secondaryExtraCell;
        private SeriesItem primaryExtraCell;

        public BoardForm()
        {

            primaryCells = new SeriesItem[ConstantTable.ValueLookup(46920)][];
            secondaryCells = new SeriesItem[ConstantTable.ValueLookup(46924)][];

            InitializeComponent();

            WillowMarker.Invoke(this, ConstantTable.ValueLookup(46928) != 0);
            this.Load += new EventHandler(OnFormLoad);

            ((IGalleryEvents)AppSettings2.Gallery).Cleared += new IGalleryEvents.ClearedHandler(OnCurrentChanged);
            ((IGalleryEvents)AppSettings2.Gallery).ItemHovered += new IGalleryEvents.ItemHoveredHandler(OnIndexChanged);
            ((IGalleryEvents)AppSettings2.Gallery).ItemChanged += new IGalleryEvents.ItemChangedHandler(HandleItemChanged);

            ((IGalleryEvents)AppSettings2.Gallery).ItemClicked += new IGalleryEvents.ItemClickedHandler(OnStatusChanged);

            // Preview x belongs to row x of the cell arrays, so this order must match the row
            // order.
            previews = new PictureBox[] { leftPreview, rightPreview };

            // Each row index must be below the array length looked up when the outer arrays were
            // created, or the assignment throws.
            primaryCells[ConstantTable.ValueLookup(46944)] = new SeriesItem[] { primaryTopCell, primaryLowerCell, primaryRightCell, primaryExtraCell };
            primaryCells[ConstantTable.ValueLookup(46968)] = new SeriesItem[] { primaryMiddleCell, primaryUpperCell, primaryLeftCell, primaryBottomCell };
            secondaryCells[ConstantTable.ValueLookup(46992)] = new SeriesItem[] { secondaryTopCell, secondaryLowerCell, secondaryRightCell, secondaryExtraCell };
            secondaryCells[ConstantTable.ValueLookup(47016)] = new SeriesItem[] { secondaryMiddleCell, secondaryUpperCell, secondaryLeftCell, secondaryBottomCell };
            
            // The outer loop runs over primaryCells but also indexes previews[x] and
            // secondaryCells[x]. Both must have at least as many entries as primaryCells. previews
            // has two entries.
            for (int x = ConstantTable.ValueLookup(47040); x < primaryCells.Length; x += ConstantTable.ValueLookup(47136))
            {

                // The image id is offset by x, so each preview gets its own image.
                RavenJournal.Apply(previews[x], ImageFactory.Create((uint)(x + ConstantTable.ValueLookup(47044))));
                previews[x].SizeMode = (PictureBoxSizeMode)ConstantTable.ValueLookup(47048);



                // Only one row's length bounds the inner loop, and it is used for both
                // primaryCells and secondaryCells. Every row must therefore hold the same number
                // of cells; each row built above has four.
                for (int y = ConstantTable.ValueLookup(47052); y < primaryCells[ConstantTable.ValueLookup(47132)].Length; y += ConstantTable.ValueLookup(47128))
                {
                    primaryCells[x][y].ButtonPressed = PrintIcons.Default;
                    primaryCells[x][y].Unit = ((Coordinate.Axis)ConstantTable.ValueLookup(47056)).ToString();
                    primaryCells[x][y].ForegroundColour = ConstantTable.ValueLookup(47060);
                    primaryCells[x][y].Limits = new Range<double>(InstanceHolder142.Invoke(PewterLantern.Invoke().First.GetValue((Coordinate.Axis)ConstantTable.ValueLookup(47064))), InstanceHolder142.Invoke(PewterLantern.Invoke().Second.GetValue((Coordinate.Axis)ConstantTable.ValueLookup(47068))));
                    primaryCells[x][y].DisplayRange = new Range<double>(ConstantTable.LabelLookup(47072), ConstantTable.LabelLookup(47080));
                    primaryCells[x][y].ShowBorder = ConstantTable.ValueLookup(47088) != 0;

                    secondaryCells[x][y].ButtonPressed = CopyIcons.Default;
                    secondaryCells[x][y].Unit = Bound.GetUnit((Bound.Kind)ConstantTable.ValueLookup(47092));
                    secondaryCells[x][y].ForegroundColour = ConstantTable.ValueLookup(47096);
                    secondaryCells[x][y].Limits = new Range<double>(InstanceHolder142.Invoke(SingletonHolder92.Invoke().First.GetValue((Bound.Kind)ConstantTable.ValueLookup(47100))), InstanceHolder142.Invoke(SingletonHolder92.Invoke().Second.GetValue((Bound.Kind)ConstantTable.ValueLookup(47104))));
                    secondaryCells[x][y].DisplayRange = new Range<double>(ConstantTable.LabelLookup(47108), ConstantTable.LabelLookup(47116));
                    secondaryCells[x][y].ShowBorder = ConstantTable.ValueLookup(47124) != 0;

                        // Row 0 gets one set of click and change handlers and every other row gets
                        // the other set. Which row is 0 depends on the indices used when the rows
                        // were filled.
                        if (x == 0)
                        {
                            primaryCells[x][y].Clicked += OnPrimaryCellClicked;
                            primaryCells[x][y].ValueChanged += OnPrimaryCellChanged;


                            secondaryCells[x][y].Clicked += OnAltCellClicked;
                            secondaryCells[x][y].ValueChanged += HandleSeriesRemoved;
                        }
                        else
                        {
                            primaryCells[x][y].Clicked += OnSecondaryCellClicked;
                            primaryCells[x][y].ValueChanged += OnSecondaryCellChanged;

                            secondaryCells[x][y].Clicked += HandleSeriesAdded;
                            secondaryCells[x][y].ValueChanged += HandleSeriesChanged;
                        }
                }
            }
        }

        private void HandleItemChanged(object sender, int index)
        {
            lock (this.syncRoot)
            {
                // The as cast yields null when the chart item at index is not a GridBinding. In
                // that case nothing below is refreshed.
                this.eventRegistry = ((ChartHost)AppSettings2.Chart).GetItem(index) as GridBinding;
            }

            if (this.eventRegistry != null)
            {
                // Both branches run UpdateDisplay before RefreshIndicator. Keep that order the
                // same whether the calls go through ServiceHolder067 or run directly.
                if (Holder054.Check(primaryTopCell))
                {


                    CompletionCallback completion = new CompletionCallback(UpdateDisplay);
                    ServiceHolder067.Invoke(this, completion);

                    RefreshCallback refresh = new RefreshCallback(RefreshIndicator);
                    ServiceHolder067.Invoke(this, refresh);
                }
                else
                {
                    UpdateDisplay();
                    RefreshIndicator();
                }
            }
        }


        private void OnCurrentChanged(object sender)
        {
        }

        /// <summary>
        /// A hover only redraws the indicator; the bound item and the display stay as they are.
        /// </summary>
        private void OnIndexChanged(object sender, int index)
        {
            // Nothing is refreshed until HandleItemChanged has bound an item.
            if (this.eventRegistry != null)
            {
                if (Holder054.Check(primaryTopCell))
                {

                    RefreshCallback refresh = new RefreshCallback(RefreshIndicator);
                    ServiceHolder067.Invoke(this, refresh);
                }
                else
                {
                    RefreshIndicator();
                }
            }
        }

        private void OnStatusChanged(object sender, string status)
        {
        }

        /// <summary>
        /// An item bound before the form loaded is drawn here. Otherwise drawing waits for
        /// HandleItemChanged.
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e)
        {
            if (this.eventRegistry != null)
            {
                SingletonHolder63.Invoke(this, ConstantTable.ValueLookup(44832) != 0);

                UpdateDisplay();
                RefreshIndicator();
            }
        }

        /// <summary>
        /// This handler and the other cell handlers dereference eventRegistry without a check. They
        /// rely on an item having been bound first.
        /// </summary>
        private void OnPrimaryCellClicked(object sender, EventArgs e)
        {
            SeriesItem cell = sender as SeriesItem;
            if (cell != null)
            {
                // The range's Min and Max become the two ends of the coordinate range written to
                // the left slot.
                Range<double> range = ElementStyling.ComputeRanges(cell, primaryCells[ConstantTable.ValueLookup(44872)]);

                eventRegistry.LeftSlot(ConstantTable.ValueLookup(44876), new Range<Coordinate>(new Coordinate(range.Min, (Coordinate.Axis)ConstantTable.ValueLookup(44880)), new Coordinate(range.Max, (Coordinate.Axis)ConstantTable.ValueLookup(44884))));

                AppSettings2.IsModified = ConstantTable.ValueLookup(44888) != 0;
            }
        }
        private void OnSecondaryCellClicked(object sender, EventArgs e)
        {
            SeriesItem cell = sender as SeriesItem;
            if (cell != null)
            {
                Range<double> range = ElementStyling.ComputeRanges(cell, primaryCells[ConstantTable.ValueLookup(44892)]);

                eventRegistry.LeftSlot(ConstantTable.ValueLookup(44896), new Range<Coordinate>(new Coordinate(range.Min, (Coordinate.Axis)ConstantTable.ValueLookup(44900)), new Coordinate(range.Max, (Coordinate.Axis)ConstantTable.ValueLookup(44904))));

                AppSettings2.IsModified = ConstantTable.ValueLookup(44908) != 0;
            }
        }

        private void OnPrimaryCellChanged(object sender, EventArgs e)
        {
            SeriesItem cell = sender as SeriesItem;
            if (cell != null)
            {
                eventRegistry.LeftSlot(ConstantTable.ValueLookup(44912), ElementStyling.MeasureElements<SeriesItem>(cell, primaryCells[ConstantTable.ValueLookup(44916)]));
                // The measured value is written first, and then the click handler recomputes and
                // writes the range. That handler ignores its EventArgs, so passing null is
                // harmless.
                OnPrimaryCellClicked(cell, null);
                AppSettings2.IsModified = ConstantTable.ValueLookup(44920) != 0;
            }
        }

        private void OnSecondaryCellChanged(object sender, EventArgs e)
        {
            SeriesItem cell = sender as SeriesItem;
            if (cell != null)
            {
                eventRegistry.LeftSlot(ConstantTable.ValueLookup(44924), ElementStyling.MeasureElements<SeriesItem>(cell, primaryCells[ConstantTable.ValueLookup(44928)]));
                // This follows the same order as OnPrimaryCellChanged: the measured value first,
                // then the recomputed range through the click handler.
                OnSecondaryCellClicked(cell, null);
                AppSettings2.IsModified = ConstantTable.ValueLookup(44932) != 0;
            }
        }


        private void OnAltCellClicked(object sender, EventArgs e)
        {
            SeriesItem cell = sender as SeriesItem;
            if (cell != null)
            {
                // Alt-cell ranges come from a secondaryCells row and go to the right slot as Bound
                // values, not Coordinate values.
                Range<double> range = ElementStyling.ComputeRanges(cell, secondaryCells[ConstantTable.ValueLookup(44936)]);

                eventRegistry.RightSlot(ConstantTable.ValueLookup(44940), new Range<Bound>(new Bound(range.Min, (Bound.Kind)ConstantTable.ValueLookup(44944)), new Bound(range.Max, (Bound.Kind)ConstantTable.ValueLookup(44948))));

                AppSettings2.IsModified = ConstantTable.ValueLookup(44952) != 0;
            }
        }
    }
}
