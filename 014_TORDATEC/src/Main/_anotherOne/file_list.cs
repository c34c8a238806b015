using System;

namespace App
{
    #region Classes
    public sealed partial class PagingControl : ContentPage
    {
        private static string labelG00;
        private static string labelH00;
        private static string labelI00;
        private static string labelJ00;
        private static string labelK00;
        private static string labelL00;
        private static string labelM00;
        private static string labelN00;
        private static string labelO00;
        private static string labelP00;
        private static string labelQ00;
        private static string labelR00;
        private PageItem[] items;
        private Setting<int> itemCountSetting;
        private Property<Margin> resultProperty;
        private Property<Quantity> captionProperty;
        private Property<AxisKind> lastItemProperty;
        private Property<Quantity> resultValueProperty;
        private Binding<Quantity> rangeBinding;
        private Cell<Quantity>[] rows;
        private bool isLoaded;
        private PagingState HostState;
        private PageState pageState;
        private object owner;
        #region Public Function
        public PagingControl()
        {
            // These fields are built before InitializeState runs, because it reads
            // lastItemProperty, captionProperty, resultProperty and resultValueProperty, and
            // ItemCount's setter writes itemCountSetting.
            itemCountSetting = new Setting<int>(Strings.GetString(79601), ConstantTable.ValueLookup(91772));
            resultProperty = new Property<Margin>(Strings.GetString(83783), new Margin(ConstantTable.LabelLookup(91776), (Margin.MarkerKind)ConstantTable.ValueLookup(91784)));
            captionProperty = new Property<Quantity>(Strings.GetString(78916), new Quantity(ConstantTable.LabelLookup(91788), (Quantity.ConditionKind)ConstantTable.ValueLookup(91796)));
            lastItemProperty = new Property<AxisKind>(Strings.GetString(79453), new AxisKind(ConstantTable.LabelLookup(91800), (AxisKind.BoundKind)ConstantTable.ValueLookup(91808)));
            resultValueProperty = new Property<Quantity>(Strings.GetString(83794), new Quantity(ConstantTable.LabelLookup(91812), (Quantity.ConditionKind)ConstantTable.ValueLookup(91820)));
            rangeBinding = new Binding<Quantity>(Strings.GetString(79453), new Range<Quantity>(new Quantity(ConstantTable.LabelLookup(91824), (Quantity.ConditionKind)ConstantTable.ValueLookup(91832)), new Quantity(ConstantTable.LabelLookup(91836), (Quantity.ConditionKind)ConstantTable.ValueLookup(91844))), new BindingOption(ConstantTable.LabelLookup(91848), (BindingOption.FlagKind)ConstantTable.ValueLookup(91856)), ConstantTable.ValueLookup(91860) != 0);

            // This must run last. It creates HostState, which ResizeItems and ResetState write
            // into.
            InitializeState();
        }
        public override string DefaultTitle
        {
            get { return Strings.GetString(70726); }
        }
        public PagingControl.PageItem[] PageItems
        {
            get { return items; }
        }

        public int ItemCount
        {
            get { return itemCountSetting.Value; }
            set { ResizeItems(value); }
        }

        public int CurrentIndex
        {
            get { return HostState.currentIndex; }
        }

        public Margin SelectedKey
        {
            get { return resultProperty.Value; }
            set { resultProperty.Value = value; }
        }

        public Quantity Caption
        {
            get { return captionProperty.Value; }
            set { captionProperty.Value = value; }
        }

        public AxisKind LastItem
        {
            get { return lastItemProperty.Value; }
            set { lastItemProperty.Value = value; }
        }

        public Quantity ResultValue
        {
            get { return resultValueProperty.Value; }
            set { resultValueProperty.Value = value; }
        }

        public Binding<Quantity> ItemList
        {
            get { return rangeBinding; }
            set { rangeBinding = value; }
        }

        /// <summary>
        /// Reads HostState.rowArray rather than the rows field, so the array most recently
        /// published by ResetState or UploadProperties wins.
        /// </summary>
        public Cell<Quantity>[] LoadRows()
        {
            rows = HostState.rowArray;
            return rows;
        }

        public Cell<AxisKind> GetRow(int c)
        {
            return items[c].OutputCell;
        }

        /// <summary>
        /// HandlerSlots is reset first so that each pass starts from an empty set of assignments.
        /// Then every item's OutputCell and Cells are applied.
        /// </summary>
        protected override void OnBeforeApply()
        {
            HandlerSlots = Propagator.ResetAssignments(HandlerSlots);

            for (int i = ConstantTable.ValueLookup(91380); i < PageItems.Length; i += ConstantTable.ValueLookup(91384))
            {
                Propagator.ApplyAssignments<AxisKind>(HandlerSlots, PageItems[i].OutputCell);
                Assignment[] thisArray = Propagator.ApplyEachAssignments<DataPoint>(HandlerSlots, PageItems[i].Cells);
            }
        }

        /// <summary>
        /// Each item's OutputCell and DataPoint cells are replaced, rows is rebuilt, and the new
        /// array is published to HostState so LoadRows sees it.
        /// </summary>
        public override void ResetState()
        {
            base.ResetState();

            for (int e = ConstantTable.ValueLookup(91596); e < items.Length; e += ConstantTable.ValueLookup(91600))
            {
                items[e].Initialize();
            }

            rows = new Cell<Quantity>[ConstantTable.ValueLookup(91604)];

            for (int n = ConstantTable.ValueLookup(91608); n < rows.Length; n += ConstantTable.ValueLookup(91636))
            {
                rows[n] = new Cell<Quantity>(Strings.GetString(82353), new Quantity(ConstantTable.LabelLookup(91612), (Quantity.ConditionKind)ConstantTable.ValueLookup(91620)), ConstantTable.ValueLookup(91624), ConstantTable.ValueLookup(91628) != 0);
                rows[n].Alignment = (Alignment)ConstantTable.ValueLookup(91632);
            }

            HostState.rowArray = rows;
        }

        /// <summary>
        /// The copy keeps the current item count.
        /// </summary>
        public override ChildControl Clone(ChildControl c)
        {
            return Clone(c, itemCountSetting.Value);
        }
        
        public ChildControl Clone(ChildControl c, int d)
        {
            // The registry key is the same string DefaultTitle returns.
            PagingControl thisTestObject = EntryRegistry.Instance.Create(Strings.GetString(70726)) as PagingControl;

            ChildControl dt = base.Clone(thisTestObject);
            
            // ItemCount is set first so the clone's items array is resized before the remaining
            // values are copied.
            thisTestObject.ItemCount = d;
            thisTestObject.LastItem = LastItem;
            thisTestObject.Caption = Caption;
            thisTestObject.SelectedKey = SelectedKey;
            thisTestObject.ResultValue = ResultValue;
            thisTestObject.ItemList = ItemList; 
            return thisTestObject;
        }

        /// <summary>
        /// Builds a new array of c items, taking First and Second from the existing items array,
        /// which therefore must already hold at least one entry. A negative c throws
        /// OverflowException at the array allocation.
        /// </summary>
        private void ResizeItems(int c)
        {
            PagingControl.PageItem[] array = new PagingControl.PageItem[c];
            int i = ConstantTable.ValueLookup(91640);
            int j = ConstantTable.ValueLookup(91644);

            for (; i < c; i += ConstantTable.ValueLookup(91656))
            {
                array[i] = new PagingControl.PageItem();
                array[i].First = items[j].First;
                array[i].Second = items[j].Second;

                // j only advances while this check against items.Length holds. Once it fails,
                // every later new entry copies the same old entry, so growing the array repeats
                // the last reachable settings.
                if (j < items.Length - ConstantTable.ValueLookup(91648))
                {
                    j += ConstantTable.ValueLookup(91652);
                }
            }

            itemCountSetting.Value = c;

            // Renderer indexes pageItems with an offset from currentIndex, so currentIndex is
            // pulled down to the new count. Equal to c is left as is.
            if (CurrentIndex > c)
            {
                HostState.currentIndex = c;
            }

            // HostState.pageItems is reassigned because the old array is replaced, not resized in
            // place.
            items = array;
            HostState.pageItems = items;
        }

        public override void ApplyFullState()
        {
            base.ApplyFullState();
        }

        public override void ApplyCompactState()
        {
            base.ApplyCompactState();

            IsLoaded = ConstantTable.ValueLookup(91660) != 0;
            IsReadOnly = ConstantTable.ValueLookup(91664) != 0;
            IsVisible = ConstantTable.ValueLookup(91668) != 0;
        }

        public override void ApplyMinimalState()
        {
            base.ApplyMinimalState();

            IsReadOnly = ConstantTable.ValueLookup(91672) != 0;
        }

        // #property
        public bool IsPending
        {
            get { return isLoaded; }
        }

        /// <summary>
        /// Order matters here: the holder call runs before the base processing, and
        /// UploadProperties runs after it. isLoaded is set only at the end, which is what IsPending
        /// and OnCompleted test.
        /// </summary>
        public override bool ProcessRequest(IGalleryEvents c)
        {
            SingletonHolder62.Invoke(this, c);

            bool thisReturn = base.ProcessRequest(c);
            UploadProperties();

            isLoaded = ConstantTable.ValueLookup(91676) != 0;
            return ConstantTable.ValueLookup(91680) != 0;
        }

        public override string Description
        {
            get { return HostState.summaryItem.ToString(); }
        }
        public Quantity Summary
        {
            get { return HostState.summaryItem; }
        }
        public override string ParentTitle
        {
            get { return HostState.sortInfo.ToText(); }
        }
        /// <summary>
        /// There is no range check. A currentIndex whose offset falls outside pageItems throws
        /// IndexOutOfRangeException, in both get and set.
        /// </summary>
        public override AxisKind Renderer
        {
            get { return HostState.pageItems[HostState.currentIndex - ConstantTable.ValueLookup(91684)].First.Value; }
            set { HostState.pageItems[HostState.currentIndex - ConstantTable.ValueLookup(91688)].First.Value = value; }
        }
        public override int Priority
        {
            get { return HostState.currentIndex; }
            // Unlike ResizeItems, this setter does not clamp the value to the item count.
            set { HostState.currentIndex = value; }
        }

        public override bool Finish()
        {
            MoveNext();
            return ConstantTable.ValueLookup(91692) != 0;
        }
        public string CurrentName
        {
            get { return pageState.Label; }
        }
        public bool IsReady
        {
            get { return HostState.isReady; }
        }

        /// <summary>
        /// Each navigation call replaces pageState with the state that the current one returns.
        /// </summary>
        public void MoveFirst()
        {
            pageState = pageState.GetCurrent();
        }

        public void MoveNext()
        {
            pageState = pageState.Advance();
        }

        public void MovePrevious()
        {
            pageState = pageState.Enter();
        }

        public void MoveLast()
        {
            pageState = pageState.Exit();
        }

        public void Refresh()
        {
            pageState = pageState.Step();
        }

        public void OnDataChanged()
        {
            pageState = pageState.Finish();
        }

        // #method
        private void InitializeState()
        {
            owner = InstanceHolder105.Invoke();
            HostState = new PagingControl.PagingState();
            {
                HostState.currentIndex = ConstantTable.ValueLookup(91696);
                // items is still null here. ResizeItems below overwrites pageItems with the
                // resized array.
                HostState.pageItems = items;
                HostState.completedHandler = new PagingControl.CompletedHandler(OnCompleted);
                HostState.dataHandler = new PagingControl.DataHandler(WriteMessage);
                HostState.flags = ContentPage.PrimaryFlags;
                // Seeded with one PageItem so ResizeItems has an entry to copy First and Second
                // from.
                items = new PagingControl.PageItem[ConstantTable.ValueLookup(91700)];
                items[ConstantTable.ValueLookup(91704)] = new PagingControl.PageItem();
                ItemCount = ConstantTable.ValueLookup(91708);
                // Runs after ItemCount so every resized item is initialized and rows is published.
                ResetState();
                LastItem = lastItemProperty.Value;
                Caption = captionProperty.Value;
                SelectedKey = resultProperty.Value;
                ResultValue = resultValueProperty.Value;
            }
            pageState = new StartState8(HostState);
        }

        /// <summary>
        /// Copies the control's current values into the shared HostState, then restarts the state
        /// machine.
        /// </summary>
        private void UploadProperties()
        {
            HostState.headerInfo = Settings;
            HostState.footerInfo = Preferences;
            HostState.isReady = ConstantTable.ValueLookup(91712) != 0;
            HostState.currentIndex = ConstantTable.ValueLookup(91716);
            HostState.filterInfo = SelectedChoice;
            HostState.previousItem = StartQuantity;
            HostState.keyValues[ConstantTable.ValueLookup(91720)] = PrimaryLayout;
            HostState.keyValues[ConstantTable.ValueLookup(91724)] = SecondaryLayout; 
            HostState.defaultItem = TertiaryLayout; 
            HostState.currentItem = base.Renderer;
            HostState.headerInfo = Settings;
            HostState.footerInfo = Preferences;
            HostState.pageItems = items; 
            HostState.lastItem = lastItemProperty.Value;
            HostState.selectedKey = resultProperty.Value;
            HostState.titleValues[ConstantTable.ValueLookup(91728)] = captionProperty.Value; 
            HostState.titleValues[ConstantTable.ValueLookup(91732)] = captionProperty.Value; 
            HostState.cursor = resultValueProperty.Value;
            HostState.itemList = new Range<Quantity>(rangeBinding.Bounds.Lower, new Quantity(ConstantTable.LabelLookup(91736), (Quantity.ConditionKind)ConstantTable.ValueLookup(91744)));
            HostState.rowArray = rows;
            // ResetState rebuilds rows and republishes rowArray, replacing the value assigned just
            // above.
            ResetState();
            pageState = new StartState8(HostState);
            // Each call adds one more subscription to each event. DisconnectEvents removes one of
            // each, because C# removes a delegate by matching target and method, not by instance.
            EventBinder.Subscribe(new EventBinder.HandlerWrapper(MoveLast));
            AppController.Current.Stopped += new AppController.StopHandler(MovePrevious);
            AppController.Current.Resumed += new AppController.ResumeHandler(OnDataChanged);
            pageState = pageState.GetCurrent();
        }
        private void DisconnectEvents()
        {
            AppController.Current.Stopped -= new AppController.StopHandler(MovePrevious);
            EventBinder.Unsubscribe(new EventBinder.HandlerWrapper(MoveLast));
            AppController.Current.Resumed -= new AppController.ResumeHandler(OnDataChanged);
        }
        /// <summary>
        /// When HostState is not ready, only a wait time is reported. When it is ready, the
        /// completion is handled under a lock.
        /// </summary>
        private void OnCompleted()
        {
            if (HostState.isReady)
            {
                object lockObj = owner;

                // lockWasTaken is passed by ref so the finally block releases the lock only if
                // acquisition actually succeeded.
                bool lockWasTaken = ConstantTable.ValueLookup(91748) != 0;
                try
                {
                    DeltaHolder.Invoke(lockObj, ref lockWasTaken);
                    {
                        // isLoaded is tested and cleared while the lock is held, so only one
                        // completion acts on a given load.
                        if (isLoaded)
                        {
                            isLoaded = ConstantTable.ValueLookup(91752) != 0;
                            CurrentKind = HostState.stage;
                            // Events are detached before the status is reported, so navigation
                            // handlers no longer fire once completion is under way.
                            DisconnectEvents();
                            ReportStatus(CurrentKind);
                            {
                                // A zero CurrentKind goes straight to ReadData without SetPower.
                                if (CurrentKind != 0)
                                {
                                    bool ToTigger = ConstantTable.ValueLookup(91756) != 0;

                                    if ((int)CurrentKind == ConstantTable.ValueLookup(91760) || (int)CurrentKind == ConstantTable.ValueLookup(91764))
                                    {
                                        ServiceHolder124.Invoke(this).SetPower(ref ToTigger, StatusText);
                                        ServiceHolder124.Invoke(this).ContinueNext();
                                    }
                                    else
                                    {
                                        ServiceHolder124.Invoke(this).SetPower(ref ToTigger, StatusText);
                                        ServiceHolder124.Invoke(this).ReadData();
                                    }
                                }
                                else
                                {
                                    ServiceHolder124.Invoke(this).ReadData();
                                }
                            }
                        }
                    }
                }
                finally
                {
                    if (lockWasTaken) ServiceHolder038.Invoke(lockObj);
                }
            }
            else
            {
                if (XenonRelay.Invoke(pageState.Label, Strings.GetString(33529)))
                {
                    Result = SelectedKey;
                    PrimaryLayout = Caption;
                    SecondaryLayout = Caption;
                }
                float thisTimeout = ConstantTable.FloatLookup(91768);
                
                // The same timeout value is passed both as a number and as its text.
                ServiceHolder124.Invoke(this).ReportWaitTime(thisTimeout, thisTimeout.ToString());
            }
        }
        #endregion

        // #class
        public sealed class PageItem
        {
            private Setting<AxisKind> first = new Setting<AxisKind>(Strings.GetString(79453), new AxisKind(ConstantTable.LabelLookup(109860), (AxisKind.BoundKind)ConstantTable.ValueLookup(109868)));
            private Setting<AxisKind> second = new Setting<AxisKind>(Strings.GetString(83764), new AxisKind(ConstantTable.LabelLookup(109872), (AxisKind.BoundKind)ConstantTable.ValueLookup(109880)));
            private Range<AxisKind> bounds = new Range<AxisKind>(new AxisKind(ConstantTable.LabelLookup(109884), (AxisKind.BoundKind)ConstantTable.ValueLookup(109892)), new AxisKind(ConstantTable.LabelLookup(109896), (AxisKind.BoundKind)ConstantTable.ValueLookup(109904)));
            private Cell<AxisKind> outputCell = new Cell<AxisKind>(Strings.GetString(79453), new AxisKind(ConstantTable.LabelLookup(109908), (AxisKind.BoundKind)ConstantTable.ValueLookup(109916)), ConstantTable.ValueLookup(109920), AppSettings2.DefaultEnabled);
            private Binding<AxisKind> binding = new Binding<AxisKind>(Strings.GetString(79453));
            private Cell<DataPoint>[] cells = new Cell<DataPoint>[ConstantTable.ValueLookup(109924)];
            #region Public Function
            public PageItem()
            {
                Initialize();
            }
            private Range<AxisKind> UpdateBounds()
            {
                // Min and Max keep Lower no greater than Upper whichever of first and second is
                // larger.
                bounds = new Range<AxisKind>(AxisKind.Min(first.Value, second.Value), AxisKind.Max(first.Value, second.Value));
                // The binding gets its own Range built from the bounds, not the bounds instance
                // itself.
                binding.Bounds = new Range<AxisKind>(bounds.Lower, bounds.Upper);
                return bounds;
            }

            #region 屬性存取子實作
            public Setting<AxisKind> First
            {
                // The getters recompute the bounds as well, so a value changed through a returned
                // Setting is reflected the next time either property is read.
                get
                {
                    Range<AxisKind> cap = UpdateBounds();
                    return first;
                }
                set
                {
                    first = value;
                    Range<AxisKind> cap = UpdateBounds();
                }
            }
            public Setting<AxisKind> Second
            {
                get
                {
                    Range<AxisKind> cap = UpdateBounds();
                    return second;
                }
                set
                {
                    second = value;
                    Range<AxisKind> cap = UpdateBounds();
                }
            }
            public Cell<AxisKind> OutputCell
            {
                get { return outputCell; }
                set { outputCell = value; }
            }
            public Cell<DataPoint>[] Cells
            {
                get { return cells; }
            }
            public Binding<AxisKind> BoundsBinding
            {
                get { return binding; }
            }

            #endregion

            #endregion

            /// <summary>
            /// An index outside the cells array throws IndexOutOfRangeException. The length is
            /// fixed when the item is constructed.
            /// </summary>
            public Cell<DataPoint> GetCell(int c)
            {
                return cells[c];
            }
            public void SetCell(int c, Cell<DataPoint> d)
            {
                cells[c] = d;
            }
            public void SetCell(int c, Alignment d)
            {
                cells[c].Alignment = d;
            }
            public bool IsMatched
            {
                get { return AxisKind.IsSame(first.Value, CalibrationLimits.PressureDmndRange.Lower); }
            }

            /// <summary>
            /// Replaces OutputCell and every cells entry. The cells array itself keeps its length.
            /// </summary>
            public void Initialize()
            {
                OutputCell = new Cell<AxisKind>(Strings.GetString(79453), new AxisKind(ConstantTable.LabelLookup(109816), (AxisKind.BoundKind)ConstantTable.ValueLookup(109824)), ConstantTable.ValueLookup(109828), AppSettings2.DefaultEnabled);
                for (int j = ConstantTable.ValueLookup(109832); j < cells.Length; j += ConstantTable.ValueLookup(109856))
                {
                    cells[j] = new Cell<DataPoint>(Strings.GetString(70726), new DataPoint(ConstantTable.LabelLookup(109836), ConstantTable.LabelLookup(109844), (DataPoint.StringFormat)ConstantTable.ValueLookup(109852)), AppSettings2.DefaultEnabled);
                }
            }
        }
        /// <summary>
        /// State shared between the control and the page states. keyValues and titleValues have
        /// fixed lengths set at construction.
        /// </summary>
        public sealed class PagingState
        {
            public PagingControl.CompletedHandler completedHandler;
            public PagingControl.DataHandler dataHandler;

            public bool[] flags;
            public Quantity[] keyValues = new Quantity[ConstantTable.ValueLookup(109928)];
            public Quantity[] titleValues = new Quantity[ConstantTable.ValueLookup(109932)];

            public PagingControl.PageItem[] pageItems;
            public int currentIndex;
            public bool isReady;
            public Alignment modeValue;
            public Quantity previousItem;
            public Quantity summaryItem;
            public UserSettings headerInfo;
            public UserPreferences footerInfo;
            public Quantity defaultItem;
            public AxisKind currentItem;
            public Choice filterInfo;
            public Choice sortInfo;
            public ContentPage.MessageKind stage;
            public Margin selectedKey;
            public AxisKind lastItem;
            public Quantity cursor;
            public Range<Quantity> itemList;

            public Cell<Quantity>[] rowArray;
        }

        // #delegate
        public delegate void CompletedHandler();
        public delegate void DataHandler(string Data);
    }
    #endregion
}
