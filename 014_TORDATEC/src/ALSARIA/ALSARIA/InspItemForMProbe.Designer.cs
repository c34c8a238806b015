#region <<  using  >>

using System;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace App
{
	/// <summary>   條碼輸入窗之內容項類別。   </summary>

	public sealed class MainForm5 : BaseForm2
	{
		private static double defaultRatio;

		private Sequence sequence;
		private object syncRoot;

		private int currentIndex;
		private int lastIndex;

		private Alignment rowState;
		private Alignment selectedState;
		private LabelSlot[] specSlots;
		private SeriesItem[] judgeItems;
		private PictureBox[] pictureBoxes;

        private System.ComponentModel.IContainer components = null;

        #region 表單物件宣告

        private LabelSlot contentSlot;
        private SeriesItem judgeItem;
        private PageStripControl pageStrip;
        private ScrollPanel scrollPanel;
        private LabelSlot judgeSpecSlot;
        private LabelSlot measureSpecSlot;
        private LabelSlot imageSlot;
        private PictureBox pictureBox4;
        private PictureBox pictureBox3;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        #endregion

		/*<<  Construct  methods  >>*/

		#region [ MainForm5 ]

        /// <summary>
        /// 控制器_建構式
        /// </summary>
        public MainForm5()
        {
		    this.syncRoot = new object();
		    this.lastIndex = ConstantTable.ValueLookup(35784);
            this.InitializeComponent();

            WillowMarker.Invoke(this, ConstantTable.ValueLookup(35788) != 0);
            Holder035.Invoke(this, new System.EventHandler(this.OnFormLoaded));
            #region <<  initialize    specSlots >>

            LabelSlot[] slotArray = new LabelSlot[ConstantTable.ValueLookup(35792)];
            slotArray[ConstantTable.ValueLookup(35796)] = this.contentSlot;
            slotArray[ConstantTable.ValueLookup(35800)] = this.judgeSpecSlot;
            slotArray[ConstantTable.ValueLookup(35804)] = this.measureSpecSlot;
            slotArray[ConstantTable.ValueLookup(35808)] = this.imageSlot;
            this.specSlots = slotArray;
            #endregion
            #region <<  initialize    pictureBoxes    >>
            PictureBox[] pictureBoxArray = new PictureBox[ConstantTable.ValueLookup(35812)];
            pictureBoxArray[ConstantTable.ValueLookup(35816)] = this.pictureBox1;
            pictureBoxArray[ConstantTable.ValueLookup(35820)] = this.pictureBox2;
            pictureBoxArray[ConstantTable.ValueLookup(35824)] = this.pictureBox3;
            pictureBoxArray[ConstantTable.ValueLookup(35828)] = this.pictureBox4;
            this.pictureBoxes = pictureBoxArray;
            #endregion
            #region <<  initialize    judgeItems    >>

            SeriesItem[] itemArray = new SeriesItem[ConstantTable.ValueLookup(35832)];
            itemArray[ConstantTable.ValueLookup(35836)] = this.judgeItem;
            this.judgeItems = itemArray;
            #endregion

            for (int i = ConstantTable.ValueLookup(35840); i < this.specSlots.Length; i += ConstantTable.ValueLookup(35892))
            {
                RavenJournal.Apply(this.pictureBoxes[i], ImageFactory.GetImage((uint)(i + ConstantTable.ValueLookup(35844))));
                this.specSlots[i].Images = RefreshIcons.Default;
                this.specSlots[i].Mandatory = ConstantTable.ValueLookup(35848) != 0;
                this.specSlots[i].BarcodeType = AxisKind.GetUnit((AxisKind.BoundKind)ConstantTable.ValueLookup(35852));
                this.specSlots[i].ContentIndex = ConstantTable.ValueLookup(35856);
                this.specSlots[i].TitleText = ConstantTable.LabelLookup(35860);
                this.specSlots[i].Limits = new Range<double>(InstanceHolder142.Invoke(CalibrationLimits.PressureLimits.Lower.ToDouble((AxisKind.BoundKind)ConstantTable.ValueLookup(35868))), InstanceHolder142.Invoke(CalibrationLimits.PressureLimits.Upper.ToDouble((AxisKind.BoundKind)ConstantTable.ValueLookup(35872))));
                this.specSlots[i].DisplayRange = new Range<double>(ConstantTable.LabelLookup(35876), ConstantTable.LabelLookup(35884));
                this.specSlots[i].CloseIdentifyBarcode += new System.EventHandler(this.OnSpecRangeChanged);
                this.specSlots[i].LoadBarcodeHandle += new System.EventHandler(this.OnSpecMeasureChanged);
            }

            this.pageStrip.CaptionFont = new Font(Strings.GetString(8872), ConstantTable.FloatLookup(35896));
            this.pageStrip.EnterMoveNextControl = ConstantTable.ValueLookup(35900) != 0;
            this.judgeItems[ConstantTable.ValueLookup(35904)].Images = DefaultColors.Default;
            this.judgeItems[ConstantTable.ValueLookup(35908)].Mandatory = ConstantTable.ValueLookup(35912) != 0;
            this.judgeItems[ConstantTable.ValueLookup(35916)].InspectType = AxisKind.GetUnit((AxisKind.BoundKind)ConstantTable.ValueLookup(35920));
            this.judgeItems[ConstantTable.ValueLookup(35924)].ContentIndex = ConstantTable.ValueLookup(35928);
            this.judgeItems[ConstantTable.ValueLookup(35932)].Editable = ConstantTable.ValueLookup(35936) != 0;
            this.judgeItems[ConstantTable.ValueLookup(35940)].Limits = new Range<double>(InstanceHolder142.Invoke(CalibrationLimits.PressureLimits.Lower.ToDouble((AxisKind.BoundKind)ConstantTable.ValueLookup(35944))), InstanceHolder142.Invoke(CalibrationLimits.PressureLimits.Upper.ToDouble((AxisKind.BoundKind)ConstantTable.ValueLookup(35948))));
            this.judgeItems[ConstantTable.ValueLookup(35952)].DisplayRange = new Range<double>(ConstantTable.LabelLookup(35956), ConstantTable.LabelLookup(35964));
            this.judgeItems[ConstantTable.ValueLookup(35972)].CloseIdentifyBarcode += new System.EventHandler(this.OnJudgeRangeChanged);
            this.judgeItems[ConstantTable.ValueLookup(35976)].LoadBarcodeHandle += new System.EventHandler(this.OnJudgeMeasureChanged);
            ((IGalleryEvents)AppSettings2.Gallery).Cleared += new IGalleryEvents.ClearedHandler(this.OnCleared);
            ((IGalleryEvents)AppSettings2.Gallery).ItemHovered += new IGalleryEvents.ItemHoveredHandler(this.OnItemHovered);
            ((IGalleryEvents)AppSettings2.Gallery).ItemClicked += new IGalleryEvents.ItemClickedHandler(this.OnItemClicked);
            ((IGalleryEvents)AppSettings2.Gallery).PageChanged += new IGalleryEvents.ItemChangedHandler(this.OnPageChanged);
            this.scrollPanel.BorderStyle = (BorderStyle)ConstantTable.ValueLookup(35980);
        }

        #endregion

        #region [ Event listeners ]

        /// <summary>
		/// 事件處理常式
		/// </summary>
		private void OnFormLoaded(object sender, System.EventArgs e)
		{
            if (this.sequence != null)
            {
                this.currentIndex = this.sequence.Priority;
                if (this.currentIndex >= this.sequence.KeyframeCount)
                    this.currentIndex = ConstantTable.ValueLookup(34888);
            }
		}


		private void OnPageChanged(object sender, int page)
		{
            lock (this.syncRoot)
				{
                    this.sequence = ((ChartHost)AppSettings2.Host).GetPage(page) as Sequence;
                }
            if (this.sequence != null)
            {
                this.currentIndex = this.sequence.Priority;
                if (Holder054.Apply(this.judgeItem))
				{
                    PopulateCallback populate = new PopulateCallback(this.PopulateGrid);
                    ServiceHolder067.Invoke(this, populate);
                    RefreshCallback refresh = new RefreshCallback(this.BindRanges);
                    ServiceHolder067.Invoke(this, refresh);
				}
				else
				{
                    this.BindRanges();
                    this.PopulateGrid();
				}						
                this.currentIndex = this.sequence.Priority;	
                this.lastIndex = ConstantTable.ValueLookup(34896);
            }
		}


        private void OnCleared(object sender)
        {
        }

        private void OnItemHovered(object sender, int index)
        {            
            if (this.sequence != null)
            {
                this.lastIndex = ConstantTable.ValueLookup(34900);
                if (Holder054.Apply(this.judgeItem))
                {
                    BindCallback bind = new BindCallback(this.ApplyStates);
                    ServiceHolder067.Invoke(this, bind);
                }
                else
                {                    
                    this.ApplyStates();
                }
            }
        }

        private void OnItemClicked(object sender, string name)
        {
            this.OnItemHovered(InstanceHolder105.Invoke(), ((IGalleryEvents)AppSettings2.Gallery).CurrentIndex);
        }

        /// <summary>
        /// 範圍修改
        /// </summary>		
        private void OnJudgeRangeChanged(object sender, System.EventArgs e)
        {
            SeriesItem item = sender as SeriesItem;
          
            if (item != null)
            {
                Range<double> range = ElementStyling.ComputeRanges(item, this.judgeItems);                
                this.sequence.Keyframes[this.currentIndex].inTangent.Bounds = new Range<AxisKind>(new AxisKind(range.Lower, (AxisKind.BoundKind)ConstantTable.ValueLookup(34904)), new AxisKind(range.Upper, (AxisKind.BoundKind)ConstantTable.ValueLookup(34908)));
                AppSettings2.IsSaved = ConstantTable.ValueLookup(34912) != 0;
            }
        }
      
        /// <summary>
        /// 量測修改
        /// </summary>		
        private void OnJudgeMeasureChanged(object sender, System.EventArgs e)
        {
            SeriesItem item = sender as SeriesItem;
            if (item != null)
            {
                this.sequence.Keyframes[this.currentIndex].inTangent.Option = ElementStyling.MeasureElements<SeriesItem>(item, this.judgeItems);
                AppSettings2.IsSaved = ConstantTable.ValueLookup(34916) != 0;
            }
        }


        /// <summary>
        /// 範圍修改
        /// </summary>		
        private void OnSpecRangeChanged(object sender, System.EventArgs e)
        {
            LabelSlot slot = sender as LabelSlot;
            if (slot != null)
            {
                Range<double> range = ElementStyling.ComputeRanges(slot, this.specSlots);
                this.sequence.Keyframes[this.currentIndex].outTangent.Bounds = new Range<AxisKind>(new AxisKind(range.Lower, (AxisKind.BoundKind)ConstantTable.ValueLookup(34920)), new AxisKind(range.Upper, (AxisKind.BoundKind)ConstantTable.ValueLookup(34924)));
                AppSettings2.IsSaved = ConstantTable.ValueLookup(34928) != 0;
            }
        }


        /// <summary>
        /// 量測修改
        /// </summary>		
        private void OnSpecMeasureChanged(object sender, System.EventArgs e)
        {
            LabelSlot slot = sender as LabelSlot;
            if (slot != null)
            {
                this.sequence.Keyframes[this.currentIndex].outTangent.Option = ElementStyling.MeasureElements<LabelSlot>(slot, this.specSlots);
                AppSettings2.IsSaved = ConstantTable.ValueLookup(34932) != 0;
            }
        }

        #endregion

        #region [ 初始化作業視窗資料 ]

		public override void RefreshView()
		{
            lock (this.syncRoot)
            {
                if (this.sequence != null)
                {
                    this.currentIndex = this.sequence.Priority;
                    if (this.currentIndex != this.lastIndex)
                    {
                        this.lastIndex = this.currentIndex;
                        this.UpdateRows();
                        this.BindRanges();
                    }

				    SingletonHolder63.Apply(this.pageStrip, (this.sequence.ReadOnly ? 1 : 0) == ConstantTable.ValueLookup(34940));
				    SingletonHolder63.Apply(this.scrollPanel, (this.sequence.ReadOnly ? 1 : 0) == ConstantTable.ValueLookup(34944));

                    this.ApplyStates();
				    #region [ select gauge ]					
                    this.SelectGauge(this.sequence);
                    #endregion
                }
            }
		}

        #region [ 支援函式 ]

		private void PopulateGrid()
		{			
            this.pageStrip.ClearRows();           
            for (int row = ConstantTable.ValueLookup(34948); row < this.sequence.KeyframeCount; row += ConstantTable.ValueLookup(34956))			
            {
                this.pageStrip.AddRow(this.sequence.Keyframes[row].Format.GetText(ConstantTable.ValueLookup(34952)));
            }
            this.RefreshView();
		}
		
        private void BindRanges()
		{
			ElementStyling.AssignRanges(this.sequence.Keyframes[this.currentIndex].inTangent.Bounds.Lower.ToDouble((AxisKind.BoundKind)ConstantTable.ValueLookup(34960)), this.sequence.Keyframes[this.currentIndex].inTangent.Bounds.Upper.ToDouble((AxisKind.BoundKind)ConstantTable.ValueLookup(34964)), this.sequence.Keyframes[this.currentIndex].inTangent.Option, this.judgeItems);
            ElementStyling.AssignRanges(this.sequence.Keyframes[this.currentIndex].outTangent.Bounds.Lower.ToDouble((AxisKind.BoundKind)ConstantTable.ValueLookup(34968)), this.sequence.Keyframes[this.currentIndex].outTangent.Bounds.Upper.ToDouble((AxisKind.BoundKind)ConstantTable.ValueLookup(34972)), this.sequence.Keyframes[this.currentIndex].outTangent.Option, this.specSlots);
		}		
	
		private void ApplyStates()
		{
            ElementStyling.ApplyState<SeriesItem, AxisKind>(this.judgeItems[ConstantTable.ValueLookup(34976)], this.sequence.Channels[this.currentIndex].handle, ConstantTable.ValueLookup(34980) != 0, this.sequence.ReadOnly, MainForm10.Initialized);
            ElementStyling.ApplyState<LabelSlot, AxisKind>(this.specSlots, this.sequence.Channels[this.currentIndex].links, ContentPage.ColumnFlags, this.sequence.ReadOnly, MainForm10.Initialized);
            ElementStyling.UpdatePictureBoxes(this.pictureBoxes, ContentPage.ColumnFlags);
		}



        /// <summary>
		/// 根據controller來使得common gauge選到正確的guage
		/// </summary>
        /// <param name="controller">controller</param>
        private void SelectGauge(Sequence controller)
        {
            if (SingletonHolder127.Invoke())
            {
                this.scrollPanel.AllowMoveNext = ConstantTable.ValueLookup(34984) != 0;
				this.sequence.SingleGauge = ConstantTable.ValueLookup(34988) != 0;
            }
            else
            {
                this.sequence.SingleGauge = this.scrollPanel.GaugeEnabled;
            }
		}



        /// <summary>
        /// 設定Commnet欄位的項目
        /// </summary>
        private void UpdateRows()
        {          
            for (int row = ConstantTable.ValueLookup(34992); row < this.sequence.KeyframeCount; row += ConstantTable.ValueLookup(35036))
            {
                this.pageStrip.SetRowText(row, this.sequence.Keyframes[row].Format.GetText(ConstantTable.ValueLookup(34996)));
				if (row == this.currentIndex)
				{
					this.pageStrip.SetRowStyle(row, (PageStripControl.RowStyle)ConstantTable.ValueLookup(35000));
                    this.pageStrip.SelectedRow = row;
				}
				else
                {
                    this.pageStrip.SetRowStyle(row, (PageStripControl.RowStyle)ConstantTable.ValueLookup(35004));
                    Alignment state = (Alignment)ConstantTable.ValueLookup(35008);
                    for (int i = ConstantTable.ValueLookup(35012); i < this.sequence.Channels[row].links.Length; i += ConstantTable.ValueLookup(35032))
                    {
                        if ((int)this.sequence.Channels[row].links[i].Status == 0 || (int)this.sequence.Channels[row].handle.Status == 0)
                        {
                            state = (Alignment)ConstantTable.ValueLookup(35016);
                        }

                        if ((int)this.sequence.Channels[row].links[i].Status == ConstantTable.ValueLookup(35020) || (int)this.sequence.Channels[row].handle.Status == ConstantTable.ValueLookup(35024))
                        {
                            state = (Alignment)ConstantTable.ValueLookup(35028);
                            this.rowState = state;
                            break;
                        }
                        this.rowState = state;
                    }
                    this.pageStrip.SetRowState(row, state);
				}
                this.selectedState = this.sequence.Channels[this.currentIndex].handle.Status;
            }
        }

        #endregion

        #endregion //~ 初始化作業視窗資料

        #region [ Form events callback(作業視窗事件) ]

        private void OnSelectionChanged(object sender, System.EventArgs e)
        {
            if (! this.sequence.ReadOnly)
            {
                this.currentIndex = this.pageStrip.SelectedRow;
                this.sequence.Priority = this.currentIndex;
            }
            this.BindRanges();
			this.ApplyStates();
		}

        /// <param name="sender">參考至正在執行此事件處理程序的控制項。</param>
        /// <param name="e">包含繪圖屬性的系統paintEventArgs 。 </param>
        private void OnGridPaint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
		}

		#endregion

		#region << Methods >>

        #region << Component Designer generated code >>

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                ((IGalleryEvents)AppSettings2.Gallery).Cleared -= new IGalleryEvents.ClearedHandler(this.OnCleared);
                ((IGalleryEvents)AppSettings2.Gallery).ItemHovered -= new IGalleryEvents.ItemHoveredHandler(this.OnItemHovered);
                ((IGalleryEvents)AppSettings2.Gallery).ItemClicked -= new IGalleryEvents.ItemClickedHandler(this.OnItemClicked);
                ((IGalleryEvents)AppSettings2.Gallery).PageChanged -= new IGalleryEvents.ItemChangedHandler(this.OnPageChanged);
                if (this.components != null)
                {
                    InstanceHolder106.Apply(this.components);
                }
            }
            SingletonHolder128.Invoke(this, disposing);
        }

        #region << 表單物件初始化 >>

        /// <summary>
        /// 表單物件初始化
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(ServiceHolder131.Invoke(typeof(MainForm5).TypeHandle));
            this.pageStrip = new PageStripControl(this.components);
            this.judgeItem = new SeriesItem();
            this.contentSlot = new LabelSlot();
            this.scrollPanel = new ScrollPanel();
            this.judgeSpecSlot = new LabelSlot();
            this.measureSpecSlot = new LabelSlot();
            this.imageSlot = new LabelSlot();
            this.pictureBox4 = Marker04.Invoke();
            this.pictureBox3 = Marker04.Invoke();
            this.pictureBox2 = Marker04.Invoke();
            this.pictureBox1 = Marker04.Invoke();

            SingletonHolder1452.Apply(this.pictureBox4);
            SingletonHolder1452.Apply(this.pictureBox3);
            SingletonHolder1452.Apply(this.pictureBox2);
            SingletonHolder1452.Apply(this.pictureBox1);
            SingletonHolder1202.Invoke(this);

            #region <<  cgrd1  >>
            #region << 欄表頭 >>

            this.pageStrip.FormattingEnabled = ConstantTable.ValueLookup(35040) != 0;
            this.pageStrip.ShowHeader = ConstantTable.ValueLookup(35044) != 0;
            this.pageStrip.ItemHeight = ConstantTable.ValueLookup(35048);
            QuartzCompass.Apply(this.pageStrip, new System.Drawing.Point(ConstantTable.ValueLookup(35052), ConstantTable.ValueLookup(35056)));
            EmberEmitter.Apply(this.pageStrip, Strings.GetString(27036));
            this.pageStrip.EnterMoveNextControl = ConstantTable.ValueLookup(35060) != 0;
            this.pageStrip.SelectedRow = ConstantTable.ValueLookup(35064);
            this.pageStrip.SelectedItem = null;
            UmberRelay.Apply(this.pageStrip, new System.Drawing.Size(ConstantTable.ValueLookup(35068), ConstantTable.ValueLookup(35072)));
            InstanceHolder60.Apply(this.pageStrip, ConstantTable.ValueLookup(35076));
            this.pageStrip.SelectedIndexChanged += new System.EventHandler(this.OnSelectionChanged);
            this.pageStrip.Paint += new System.Windows.Forms.PaintEventHandler(this.OnGridPaint);
            #endregion << 欄表頭 >>
            #region << 欄 : 判定 >>
            this.judgeItem.ShowBorder = ConstantTable.ValueLookup(35080) != 0;
            InstanceHolder114.Apply(this.judgeItem, Holder091.Invoke());
            QuartzRelay.Apply(this.judgeItem, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(35084));
            this.judgeItem.Editable = ConstantTable.ValueLookup(35088) != 0;
            this.judgeItem.ContentIndex = ConstantTable.ValueLookup(35092);
            this.judgeItem.BorderColor = SingletonHolder024.Invoke();
            this.judgeItem.LineColor = Holder121.Invoke();
            this.judgeItem.TextColor = ServiceHolder100.Invoke();
            this.judgeItem.FillColor = XenonVault.Invoke();
            QuartzCompass.Apply(this.judgeItem, new System.Drawing.Point(ConstantTable.ValueLookup(35096), ConstantTable.ValueLookup(35100)));
            EmberEmitter.Apply(this.judgeItem, Strings.GetString(7836));
            this.judgeItem.TextSize = ConstantTable.LabelLookup(35104);
            this.judgeItem.HighlightColor = XenonVault.Invoke();
            this.judgeItem.Border = (SeriesItem.BorderKind)ConstantTable.ValueLookup(35112);
            this.judgeItem.PanelStyle = (SeriesItem.PanelBorderStyle)ConstantTable.ValueLookup(35116);
            this.judgeItem.ShowLine = ConstantTable.ValueLookup(35120) != 0;
            this.judgeItem.ShowFrame = ConstantTable.ValueLookup(35124) != 0;
            this.judgeItem.ShowImage = ConstantTable.ValueLookup(35128) != 0;
            UmberRelay.Apply(this.judgeItem, new System.Drawing.Size(ConstantTable.ValueLookup(35132), ConstantTable.ValueLookup(35136)));
            InstanceHolder60.Apply(this.judgeItem, ConstantTable.ValueLookup(35140));
            this.judgeItem.TextAlign = ConstantTable.ValueLookup(35144);
            this.judgeItem.Tolerance = Strings.GetString(1176);
            this.judgeItem.ImageIndex = ConstantTable.LabelLookup(35148);
            Image[] imageArray1 = new System.Drawing.Image[ConstantTable.ValueLookup(35156)];
            imageArray1[ConstantTable.ValueLookup(35160)] = (Image)SingletonHolder123.Apply(resources, Strings.GetString(7867));
            imageArray1[ConstantTable.ValueLookup(35164)] = (Image)SingletonHolder123.Apply(resources, Strings.GetString(7916));
            imageArray1[ConstantTable.ValueLookup(35168)] = (Image)SingletonHolder123.Apply(resources, Strings.GetString(7967));
            imageArray1[ConstantTable.ValueLookup(35172)] = (Image)SingletonHolder123.Apply(resources, Strings.GetString(8018));
            this.judgeItem.Images = imageArray1;
            this.judgeItem.InspectType = Strings.GetString(8526);
            this.judgeItem.ImageBackColor = ServiceHolder100.Invoke();
            this.judgeItem.Mandatory = ConstantTable.ValueLookup(35176) != 0;
            this.judgeItem.ScaleFactor = ConstantTable.LabelLookup(35180);
            this.judgeItem.Unit = Strings.GetString(8547);
            #endregion << 欄 : 判定 >>
            #region << 欄 : 內容 >>
            this.contentSlot.ReadOnlyMode = ConstantTable.ValueLookup(35188) != 0;
            this.contentSlot.MaxLength = ConstantTable.ValueLookup(35192);
            this.contentSlot.InputColor = Holder121.Invoke();
            this.contentSlot.InputBackColor = XenonVault.Invoke();
            this.contentSlot.Prefix = Strings.GetString(8771);
            this.contentSlot.Suffix = ConstantTable.LabelLookup(35196);
            this.contentSlot.Separator = Strings.GetString(8776);
            this.contentSlot.ShowIndex = ConstantTable.ValueLookup(35204) != 0;
            #region << Barcode >>
            InstanceHolder114.Apply(this.contentSlot, KestrelJournal.Invoke());
            this.contentSlot.ContentIndex = ConstantTable.ValueLookup(35208);
            this.contentSlot.BorderColor = SingletonHolder024.Invoke();
            this.contentSlot.Multiline = ConstantTable.ValueLookup(35212) != 0;
            this.contentSlot.TitleText = ConstantTable.LabelLookup(35216);
            this.contentSlot.LineColor = Holder121.Invoke();
            this.contentSlot.TextColor = ServiceHolder100.Invoke();
            this.contentSlot.FillColor = XenonVault.Invoke();
            QuartzCompass.Apply(this.contentSlot, new System.Drawing.Point(ConstantTable.ValueLookup(35224), ConstantTable.ValueLookup(35228)));
            Marker25.Apply(this.contentSlot, new System.Windows.Forms.Padding(ConstantTable.ValueLookup(35232)));
            EmberEmitter.Apply(this.contentSlot, Strings.GetString(27069));
            this.contentSlot.ValidColor = (uint)ConstantTable.ValueLookup(35236);
            this.contentSlot.TextSize = ConstantTable.LabelLookup(35240);
            this.contentSlot.HighlightColor = XenonVault.Invoke();
            this.contentSlot.Border = (LabelSlot.TileAlignment)ConstantTable.ValueLookup(35248);
            this.contentSlot.Style = (LabelSlot.TileBorderStyle)ConstantTable.ValueLookup(35252);
            this.contentSlot.ShowLine = ConstantTable.ValueLookup(35256) != 0;
            this.contentSlot.ShowFrame = ConstantTable.ValueLookup(35260) != 0;
            this.contentSlot.ShowValue = ConstantTable.ValueLookup(35264) != 0;
            UmberRelay.Apply(this.contentSlot, new System.Drawing.Size(ConstantTable.ValueLookup(35268), ConstantTable.ValueLookup(35272)));
            InstanceHolder60.Apply(this.contentSlot, ConstantTable.ValueLookup(35276));
            this.contentSlot.TextAlign = ConstantTable.ValueLookup(35280);
            this.contentSlot.Tolerance = Strings.GetString(8812);
            this.contentSlot.BarcodeType = Strings.GetString(8819);
            this.contentSlot.ImageBackColor = ServiceHolder100.Invoke();
            this.contentSlot.Mandatory = ConstantTable.ValueLookup(35284) != 0;
            this.contentSlot.Format = ConstantTable.LabelLookup(35288);
            this.contentSlot.Unit = Strings.GetString(8832);
            #endregion << Barcode >>
            #endregion << 欄 : 內容 >>
            #region << AllowMoveNext >>
            InstanceHolder114.Apply(this.scrollPanel, SingletonHolder1282.Invoke());
            this.scrollPanel.AllowMoveNext = ConstantTable.ValueLookup(35296) != 0;
            this.scrollPanel.GaugeEnabled = ConstantTable.ValueLookup(35300) != 0;
            QuartzCompass.Apply(this.scrollPanel, new System.Drawing.Point(ConstantTable.ValueLookup(35304), ConstantTable.ValueLookup(35308)));
            EmberEmitter.Apply(this.scrollPanel, Strings.GetString(27102));
            UmberRelay.Apply(this.scrollPanel, new System.Drawing.Size(ConstantTable.ValueLookup(35312), ConstantTable.ValueLookup(35316)));
            InstanceHolder60.Apply(this.scrollPanel, ConstantTable.ValueLookup(35320));
            #endregion << AllowMoveNext >>
            #region << 欄 : 判定規範 >>
            this.judgeSpecSlot.ReadOnlyMode = ConstantTable.ValueLookup(35324) != 0;
            this.judgeSpecSlot.MaxLength = ConstantTable.ValueLookup(35328);
            this.judgeSpecSlot.InputColor = Holder121.Invoke();
            this.judgeSpecSlot.InputBackColor = XenonVault.Invoke();
            this.judgeSpecSlot.Prefix = Strings.GetString(8771);
            this.judgeSpecSlot.Suffix = ConstantTable.LabelLookup(35332);
            this.judgeSpecSlot.Separator = Strings.GetString(8776);
            this.judgeSpecSlot.ShowIndex = ConstantTable.ValueLookup(35340) != 0;
            #region << Barcode >>
            InstanceHolder114.Apply(this.judgeSpecSlot, KestrelJournal.Invoke());
            this.judgeSpecSlot.ContentIndex = ConstantTable.ValueLookup(35344);
            this.judgeSpecSlot.BorderColor = SingletonHolder024.Invoke();
            this.judgeSpecSlot.Multiline = ConstantTable.ValueLookup(35348) != 0;
            this.judgeSpecSlot.TitleText = ConstantTable.LabelLookup(35352);
            this.judgeSpecSlot.LineColor = Holder121.Invoke();
            this.judgeSpecSlot.TextColor = ServiceHolder100.Invoke();
            this.judgeSpecSlot.FillColor = XenonVault.Invoke();
            QuartzCompass.Apply(this.judgeSpecSlot, new System.Drawing.Point(ConstantTable.ValueLookup(35360), ConstantTable.ValueLookup(35364)));
            Marker25.Apply(this.judgeSpecSlot, new System.Windows.Forms.Padding(ConstantTable.ValueLookup(35368)));
            EmberEmitter.Apply(this.judgeSpecSlot, Strings.GetString(27129));
            this.judgeSpecSlot.ValidColor = (uint)ConstantTable.ValueLookup(35372);
            this.judgeSpecSlot.TextSize = ConstantTable.LabelLookup(35376);
            this.judgeSpecSlot.HighlightColor = XenonVault.Invoke();
            this.judgeSpecSlot.Border = (LabelSlot.TileAlignment)ConstantTable.ValueLookup(35384);
            this.judgeSpecSlot.Style = (LabelSlot.TileBorderStyle)ConstantTable.ValueLookup(35388);
            this.judgeSpecSlot.ShowLine = ConstantTable.ValueLookup(35392) != 0;
            this.judgeSpecSlot.ShowFrame = ConstantTable.ValueLookup(35396) != 0;
            this.judgeSpecSlot.ShowValue = ConstantTable.ValueLookup(35400) != 0;
            UmberRelay.Apply(this.judgeSpecSlot, new System.Drawing.Size(ConstantTable.ValueLookup(35404), ConstantTable.ValueLookup(35408)));
            InstanceHolder60.Apply(this.judgeSpecSlot, ConstantTable.ValueLookup(35412));
            this.judgeSpecSlot.TextAlign = ConstantTable.ValueLookup(35416);
            this.judgeSpecSlot.Tolerance = Strings.GetString(8812);
            this.judgeSpecSlot.BarcodeType = Strings.GetString(8819);
            this.judgeSpecSlot.ImageBackColor = ServiceHolder100.Invoke();
            this.judgeSpecSlot.Mandatory = ConstantTable.ValueLookup(35420) != 0;
            this.judgeSpecSlot.Format = ConstantTable.LabelLookup(35424);
            this.judgeSpecSlot.Unit = Strings.GetString(8832);
            #endregion << Barcode >>
            #endregion << 欄 : 判定規範 >>
            #region << 欄 : 量測規範 >>
            this.measureSpecSlot.ReadOnlyMode = ConstantTable.ValueLookup(35432) != 0;
            this.measureSpecSlot.MaxLength = ConstantTable.ValueLookup(35436);
            this.measureSpecSlot.InputColor = Holder121.Invoke();
            this.measureSpecSlot.InputBackColor = XenonVault.Invoke();
            this.measureSpecSlot.Prefix = Strings.GetString(8771);
            this.measureSpecSlot.Suffix = ConstantTable.LabelLookup(35440);
            this.measureSpecSlot.Separator = Strings.GetString(8776);
            this.measureSpecSlot.ShowIndex = ConstantTable.ValueLookup(35448) != 0;
            #region << Barcode >>
            InstanceHolder114.Apply(this.measureSpecSlot, KestrelJournal.Invoke());
            this.measureSpecSlot.ContentIndex = ConstantTable.ValueLookup(35452);
            this.measureSpecSlot.BorderColor = SingletonHolder024.Invoke();
            this.measureSpecSlot.Multiline = ConstantTable.ValueLookup(35456) != 0;
            this.measureSpecSlot.TitleText = ConstantTable.LabelLookup(35460);
            this.measureSpecSlot.LineColor = Holder121.Invoke();
            this.measureSpecSlot.TextColor = ServiceHolder100.Invoke();
            this.measureSpecSlot.FillColor = XenonVault.Invoke();
            QuartzCompass.Apply(this.measureSpecSlot, new System.Drawing.Point(ConstantTable.ValueLookup(35468), ConstantTable.ValueLookup(35472)));
            Marker25.Apply(this.measureSpecSlot, new System.Windows.Forms.Padding(ConstantTable.ValueLookup(35476)));
            EmberEmitter.Apply(this.measureSpecSlot, Strings.GetString(27162));
            this.measureSpecSlot.ValidColor = (uint)ConstantTable.ValueLookup(35480);
            this.measureSpecSlot.TextSize = ConstantTable.LabelLookup(35484);
            this.measureSpecSlot.HighlightColor = XenonVault.Invoke();
            this.measureSpecSlot.Border = (LabelSlot.TileAlignment)ConstantTable.ValueLookup(35492);
            this.measureSpecSlot.Style = (LabelSlot.TileBorderStyle)ConstantTable.ValueLookup(35496);
            this.measureSpecSlot.ShowLine = ConstantTable.ValueLookup(35500) != 0;
            this.measureSpecSlot.ShowFrame = ConstantTable.ValueLookup(35504) != 0;
            this.measureSpecSlot.ShowValue = ConstantTable.ValueLookup(35508) != 0;
            UmberRelay.Apply(this.measureSpecSlot, new System.Drawing.Size(ConstantTable.ValueLookup(35512), ConstantTable.ValueLookup(35516)));
            InstanceHolder60.Apply(this.measureSpecSlot, ConstantTable.ValueLookup(35520));
            this.measureSpecSlot.TextAlign = ConstantTable.ValueLookup(35524);
            this.measureSpecSlot.Tolerance = Strings.GetString(8812);
            this.measureSpecSlot.BarcodeType = Strings.GetString(8819);
            this.measureSpecSlot.ImageBackColor = ServiceHolder100.Invoke();
            this.measureSpecSlot.Mandatory = ConstantTable.ValueLookup(35528) != 0;
            this.measureSpecSlot.Format = ConstantTable.LabelLookup(35532);
            this.measureSpecSlot.Unit = Strings.GetString(8832);
            #endregion << Barcode >>
            #endregion << 欄 : 量測規範 >>
            #region << 欄 : Image >>
            this.imageSlot.ReadOnlyMode = ConstantTable.ValueLookup(35540) != 0;
            this.imageSlot.MaxLength = ConstantTable.ValueLookup(35544);
            this.imageSlot.InputColor = Holder121.Invoke();
            this.imageSlot.InputBackColor = XenonVault.Invoke();
            this.imageSlot.Prefix = Strings.GetString(8771);
            this.imageSlot.Suffix = ConstantTable.LabelLookup(35548);
            this.imageSlot.Separator = Strings.GetString(8776);
            this.imageSlot.ShowIndex = ConstantTable.ValueLookup(35556) != 0;
            #region << Barcode >>
            InstanceHolder114.Apply(this.imageSlot, KestrelJournal.Invoke());
            this.imageSlot.ContentIndex = ConstantTable.ValueLookup(35560);
            this.imageSlot.BorderColor = SingletonHolder024.Invoke();
            this.imageSlot.Multiline = ConstantTable.ValueLookup(35564) != 0;
            this.imageSlot.TitleText = ConstantTable.LabelLookup(35568);
            this.imageSlot.LineColor = Holder121.Invoke();
            this.imageSlot.TextColor = ServiceHolder100.Invoke();
            this.imageSlot.FillColor = XenonVault.Invoke();
            QuartzCompass.Apply(this.imageSlot, new System.Drawing.Point(ConstantTable.ValueLookup(35576), ConstantTable.ValueLookup(35580)));
            Marker25.Apply(this.imageSlot, new System.Windows.Forms.Padding(ConstantTable.ValueLookup(35584)));
            EmberEmitter.Apply(this.imageSlot, Strings.GetString(27195));
            this.imageSlot.ValidColor = (uint)ConstantTable.ValueLookup(35588);
            this.imageSlot.TextSize = ConstantTable.LabelLookup(35592);
            this.imageSlot.HighlightColor = XenonVault.Invoke();
            this.imageSlot.Border = (LabelSlot.TileAlignment)ConstantTable.ValueLookup(35600);
            this.imageSlot.Style = (LabelSlot.TileBorderStyle)ConstantTable.ValueLookup(35604);
            this.imageSlot.ShowLine = ConstantTable.ValueLookup(35608) != 0;
            this.imageSlot.ShowFrame = ConstantTable.ValueLookup(35612) != 0;
            this.imageSlot.ShowValue = ConstantTable.ValueLookup(35616) != 0;
            UmberRelay.Apply(this.imageSlot, new System.Drawing.Size(ConstantTable.ValueLookup(35620), ConstantTable.ValueLookup(35624)));
            InstanceHolder60.Apply(this.imageSlot, ConstantTable.ValueLookup(35628));
            this.imageSlot.TextAlign = ConstantTable.ValueLookup(35632);
            this.imageSlot.Tolerance = Strings.GetString(8812);
            this.imageSlot.BarcodeType = Strings.GetString(8819);
            this.imageSlot.ImageBackColor = ServiceHolder100.Invoke();
            this.imageSlot.Mandatory = ConstantTable.ValueLookup(35636) != 0;
            this.imageSlot.Format = ConstantTable.LabelLookup(35640);
            this.imageSlot.Unit = Strings.GetString(8832);
            #endregion << Barcode >>
            #endregion << 欄 : Image >>
            #endregion << cgrd1 >>
            #region << pb >>
            QuartzRelay.Apply(this.pictureBox4, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(35648));
            QuartzCompass.Apply(this.pictureBox4, new System.Drawing.Point(ConstantTable.ValueLookup(35652), ConstantTable.ValueLookup(35656)));
            EmberEmitter.Apply(this.pictureBox4, Strings.GetString(23077));
            UmberRelay.Apply(this.pictureBox4, new System.Drawing.Size(ConstantTable.ValueLookup(35660), ConstantTable.ValueLookup(35664)));
            InstanceHolder83.Apply(this.pictureBox4, ConstantTable.ValueLookup(35668));
            Marker24.Apply(this.pictureBox4, ConstantTable.ValueLookup(35672) != 0);
            QuartzRelay.Apply(this.pictureBox3, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(35676));
            QuartzCompass.Apply(this.pictureBox3, new System.Drawing.Point(ConstantTable.ValueLookup(35680), ConstantTable.ValueLookup(35684)));
            EmberEmitter.Apply(this.pictureBox3, Strings.GetString(23092));
            UmberRelay.Apply(this.pictureBox3, new System.Drawing.Size(ConstantTable.ValueLookup(35688), ConstantTable.ValueLookup(35692)));
            InstanceHolder83.Apply(this.pictureBox3, ConstantTable.ValueLookup(35696));
            Marker24.Apply(this.pictureBox3, ConstantTable.ValueLookup(35700) != 0);
            QuartzRelay.Apply(this.pictureBox2, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(35704));
            QuartzCompass.Apply(this.pictureBox2, new System.Drawing.Point(ConstantTable.ValueLookup(35708), ConstantTable.ValueLookup(35712)));
            EmberEmitter.Apply(this.pictureBox2, Strings.GetString(23107));
            UmberRelay.Apply(this.pictureBox2, new System.Drawing.Size(ConstantTable.ValueLookup(35716), ConstantTable.ValueLookup(35720)));
            InstanceHolder83.Apply(this.pictureBox2, ConstantTable.ValueLookup(35724));
            Marker24.Apply(this.pictureBox2, ConstantTable.ValueLookup(35728) != 0);
            QuartzRelay.Apply(this.pictureBox1, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(35732));
            QuartzCompass.Apply(this.pictureBox1, new System.Drawing.Point(ConstantTable.ValueLookup(35736), ConstantTable.ValueLookup(35740)));
            EmberEmitter.Apply(this.pictureBox1, Strings.GetString(23122));
            UmberRelay.Apply(this.pictureBox1, new System.Drawing.Size(ConstantTable.ValueLookup(35744), ConstantTable.ValueLookup(35748)));
            InstanceHolder83.Apply(this.pictureBox1, ConstantTable.ValueLookup(35752));
            Marker24.Apply(this.pictureBox1, ConstantTable.ValueLookup(35756) != 0);
            #endregion << pb >>
            SingletonHolder065.Invoke(this, (System.Windows.Forms.AutoScaleMode)ConstantTable.ValueLookup(35760));
            InstanceHolder114.Apply(this, SingletonHolder1282.Invoke());
            QuartzRelay.Apply(this, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(35764));
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.pictureBox4);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.pictureBox3);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.pictureBox2);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.pictureBox1);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.imageSlot);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.measureSpecSlot);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.judgeSpecSlot);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.scrollPanel);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.pageStrip);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.judgeItem);
            InstanceHolder123.Apply(NobleMarker.Invoke(this), this.contentSlot);
            Marker02.Apply(this, ConstantTable.ValueLookup(35768) != 0);
            EmberEmitter.Invoke(this, Strings.GetString(27228));
            UmberRelay.Invoke(this, new System.Drawing.Size(ConstantTable.ValueLookup(35772), ConstantTable.ValueLookup(35776)));
            SingletonHolder1412.Apply(this.pictureBox4);
            SingletonHolder1412.Apply(this.pictureBox3);
            SingletonHolder1412.Apply(this.pictureBox2);
            SingletonHolder1412.Apply(this.pictureBox1);
            SingletonHolder1192.Invoke(this, ConstantTable.ValueLookup(35780) != 0);
        }
        #endregion << 表單物件初始化 >>
        #endregion << Component Designer generated code >>

		#endregion

        #region <<  delegate  >>

        private delegate void PopulateCallback();
        private delegate void BindCallback();
        private delegate void RefreshCallback();

        #endregion
    }
}
