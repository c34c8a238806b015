/*
 * Edits the parameters of a monitoring-cycle trend graph held in a PagingControl. BindModel stores
 * the data object, selects the item-count entry and sets the item-control button from it.
 * RefreshDisplay copies the cycle, trend and alarm-count values into five gauges, then rebuilds
 * one upper and one lower limit gauge per item. Every gauge reports edits to OnLimitValueChanged,
 * which writes all gauge values back into the data object and sets AppSettings2.Changed.
 * Item-count and button changes are written back by their own handlers. All three handlers act
 * only while acceptData is true, and all of them need graphData to be set by BindModel first.
 */
namespace App {
	/// <summary>
	/// 監視周期ﾄﾚﾝﾄﾞ ｸﾞﾗﾌ: ﾊﾟﾗﾒｰﾀ設定
	/// </summary>
	public sealed class PageSetupForm : BaseForm2
	{
		#region	ﾌｨｰﾙﾄﾞ定義
		/// <summary>
		/// Data object passed to BindModel; the refresh and every handler read or write it, so it
		/// must be set before any of them runs. A data argument that is not a PagingControl leaves
		/// it null.
		/// </summary>
		private PagingControl graphData;	///< ｸﾞﾗﾌﾃﾞｰﾀ[RW]
		/// <summary>
		/// Rebuilt by SetupLimitBoxes; element i is the upper-limit gauge for item i, and
		/// OnLimitValueChanged reads it back for every index below graphData.ItemCount.
		/// </summary>
		private GaugeControl[] upperLimitBoxes = null;	///< 上下限ﾊﾟﾗﾒｰﾀ値設定ﾃｷｽﾄﾎﾞｯｸｽ(上限)
		/// <summary>
		/// Indexed in step with upperLimitBoxes; ClearLimitBoxes walks it using the upper array's
		/// length, so it must be at least that long.
		/// </summary>
		private GaugeControl[] lowerLimitBoxes = null;	///< 上下限ﾊﾟﾗﾒｰﾀ値設定ﾃｷｽﾄﾎﾞｯｸｽ(下限)

		/// <summary>
		/// Checked by all three input handlers, and reassigned from table values by BindModel and
		/// around each rebuild in SetupLimitBoxes; edits made while it is false are neither written
		/// into graphData nor flagged in AppSettings2.Changed.
		/// </summary>
		private bool acceptData = false;	///< ﾃﾞｰﾀを受け入れるか(true:受け入れる)

		/// <summary>
		/// Disposed in Dispose only when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components = null;	///< ｺﾝﾎﾟｰﾈﾝﾄｺﾚｸｼｮﾝ

		private ImageBox itemControlButton;
		/// <summary>
		/// Its selected value, read through Holder109.Invoke, sets both the number of limit gauge
		/// pairs and graphData.ItemCount; changing its index runs OnItemCountChanged.
		/// </summary>
		private System.Windows.Forms.ComboBox itemCountComboBox;
		/// <summary>
		/// Shows graphData.LastItem; like the other four fixed gauges, its InputCompleted event
		/// runs OnLimitValueChanged.
		/// </summary>
		private GaugeControl cycleBox;
		private GaugeControl cycleTrendBox;
		private GaugeControl alarmCountBox;
		private GaugeControl weeklyAlarmCountBox;
		private GaugeControl alarmTotalBox;
		/// <summary>
		/// Holds the five fixed gauges and the combo box; the per-item limit gauges are added
		/// through NobleMarker.Execute(this) instead of into this panel.
		/// </summary>
		private System.Windows.Forms.Panel limitPanel;
		#endregion

		#region	ｺﾝｽﾄﾗｸﾀ
		/// <summary>
		/// ｺﾝｽﾄﾗｸﾀ
		/// </summary>
		public PageSetupForm() {
			// InitializeComponent must run first, because the calls below use itemControlButton
			// and itemCountComboBox, which it creates.
			InitializeComponent();
			WillowMarker.Execute(this, ConstantTable.ValueLookup(20500) != 0);

			//------------------------------------------------------------
			// 表示更新ｲﾍﾞﾝﾄ登録
			Holder035.Execute(this, new System.EventHandler(RefreshDisplay));

			//------------------------------------------------------------
			// ﾎﾞﾀﾝ
			SableBeacon.Invoke(itemControlButton, Localizer.Translate(Strings.GetString(397)));

			//------------------------------------------------------------
			// ｸﾞﾗﾌ表示ﾃﾞｰﾀ番号
			for (int i = ConstantTable.ValueLookup(20504); i <= ConstantTable.ValueLookup(20512); i += ConstantTable.ValueLookup(20508)) {
				// Adds one combo entry for each loop value from the start constant to the end
				// constant inclusive; i is passed by ref, so any change
				// SingletonHolder1362.Execute makes to it also moves the loop.
				LumenCompass.Invoke(PewterVault.Invoke(itemCountComboBox), SingletonHolder1362.Execute(ref i));
			}
		}
		#endregion

		#region	ｲﾍﾞﾝﾄ処理
		/// <summary>
		/// ｸﾞﾗﾌﾃﾞｰﾀから表示内容を更新する
		/// </summary>
		/// <param name="sender">起動ｵﾌﾞｼﾞｪｸﾄ</param>
		/// <param name="e">ｲﾍﾞﾝﾄ発生個所情報</param>
		private void RefreshDisplay(object sender, System.EventArgs e) {
			// Nothing is refreshed unless EmberCompass.Execute(this) returns true; the
			// SelectedIndex assignment inside can raise SelectedIndexChanged and run
			// OnItemCountChanged before the gauges are filled.
			if (EmberCompass.Execute(this)) {
				//-----------------------------------------
				// 項目数を選択
				itemCountComboBox.SelectedIndex = graphData.ItemCount - ConstantTable.ValueLookup(19824);

				// OTC異常監視周期[秒]
				GaugeControl cycle = cycleBox;
				// Each gauge below shows one graphData value formatted with the same format
				// string; OnLimitValueChanged writes each gauge back into the same property.
				AxisKind cycleValue = graphData.LastItem;
				cycle.DisplayText = cycleValue.ToText(Strings.GetString(19411));

				// OTC異常監視周期推移
				GaugeControl cycleTrend = cycleTrendBox;
				Margin trendValue = graphData.SelectedKey;
				cycleTrend.DisplayText = trendValue.ToText(Strings.GetString(19411));

				// OTC異常警報発報回数
				GaugeControl alarmCount = alarmCountBox;
				Quantity countValue = graphData.Caption;
				alarmCount.DisplayText = countValue.ToText(Strings.GetString(19411));

				// OTC異常警報発報回数推移(1週間分)
				GaugeControl weeklyAlarmCount = weeklyAlarmCountBox;
				countValue = graphData.ResultValue;
				weeklyAlarmCount.DisplayText = countValue.ToText(Strings.GetString(19411));

				// OTC異常警報発報回数合計値
				GaugeControl alarmTotal = alarmTotalBox;
				// The total gauge shows only the upper bound of ItemList.Limits; on write-back the
				// other bound is replaced by a fixed table value.
				countValue = graphData.ItemList.Limits.Upper;
				alarmTotal.DisplayText = countValue.ToText(Strings.GetString(19411));

				//------------------------------------------------------------
				SetupLimitBoxes();	// 情報設定
			}
		}
		#endregion

		#region	ﾒﾝﾊﾞ変数制御
		/// <summary>
		/// 上下限ﾊﾟﾗﾒｰﾀ値設定ﾃｷｽﾄﾎﾞｯｸｽを削除する
		/// </summary>
		private void ClearLimitBoxes() {
			// Guard for the first rebuild, when neither array exists yet.
			if (upperLimitBoxes != null) {
				for (int i = ConstantTable.ValueLookup(19828); i < upperLimitBoxes.Length; i += ConstantTable.ValueLookup(19832)) {
					//-----------------------------------------
					// ｲﾍﾞﾝﾄ削除
					if (NobleMarker.Execute(this).Contains(upperLimitBoxes[i])) {
						// Detaching the handler before removal and Dispose keeps a discarded gauge
						// from calling OnLimitValueChanged; boxes not found in the collection are
						// left untouched.
						upperLimitBoxes[i].InputCompleted -= new System.EventHandler(OnLimitValueChanged);
						NobleMarker.Execute(this).Remove(upperLimitBoxes[i]);
						upperLimitBoxes[i].Dispose();
					}
					// Checked separately from the upper gauge, so one gauge of a pair can be
					// removed without the other.
					if (NobleMarker.Execute(this).Contains(lowerLimitBoxes[i])) {
						lowerLimitBoxes[i].InputCompleted -= new System.EventHandler(OnLimitValueChanged);
						NobleMarker.Execute(this).Remove(lowerLimitBoxes[i]);
						lowerLimitBoxes[i].Dispose();
					}
				}
			}
		}

		/// <summary>
		/// 指定項目番号の上下限ﾊﾟﾗﾒｰﾀ値ﾃｷｽﾄﾎﾞｯｸｽの初期化して返す
		/// </summary>
		/// <param name="index">項目番号</param>
		/// <param name="isUpper">上限か</param>
		/// <returns>上下限ﾊﾟﾗﾒｰﾀ値ﾃｷｽﾄﾎﾞｯｸｽ</returns>
		private GaugeControl CreateLimitBox(int index, bool isUpper) {
			// 上下限ﾊﾟﾗﾒｰﾀ値ﾃｷｽﾄﾎﾞｯｸｽの個別情報
			GaugeControl box = new GaugeControl();

			//------------------------------------------------------------
			// 基本情報
			box.DisplayDigits = ConstantTable.ValueLookup(19836);
			// Unit and value range both come from CalibrationLimits.PressureDmndRange, and the
			// unit is taken from its upper bound only.
			box.Unit = CalibrationLimits.PressureDmndRange.Upper.Unit.ToString();
			box.ValueRange = new Range<double>(CalibrationLimits.PressureDmndRange.Upper.GetValue((AxisKind.BoundKind)ConstantTable.ValueLookup(19840)), CalibrationLimits.PressureDmndRange.Lower.GetValue((AxisKind.BoundKind)ConstantTable.ValueLookup(19844)));
			// Every limit gauge shares OnLimitValueChanged with the five fixed gauges, so editing
			// any one of them rewrites all stored values.
			box.InputCompleted += new System.EventHandler(OnLimitValueChanged);    // 入力完了ｲﾍﾞﾝﾄﾊﾝﾄﾞﾗ
			box.Editable = !(ConstantTable.ValueLookup(19848) != 0);
			box.ShowUnit = ConstantTable.ValueLookup(19852) != 0;

			// サイズ
			UmberRelay.Invoke(box, new System.Drawing.Size(new System.Drawing.Point(ConstantTable.ValueLookup(19856), ConstantTable.ValueLookup(19860))));

			//------------------------------------------------------------
			int number;
			// Upper and lower gauges use separate caption text and separate x and base y table
			// values, which places them in two columns. Within a column, y grows linearly with the
			// index: at index 3 it is the base y plus three steps.
			if (isUpper) {
				number = index + ConstantTable.ValueLookup(19864);
				// Caption is built by InstanceHolder42.Execute from the translated label,
				// Strings.GetString(8307) and a number equal to the index plus a table offset.
				box.Caption = InstanceHolder42.Execute(Localizer.Translate(Strings.GetString(19420)), Strings.GetString(8307), SingletonHolder1362.Execute(ref number));
				QuartzCompass.Invoke(box, new System.Drawing.Point(ConstantTable.ValueLookup(19868), ConstantTable.ValueLookup(19872) + ConstantTable.ValueLookup(19876) * index));
			} else {
				number = index + ConstantTable.ValueLookup(19880);
				box.Caption = InstanceHolder42.Execute(Localizer.Translate(Strings.GetString(19447)), Strings.GetString(8307), SingletonHolder1362.Execute(ref number));
				QuartzCompass.Invoke(box, new System.Drawing.Point(ConstantTable.ValueLookup(19884), ConstantTable.ValueLookup(19888) + ConstantTable.ValueLookup(19892) * index));
			}
			return box;
		}
		#endregion

		#region	ﾒｼｯﾄﾞ
		/// <summary>
		/// 情報設定
		/// </summary>
		private void SetupLimitBoxes() {
			// ﾃﾞｰﾀ受け入れ状態設定
			acceptData = ConstantTable.ValueLookup(19896) != 0;

			//--------------------------------
			// 情報を初期化
			ClearLimitBoxes();

			//--------------------------------
			// 上下限ﾊﾟﾗﾒｰﾀ値設定ﾃｷｽﾄﾎﾞｯｸｽ配列を生成
			upperLimitBoxes = new GaugeControl[Holder109.Invoke(itemCountComboBox) + ConstantTable.ValueLookup(19900)];   // 上下限ﾊﾟﾗﾒｰﾀ値設定ﾃｷｽﾄﾎﾞｯｸｽ(上限)
			// Both arrays are sized from the combo value plus a table offset, while the loop below
			// runs up to that combo value inclusive, so each size must exceed the highest index
			// reached.
			lowerLimitBoxes = new GaugeControl[Holder109.Invoke(itemCountComboBox) + ConstantTable.ValueLookup(19904)];   // 上下限ﾊﾟﾗﾒｰﾀ値設定ﾃｷｽﾄﾎﾞｯｸｽ(下限)
			for (int i = ConstantTable.ValueLookup(19908); i <= Holder109.Invoke(itemCountComboBox); i += ConstantTable.ValueLookup(19920)) {
				//------------------------------------------------------------
				// 上下限ﾊﾟﾗﾒｰﾀ値設定ﾃｷｽﾄﾎﾞｯｸｽを生成
				upperLimitBoxes[i] = CreateLimitBox(i, ConstantTable.ValueLookup(19912) != 0);    // 上限
				lowerLimitBoxes[i] = CreateLimitBox(i, ConstantTable.ValueLookup(19916) != 0);    // 下限

				//------------------------------------------------------------
				// ﾗﾍﾞﾙ
				GaugeControl upperBox = upperLimitBoxes[i];
				// PageItems[i].First feeds the upper gauge and Second feeds the lower one,
				// matching the write-back in OnLimitValueChanged; PageItems needs an entry for
				// every index this loop reaches.
				AxisKind limit = graphData.PageItems[i].First.Value;
				upperBox.DisplayText = limit.ToText(Strings.GetString(19492));   // 項目番号に応じたｸﾞﾗﾌ項目
				GaugeControl lowerBox = lowerLimitBoxes[i];
				limit = graphData.PageItems[i].Second.Value;
				lowerBox.DisplayText = limit.ToText(Strings.GetString(19492));   // 項目番号に応じたｸﾞﾗﾌ項目
			}

			// 上下限ﾊﾟﾗﾒｰﾀ値設定ﾃｷｽﾄﾎﾞｯｸｽを登録する
			NobleMarker.Execute(this).AddRange(upperLimitBoxes);
			NobleMarker.Execute(this).AddRange(lowerLimitBoxes);

			// ﾃﾞｰﾀ受け入れ状態設定
			acceptData = ConstantTable.ValueLookup(19924) != 0;
		}

		/// <summary>
		/// 設定内容を反映する
		/// データを受け取る
		/// </summary>
		/// <param name="data">ｺﾝﾊﾟｲﾙ時対応用 (引数無し以外は必須)</param>
		public override void BindModel(object data) {
			// ﾃﾞｰﾀ受け入れ状態設定
			acceptData = ConstantTable.ValueLookup(19928) != 0;

			// 監視ｸﾞﾗﾌﾃﾞｰﾀ
			graphData = data as PagingControl;

			// 項目数を選択
			itemCountComboBox.SelectedIndex = graphData.ItemCount - ConstantTable.ValueLookup(19932);

			// 項目個別制御情報
			itemControlButton.Checked = graphData.ItemControlEnabled;
		}

		/// <summary>
		/// 項目個別制御情報の変更
		/// </summary>
		/// <param name="e">ｲﾍﾞﾝﾄ発生個所情報</param>
		private void OnItemControlRefreshed(System.EventArgs e) {
			// ﾃﾞｰﾀを受け入れる場合のみ処理
			if (acceptData) {
				// Runs on the button's Refreshed event; while acceptData is false, the button
				// state is not copied and no change is flagged.
				graphData.ItemControlEnabled = itemControlButton.Checked;
				AppSettings2.Changed = ConstantTable.ValueLookup(19936) != 0;
			}
		}

		/// <summary>
		/// 項目数の変更
		/// </summary>
		/// <param name="sender">起動ｵﾌﾞｼﾞｪｸﾄ</param>
		/// <param name="e">ｲﾍﾞﾝﾄ発生個所情報</param>
		private void OnItemCountChanged(object sender, System.EventArgs e) {
			// ﾃﾞｰﾀを受け入れる場合のみ処理
			if (acceptData) {
				//------------------------------------------------------------
				// 項目数セット
				graphData.ItemCount = Holder109.Invoke(itemCountComboBox) + ConstantTable.ValueLookup(19940);

				// 情報設定
				SetupLimitBoxes();

				//------------------------------------------------------------
				AppSettings2.Changed = ConstantTable.ValueLookup(19944) != 0;
			}
		}

		/// <summary>
		/// 上下限ﾊﾟﾗﾒｰﾀ値設定ﾃｷｽﾄﾎﾞｯｸｽの値変更
		/// </summary>
		/// <param name="sender">起動ｵﾌﾞｼﾞｪｸﾄ</param>
		/// <param name="e">ｲﾍﾞﾝﾄ発生個所情報</param>
		private void OnLimitValueChanged(object sender, System.EventArgs e) {
			// ﾃﾞｰﾀを受け入れる場合のみ処理
			if (acceptData) {
				//------------------------------------------------------------
				AppSettings2.Changed = ConstantTable.ValueLookup(19948) != 0;

				//------------------------------------------------------------
				graphData.ItemCount = Holder109.Invoke(itemCountComboBox) + ConstantTable.ValueLookup(19952);

				// 項目別上下限値
				for (int i = ConstantTable.ValueLookup(19956); i < graphData.ItemCount; i += ConstantTable.ValueLookup(19968)) {
					// ItemCount was just reset from the combo value, and this loop reads both
					// limit arrays for every index below it, so the arrays built by
					// SetupLimitBoxes must cover that count. Each limit is stored as a new
					// AxisKind with a bound kind taken from the table.
					graphData.PageItems[i].First.Value = new AxisKind(upperLimitBoxes[i].Value, (AxisKind.BoundKind)ConstantTable.ValueLookup(19960));
					graphData.PageItems[i].Second.Value = new AxisKind(lowerLimitBoxes[i].Value, (AxisKind.BoundKind)ConstantTable.ValueLookup(19964));
				}

				// OTC異常監視周期[秒] (上下限とも) 共通情報部設定
				graphData.LastItem = new AxisKind(cycleBox.Value, (AxisKind.BoundKind)ConstantTable.ValueLookup(19972));

				// OTC異常監視周期推移 (上下限ともで1つ) 共通情報部設定
				graphData.SelectedKey = new Margin(cycleTrendBox.Value, (Margin.MarkerKind)ConstantTable.ValueLookup(19976));

				// OTC異常警報発報回数 (上下限とも) 共通情報部設定
				graphData.Caption = new Quantity(alarmCountBox.Value, (Quantity.ConditionKind)ConstantTable.ValueLookup(19980));

				// OTC異常警報発報回数推移(1週間分) (上下限とも) 共通情報部設定
				graphData.ResultValue = new Quantity(weeklyAlarmCountBox.Value, (Quantity.ConditionKind)ConstantTable.ValueLookup(19984));

				// OTC異常警報発報回数合計値 (上下限とも) 共通情報部設定
				graphData.ItemList.Limits = new Range<Quantity>(new Quantity(alarmTotalBox.Value, (Quantity.ConditionKind)ConstantTable.ValueLookup(19988)), new Quantity(ConstantTable.LabelLookup(19992), (Quantity.ConditionKind)ConstantTable.ValueLookup(20000)));
			}
		}
		#endregion

		#region	破棄処理
		/// <summary>
		/// 使用中のﾘｿｰｽをｸﾘｰﾝｱｯﾌﾟします。
		/// </summary>
		/// <param name="disposing">マネージ ﾘｿｰｽを破棄する場合は true、破棄しない場合は false。</param>
		protected override void Dispose(bool disposing) {
			// Components are disposed only on the disposing path, as in the standard Dispose(bool)
			// pattern.
			if (disposing) {
				if (components != null) {
					InstanceHolder106.Invoke(components);
				}
			}
			// Reached whether or not disposing is true, with the same flag passed on.
			SingletonHolder128.Execute(this, disposing);
		}
		#endregion

		#region Component Designer ﾃﾞｨｯﾄﾞ制御
		/// <summary>
		/// ﾃﾞｨｯﾄﾞ制御
		/// Required method for Windows Forms Designer support - do not modify the contents of this method within the editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(ServiceHolder131.Execute(typeof(PageSetupForm).TypeHandle));

			//--------------------------------
			itemControlButton = new ImageBox();
			itemCountComboBox = new System.Windows.Forms.ComboBox();
			cycleBox = new GaugeControl();
			cycleTrendBox = new GaugeControl();
			alarmCountBox = new GaugeControl();
			weeklyAlarmCountBox = new GaugeControl();
			alarmTotalBox = new GaugeControl();
			limitPanel = new System.Windows.Forms.Panel();

			//--------------------------------
			SingletonHolder1202.Invoke(limitPanel);
			SingletonHolder1202.Execute(this);

			//--------------------------------
			// itemControlButton
			//
			InstanceHolder114.Invoke(itemControlButton, KestrelJournal.Execute());
			RavenJournal.Invoke(itemControlButton, (System.Drawing.Image)SingletonHolder123.Invoke(resources, Strings.GetString(284)));
			QuartzRelay.Invoke(itemControlButton, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(20004));
			itemControlButton.Checked = ConstantTable.ValueLookup(20008) != 0;
			InstanceHolder22.Invoke(itemControlButton, HollowTicket.Execute(Strings.GetString(349), ConstantTable.FloatLookup(20012), (System.Drawing.FontStyle)ConstantTable.ValueLookup(20016), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(20020), (byte)ConstantTable.ValueLookup(20024)));
			SingletonHolder134.Invoke(itemControlButton, ServiceHolder100.Execute());
			itemControlButton.PressedImage = null;
			QuartzCompass.Invoke(itemControlButton, new System.Drawing.Point(ConstantTable.ValueLookup(20028), ConstantTable.ValueLookup(20032)));
			EmberEmitter.Invoke(itemControlButton, Strings.GetString(364));
			UmberRelay.Invoke(itemControlButton, new System.Drawing.Size(ConstantTable.ValueLookup(20036), ConstantTable.ValueLookup(20040)));
			InstanceHolder60.Invoke(itemControlButton, ConstantTable.ValueLookup(20044));
			SableBeacon.Invoke(itemControlButton, Strings.GetString(397));
			itemControlButton.Refreshed += new ImageBox.ClickHandler(OnItemControlRefreshed);
			// 
			// itemCountComboBox
			// 
			InstanceHolder22.Invoke(itemCountComboBox, HollowTicket.Execute(Strings.GetString(8872), ConstantTable.FloatLookup(20048), (System.Drawing.FontStyle)ConstantTable.ValueLookup(20052), (System.Drawing.GraphicsUnit)ConstantTable.ValueLookup(20056), (byte)ConstantTable.ValueLookup(20060)));
			itemCountComboBox.FormattingEnabled = ConstantTable.ValueLookup(20064) != 0;
			QuartzCompass.Invoke(itemCountComboBox, new System.Drawing.Point(ConstantTable.ValueLookup(20068), ConstantTable.ValueLookup(20072)));
			EmberEmitter.Invoke(itemCountComboBox, Strings.GetString(19497));
			UmberRelay.Invoke(itemCountComboBox, new System.Drawing.Size(ConstantTable.ValueLookup(20076), ConstantTable.ValueLookup(20080)));
			InstanceHolder60.Invoke(itemCountComboBox, ConstantTable.ValueLookup(20084));
			itemCountComboBox.SelectedIndexChanged += new System.EventHandler(OnItemCountChanged);
			// 
			// cycleBox
			// 
			cycleBox.CaptionAutoSize = ConstantTable.ValueLookup(20088) != 0;
			InstanceHolder114.Invoke(cycleBox, Holder091.Execute());
			QuartzRelay.Invoke(cycleBox, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(20092));
			cycleBox.DisplayDigits = ConstantTable.ValueLookup(20096);
			cycleBox.Caption = Strings.GetString(19532);
			cycleBox.CaptionBackColor = ServiceHolder100.Execute();
			cycleBox.FrameColor = HavenRef.Execute(ConstantTable.ValueLookup(20100), ConstantTable.ValueLookup(20104), ConstantTable.ValueLookup(20108));
			QuartzCompass.Invoke(cycleBox, new System.Drawing.Point(ConstantTable.ValueLookup(20112), ConstantTable.ValueLookup(20116)));
			EmberEmitter.Invoke(cycleBox, Strings.GetString(8578));
			cycleBox.Increment = ConstantTable.LabelLookup(20120);
			cycleBox.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(20128);
			cycleBox.Editable = !(ConstantTable.ValueLookup(20132) != 0);
			UmberRelay.Invoke(cycleBox, new System.Drawing.Size(ConstantTable.ValueLookup(20136), ConstantTable.ValueLookup(20140)));
			InstanceHolder60.Invoke(cycleBox, ConstantTable.ValueLookup(20144));
			cycleBox.Unit = Strings.GetString(748);
			cycleBox.ValueBackColor = ServiceHolder100.Execute();
			cycleBox.ShowUnit = ConstantTable.ValueLookup(20148) != 0;
			cycleBox.Value = ConstantTable.LabelLookup(20152);
			cycleBox.DisplayText = Strings.GetString(751);
			cycleBox.InputCompleted += new System.EventHandler(OnLimitValueChanged);
			// 
			// cycleTrendBox
			// 
			cycleTrendBox.CaptionAutoSize = ConstantTable.ValueLookup(20160) != 0;
			InstanceHolder114.Invoke(cycleTrendBox, Holder091.Execute());
			QuartzRelay.Invoke(cycleTrendBox, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(20164));
			cycleTrendBox.DisplayDigits = ConstantTable.ValueLookup(20168);
			cycleTrendBox.Caption = Strings.GetString(19575);
			cycleTrendBox.CaptionBackColor = ServiceHolder100.Execute();
			cycleTrendBox.FrameColor = HavenRef.Execute(ConstantTable.ValueLookup(20172), ConstantTable.ValueLookup(20176), ConstantTable.ValueLookup(20180));
			QuartzCompass.Invoke(cycleTrendBox, new System.Drawing.Point(ConstantTable.ValueLookup(20184), ConstantTable.ValueLookup(20188)));
			EmberEmitter.Invoke(cycleTrendBox, Strings.GetString(19628));
			cycleTrendBox.Increment = ConstantTable.LabelLookup(20192);
			cycleTrendBox.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(20200);
			cycleTrendBox.Editable = !(ConstantTable.ValueLookup(20204) != 0);
			UmberRelay.Invoke(cycleTrendBox, new System.Drawing.Size(ConstantTable.ValueLookup(20208), ConstantTable.ValueLookup(20212)));
			InstanceHolder60.Invoke(cycleTrendBox, ConstantTable.ValueLookup(20216));
			cycleTrendBox.Unit = Strings.GetString(748);
			cycleTrendBox.ValueBackColor = ServiceHolder100.Execute();
			cycleTrendBox.ShowUnit = ConstantTable.ValueLookup(20220) != 0;
			cycleTrendBox.Value = ConstantTable.LabelLookup(20224);
			cycleTrendBox.DisplayText = Strings.GetString(751);
			cycleTrendBox.InputCompleted += new System.EventHandler(OnLimitValueChanged);
			// 
			// alarmCountBox
			// 
			alarmCountBox.CaptionAutoSize = ConstantTable.ValueLookup(20232) != 0;
			InstanceHolder114.Invoke(alarmCountBox, Holder091.Execute());
			QuartzRelay.Invoke(alarmCountBox, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(20236));
			alarmCountBox.DisplayDigits = ConstantTable.ValueLookup(20240);
			alarmCountBox.Caption = Strings.GetString(19645);
			alarmCountBox.CaptionBackColor = ServiceHolder100.Execute();
			alarmCountBox.FrameColor = HavenRef.Execute(ConstantTable.ValueLookup(20244), ConstantTable.ValueLookup(20248), ConstantTable.ValueLookup(20252));
			QuartzCompass.Invoke(alarmCountBox, new System.Drawing.Point(ConstantTable.ValueLookup(20256), ConstantTable.ValueLookup(20260)));
			EmberEmitter.Invoke(alarmCountBox, Strings.GetString(19692));
			alarmCountBox.Increment = ConstantTable.LabelLookup(20264);
			alarmCountBox.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(20272);
			alarmCountBox.Editable = !(ConstantTable.ValueLookup(20276) != 0);
			UmberRelay.Invoke(alarmCountBox, new System.Drawing.Size(ConstantTable.ValueLookup(20280), ConstantTable.ValueLookup(20284)));
			InstanceHolder60.Invoke(alarmCountBox, ConstantTable.ValueLookup(20288));
			alarmCountBox.Unit = Strings.GetString(748);
			alarmCountBox.ValueBackColor = ServiceHolder100.Execute();
			alarmCountBox.ShowUnit = ConstantTable.ValueLookup(20292) != 0;
			alarmCountBox.Value = ConstantTable.LabelLookup(20296);
			alarmCountBox.DisplayText = Strings.GetString(751);
			alarmCountBox.InputCompleted += new System.EventHandler(OnLimitValueChanged);
			// 
			// weeklyAlarmCountBox
			// 
			weeklyAlarmCountBox.CaptionAutoSize = ConstantTable.ValueLookup(20304) != 0;
			InstanceHolder114.Invoke(weeklyAlarmCountBox, Holder091.Execute());
			QuartzRelay.Invoke(weeklyAlarmCountBox, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(20308));
			weeklyAlarmCountBox.DisplayDigits = ConstantTable.ValueLookup(20312);
			weeklyAlarmCountBox.Caption = Strings.GetString(19719);
			weeklyAlarmCountBox.CaptionBackColor = ServiceHolder100.Execute();
			weeklyAlarmCountBox.FrameColor = HavenRef.Execute(ConstantTable.ValueLookup(20316), ConstantTable.ValueLookup(20320), ConstantTable.ValueLookup(20324));
			QuartzCompass.Invoke(weeklyAlarmCountBox, new System.Drawing.Point(ConstantTable.ValueLookup(20328), ConstantTable.ValueLookup(20332)));
			EmberEmitter.Invoke(weeklyAlarmCountBox, Strings.GetString(15724));
			weeklyAlarmCountBox.Increment = ConstantTable.LabelLookup(20336);
			weeklyAlarmCountBox.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(20344);
			weeklyAlarmCountBox.Editable = !(ConstantTable.ValueLookup(20348) != 0);
			UmberRelay.Invoke(weeklyAlarmCountBox, new System.Drawing.Size(ConstantTable.ValueLookup(20352), ConstantTable.ValueLookup(20356)));
			InstanceHolder60.Invoke(weeklyAlarmCountBox, ConstantTable.ValueLookup(20360));
			weeklyAlarmCountBox.Unit = Strings.GetString(748);
			weeklyAlarmCountBox.ValueBackColor = ServiceHolder100.Execute();
			weeklyAlarmCountBox.ShowUnit = ConstantTable.ValueLookup(20364) != 0;
			weeklyAlarmCountBox.Value = ConstantTable.LabelLookup(20368);
			weeklyAlarmCountBox.DisplayText = Strings.GetString(751);
			weeklyAlarmCountBox.InputCompleted += new System.EventHandler(OnLimitValueChanged);
			// 
			// alarmTotalBox
			// 
			alarmTotalBox.CaptionAutoSize = ConstantTable.ValueLookup(20376) != 0;
			InstanceHolder114.Invoke(alarmTotalBox, Holder091.Execute());
			QuartzRelay.Invoke(alarmTotalBox, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(20380));
			alarmTotalBox.DisplayDigits = ConstantTable.ValueLookup(20384);
			alarmTotalBox.Caption = Strings.GetString(19762);
			alarmTotalBox.CaptionBackColor = ServiceHolder100.Execute();
			alarmTotalBox.FrameColor = HavenRef.Execute(ConstantTable.ValueLookup(20388), ConstantTable.ValueLookup(20392), ConstantTable.ValueLookup(20396));
			QuartzCompass.Invoke(alarmTotalBox, new System.Drawing.Point(ConstantTable.ValueLookup(20400), ConstantTable.ValueLookup(20404)));
			EmberEmitter.Invoke(alarmTotalBox, Strings.GetString(19823));
			alarmTotalBox.Increment = ConstantTable.LabelLookup(20408);
			alarmTotalBox.Style = (GaugeControl.GaugeStyle)ConstantTable.ValueLookup(20416);
			alarmTotalBox.Editable = !(ConstantTable.ValueLookup(20420) != 0);
			UmberRelay.Invoke(alarmTotalBox, new System.Drawing.Size(ConstantTable.ValueLookup(20424), ConstantTable.ValueLookup(20428)));
			InstanceHolder60.Invoke(alarmTotalBox, ConstantTable.ValueLookup(20432));
			alarmTotalBox.Unit = Strings.GetString(748);
			alarmTotalBox.ValueBackColor = ServiceHolder100.Execute();
			alarmTotalBox.ShowUnit = ConstantTable.ValueLookup(20436) != 0;
			alarmTotalBox.Value = ConstantTable.LabelLookup(20440);
			alarmTotalBox.DisplayText = Strings.GetString(751);
			alarmTotalBox.InputCompleted += new System.EventHandler(OnLimitValueChanged);
			// 
			// limitPanel
			// 
			RavenJournal.Invoke(limitPanel, PanelImages.Banner);
			QuartzRelay.Invoke(limitPanel, (System.Windows.Forms.ImageLayout)ConstantTable.ValueLookup(20448));
			InstanceHolder123.Invoke(NobleMarker.Invoke(limitPanel), cycleBox);
			InstanceHolder123.Invoke(NobleMarker.Invoke(limitPanel), itemCountComboBox);
			InstanceHolder123.Invoke(NobleMarker.Invoke(limitPanel), cycleTrendBox);
			InstanceHolder123.Invoke(NobleMarker.Invoke(limitPanel), alarmCountBox);
			InstanceHolder123.Invoke(NobleMarker.Invoke(limitPanel), weeklyAlarmCountBox);
			InstanceHolder123.Invoke(NobleMarker.Invoke(limitPanel), alarmTotalBox);
			QuartzCompass.Invoke(limitPanel, new System.Drawing.Point(ConstantTable.ValueLookup(20452), ConstantTable.ValueLookup(20456)));
			EmberEmitter.Invoke(limitPanel, Strings.GetString(19862));
			UmberRelay.Invoke(limitPanel, new System.Drawing.Size(ConstantTable.ValueLookup(20460), ConstantTable.ValueLookup(20464)));
			InstanceHolder60.Invoke(limitPanel, ConstantTable.ValueLookup(20468));

			//--------------------------------
			InstanceHolder112.Execute(this, new System.Drawing.SizeF(ConstantTable.FloatLookup(20472), ConstantTable.FloatLookup(20476)));
			SingletonHolder065.Execute(this, (System.Windows.Forms.AutoScaleMode)ConstantTable.ValueLookup(20480));
			InstanceHolder114.Invoke(this, SingletonHolder1282.Execute());
			InstanceHolder123.Invoke(NobleMarker.Execute(this), itemControlButton);
			InstanceHolder123.Invoke(NobleMarker.Execute(this), limitPanel);
			EmberEmitter.Execute(this, Strings.GetString(19897));
			UmberRelay.Execute(this, new System.Drawing.Size(ConstantTable.ValueLookup(20484), ConstantTable.ValueLookup(20488)));
			SingletonHolder1192.Invoke(limitPanel, ConstantTable.ValueLookup(20492) != 0);
			SingletonHolder1192.Execute(this, ConstantTable.ValueLookup(20496) != 0);
		}
		#endregion
	}
}
