/*
 * Session keeps one process-wide instance that caches values copied from the current sheet block
 * table and forwards many settings reads straight to that table. A caller first assigns the table
 * through CurrentTableSetter and then calls LoadCurrent. LoadCurrent copies the control state,
 * monitor cursor, sheet kind, device name, panel ID and protocol settings into fields, and copies
 * the vacuum and air vent states only when neither table flag is selected. ApplyLimits rebuilds
 * the limit range from one value and pushes that value into the table's monitor and the code
 * converter; ClampToLimits and Check test values against the range. Initialize resets both motion
 * states, the limits and the sheet kind, and combines the boolean result of each step.
 */
using System;
using System.Linq;
using System.Threading;

namespace App
{
    //シートブロック定義テーブル用のオブジェクトをシングルトン化
    public sealed class Session
    {
        //---------------------------------------------------------
        //   メンバ変数
        //---------------------------------------------------------
        private static volatile Session instance;
        /// <summary>
        /// Stays null until CurrentTableSetter assigns it, and IsOpen reports this. LoadCurrent,
        /// ApplyLimits, the Set/Reset methods, Initialize and every settings property dereference
        /// it, so they throw NullReferenceException if no table has been set.
        /// </summary>
        private SheetBlockTable currentTable;
        /// <summary>
        /// Written only by LoadCurrent, and used there to work out firmwareSearchMode.
        /// </summary>
        private SheetBlockTable.SheetKind currentSheetKind;
        /// <summary>
        /// Together with secondaryTableSelected, this decides whether LoadCurrent refreshes the
        /// cached vacuum and air vent states: it refreshes them only when both flags are false.
        /// </summary>
        private bool primaryTableSelected;
        private bool secondaryTableSelected;
        // テスト
        private bool testFlag;

        /// <summary>
        /// These cached copies are filled by LoadCurrent and read back through their properties, so
        /// they go stale if the table changes until LoadCurrent runs again.
        /// </summary>
        private bool firmwareSearchMode;
        private bool smallHole;
        private uint protocolSetting;
        private ushort functionKeyProtocol;
        /// <summary>
        /// Initial values come from ConstantTable lookups, so the getters return these until
        /// LoadCurrent overwrites them from the table.
        /// </summary>
        private RangeEventArgs controlState = new RangeEventArgs(ConstantTable.LabelLookup(13200), (RangeEventArgs.Kind)ConstantTable.ValueLookup(13208));	//制御状態
        private ColumnInfo deviceName = new ColumnInfo(ConstantTable.LabelLookup(13212), (ColumnInfo.Mode)ConstantTable.ValueLookup(13220));	//機器名
        private BindingOption panelId = new BindingOption(ConstantTable.LabelLookup(13224), (BindingOption.FlagKind)ConstantTable.ValueLookup(13232));	//操作パネルID
        /// <summary>
        /// This is the range that ClampToLimits and Check test against. ApplyLimits replaces it as
        /// a whole, and nothing else here changes it.
        /// </summary>
        private Range<RangeEventArgs> limitTable = new Range<RangeEventArgs>(new RangeEventArgs(ConstantTable.LabelLookup(13236), (RangeEventArgs.Kind)ConstantTable.ValueLookup(13244)), new RangeEventArgs(ConstantTable.LabelLookup(13248), (RangeEventArgs.Kind)ConstantTable.ValueLookup(13256)));	//制御状態定義テーブル
        private Range<RangeEventArgs> monitorPatternLimits = new Range<RangeEventArgs>(new RangeEventArgs(ConstantTable.LabelLookup(13260), (RangeEventArgs.Kind)ConstantTable.ValueLookup(13268)), new RangeEventArgs(ConstantTable.LabelLookup(13272), (RangeEventArgs.Kind)ConstantTable.ValueLookup(13280)));	//制御状態監視パタン(フロー)
        private MotionState vacuumState = new MotionState(ConstantTable.LabelLookup(13284), (MotionState.Kind)ConstantTable.ValueLookup(13292));
        private MotionState airVentState = new MotionState(ConstantTable.LabelLookup(13296), (MotionState.Kind)ConstantTable.ValueLookup(13304));
        private MotionState reserveState = new MotionState(ConstantTable.LabelLookup(13308), (MotionState.Kind)ConstantTable.ValueLookup(13316));
        /// <summary>
        /// ApplyLimits writes its cursor to the table and to the code converter but not to this
        /// field, so the MonitorCursor property is refreshed only by LoadCurrent.
        /// </summary>
        private RangeEventArgs monitorCursor = new RangeEventArgs(ConstantTable.LabelLookup(13320), (RangeEventArgs.Kind)ConstantTable.ValueLookup(13328));

        //---------------------------------------------------------
        //   メンバ関数
        //---------------------------------------------------------
        // コンストラクタ
        public Session()
        {
            
        }

        //---------------------------------------------------------
        //   プロパティ
        //---------------------------------------------------------
        private static object syncRoot = new object();	//注)これがないとプロダクト動作がおかしくなる !!
        //インスタンス取得
        public static Session Instance
        {
            // Double-checked locking: the outer null test skips the lock once the instance exists,
            // and the inner test stops a second thread that waited on the lock from creating
            // another instance. The volatile field makes the published reference visible to other
            // threads.
            get
            {
                if (null == instance)
                {
                    Monitor.Enter(syncRoot);
                    try
                    {
                        if (null == instance)
                        {
                            instance = new Session();
                        }
                    }
                    finally
                    {
                        // Runs in finally so the lock is released even if the constructor throws;
                        // the next caller then retries the creation.
                        Monitor.Exit(syncRoot);
                    }
                }
                return instance;
            }
        }

        /// <summary>
        /// Alias for Instance, which returns the same lazily created object.
        /// </summary>
        public static Session Current
        {
            get
            {
                return Instance;
            }
        }

        public DeviceController ActiveController { get; set; }

        /// <summary>
        /// Becomes true as soon as a table is assigned, whether or not LoadCurrent has copied its
        /// values yet.
        /// </summary>
        public bool IsOpen
        {
            get
            {
                return currentTable != null;
            }
        }

        public bool IsMonitoring { get; set; }

        /// <summary>
        /// Set only by Complete and never cleared in this class, so IsLoggedIn stays true for the
        /// rest of the process once the wizard finishes.
        /// </summary>
        private bool completed;

        public void Complete()	//接続ウィザード完了
        {
            completed = true;
        }

        /// <summary>
        /// Returns true when ClampToLimits gives back something IsSame treats as equal to the
        /// input, meaning the value is already inside the range. A value below Lower comes back as
        /// Lower, so the comparison fails and Check returns false.
        /// </summary>
        public bool Check(RangeEventArgs value)
        {
            return RangeEventArgs.IsSame(ClampToLimits(value), value);
        }

        public bool PrimaryTableSelected	//シートブロック定義テーブル(第1用)
        {
            get
            {
                return primaryTableSelected;
            }
            set
            {
                primaryTableSelected = value;
            }
        }

        public bool SecondaryTableSelected	//シートブロック定義テーブル(第2チーム用)
        {
            get
            {
                return secondaryTableSelected;
            }
            set
            {
                secondaryTableSelected = value;
            }
        }

        /// <summary>
        /// Setting a new table does not refresh the cached fields; call LoadCurrent afterwards so
        /// the properties reflect it.
        /// </summary>
        public SheetBlockTable CurrentTableSetter	//カレントシートブロック定義テーブル設定
        {
            set
            {
                currentTable = value;
            }
        }
        public SheetBlockTable CurrentTable	//カレントシートブロック定義テーブル取得
        {
            get
            {
                return currentTable;
            }
        }

        /// <summary>
        /// Read from DialogHost rather than from the current table, so it works before any table is
        /// set.
        /// </summary>
        public bool MotorControlSpec	//モータ制御仕様取得
        {
            get
            {
                return DialogHost.MotorControlSpec;
            }
        }

        /// <summary>
        /// The two bounds are checked one after the other, and the upper check runs last. If a
        /// value tested both below Lower and above Upper, as could happen with an inverted range,
        /// the result would be Upper.
        /// </summary>
        public RangeEventArgs ClampToLimits(RangeEventArgs value)
        {  //現在の上下限値取得
            RangeEventArgs clamped = value;
            if (RangeEventArgs.IsLess(value, limitTable.Lower))
            {
                clamped = limitTable.Lower;
            }
            if (RangeEventArgs.IsGreater(value, limitTable.Upper))
            {
                clamped = limitTable.Upper;
            }
            return clamped;
        }

        /// <summary>
        /// Returns the cached field, which changes only in LoadCurrent.
        /// </summary>
        public RangeEventArgs ControlState		//制御状態プロパティ
        {
            get
            {
                return controlState;
            }
        }
        public bool FirmwareSearchMode		//デジスパックF/W検索機能(起動モード)
        {
            get
            {
                return firmwareSearchMode;
            }
        }

        public ColumnInfo DeviceName		//現在の機器名
        {
            get
            {
                return deviceName;
            }
        }

        public BindingOption PanelId		//現在の操作パネルID
        {
            get
            {
                return panelId;
            }
        }

        public MotionState VacuumState // カレントの前後動作状態(真空引き)
        {
            get
            {
                return vacuumState;
            }
        }
        public MotionState AirVentState // カレントの前後動作状態(空気抜き)
        {
            get
            {
                return airVentState;
            }
        }
        //---------------------------------------------------------
        //   その他のメソッド
        //---------------------------------------------------------
        //現在のシートブロック定義テーブルからカレント情報設定
        public bool LoadCurrent()
        {
            // The return value is fixed by this lookup; none of the steps below change result, so
            // a true return does not confirm the table data.
            int result = ConstantTable.ValueLookup(13116);

            //現在の制御状態を取得
            controlState = currentTable.Current.State;
            //カレント制御状態を元に上下限値を取得
            testFlag = limitTable.Contains(controlState);		//制御状態定義テーブルから取得

            //起動モード保存
            currentTable.Settings.SaveStartupMode();
            // This value is read after SaveStartupMode has run on the same settings object.
            functionKeyProtocol = currentTable.Settings.FunctionKeyProtocol;

            //制御状態監視
            monitorCursor = currentTable.Monitor.State;

            // When either table flag is set, the cached motion states keep whatever they held
            // before, which may be their initial constant values.
            if ((primaryTableSelected == false) && (secondaryTableSelected == false))
            {//モータ停止中
                //強制高速化対応
                //本来であれば、工場パラメータから管理すべき。
                //シートブロック定義テーブル選択値に応じて前後動作を書き換える。
                vacuumState = currentTable.Monitor.VacuumState;  // カレントの前後動作状態(真空引き)
                airVentState = currentTable.Monitor.AirVentState;  // カレントの前後動作状態(空気抜き)
            }

            //シート種別取得
            currentSheetKind = currentTable.Current.SheetKind;
            //機器名取得
            deviceName = currentTable.Current.DeviceName;
            //操作パネルID取得
            panelId = currentTable.Current.PanelId;
            //プロトコル設定取得
            protocolSetting = currentTable.Settings.ProtocolSetting;
            //デジスパックF/W検索機能
            firmwareSearchMode = (int)currentSheetKind == ConstantTable.ValueLookup(13120);
            //細穴判定
            smallHole = ((int)currentTable.Monitor.SheetKind == ConstantTable.ValueLookup(13124));

            // A nonzero lookup gives true, a zero one false.
            return result != 0;
        }
        //制御状態を指し示す制御状態監視カーソルの値を通信トランザクションのスロットにセットする
        public bool ApplyLimits(RangeEventArgs limit)
        {	//現在の上下限値セット
            // Seeds the combined result; the checks below are ANDed into it with &.
            bool ok = ConstantTable.ValueLookup(13128) != 0;

            //制御状態定義テーブルから最小値,最大値の取得
            limitTable = new Range<RangeEventArgs>(
                RangeEventArgs.Multiply(limit, ConstantTable.LabelLookup(13132)),		// Min取得
                RangeEventArgs.Multiply(limit, ConstantTable.LabelLookup(13140))		// Max取得
                );
            // Overwrites the Contains result that LoadCurrent stored, so TestFlag reflects
            // whichever of the two methods ran last.
            testFlag = ConstantTable.ValueLookup(13148) != 0;

            // The cursor is the caller's value itself, not the Min/Max derived from it.
            RangeEventArgs cursor = limit;
            // The monitor state is written only when it differs from the cursor, so an equal value
            // costs no writes or sleeps.
            if (RangeEventArgs.IsDifferent(currentTable.Monitor.State, cursor))
            {
                // Each pass writes the cursor, reads it back, stops on a match and otherwise
                // sleeps. For example, if the lookups gave a start of 0, an end of 3 and a step of
                // 1, there would be at most three writes and three sleeps. A value that never
                // matches is not reported here; it shows up in the final comparison.
                for (int retry = ConstantTable.ValueLookup(13152); retry < ConstantTable.ValueLookup(13164); retry += ConstantTable.ValueLookup(13160))
                {
                    //制御状態監視カーソルの設定
                    currentTable.Monitor.State = cursor;

                    //カーソルと現在値が一致したら終了
                    if (RangeEventArgs.IsSame(cursor, currentTable.Monitor.State)) break;

                    //ウェイト
                    Thread.Sleep(ConstantTable.ValueLookup(13156));
                }
            }

            //コード変換プロパティ設定
            AppHost.Instance.Communication.CodeConverter.MonitorCursor = cursor;
            // The non-short-circuit & makes every check run; ok stays true only if the converter
            // reads back the same cursor.
            ok = RangeEventArgs.IsSame(AppHost.Instance.Communication.CodeConverter.MonitorCursor, cursor) & ok;
            // The result also requires the table's monitor state to equal the cursor, so a retry
            // loop that ended without a match returns false.
            return RangeEventArgs.IsSame(currentTable.Monitor.State, cursor) & ok;

        }
        //テスト1
        public bool TestFlag	//テスト
        {
            get
            {
                return testFlag;
            }
        }
        //制御状態を指し示す制御状態監視カーソルの値を通信トランザクションのスロットにセットする
        public bool ApplyDefaultLimits()
        {	//現在の上下限値セット
            // Calls ApplyLimits with a fixed value built from ConstantTable, so the range and
            // cursor come from that value through Multiply.
            return ApplyLimits(new RangeEventArgs(ConstantTable.LabelLookup(13168), (RangeEventArgs.Kind)ConstantTable.ValueLookup(13176)));
        }

        public RangeEventArgs MonitorCursor		//通信トランザクション用制御状態監視カーソルプロパティ
        {
            get
            {
                return monitorCursor;
            }
        }
        //カレント前後動作シーケンス設定(設定データ　真空引き開始)
        public bool SetVacuumState(MotionState state)
        {
            //カレントデータ保持
            currentTable.Monitor.VacuumState = state;	// カレントの前後動作状態(真空引き)
            // Writes the state and reads it back; false means the table did not keep the value.
            // The cached vacuumState field is not updated until LoadCurrent runs.
            return MotionState.IsSame(currentTable.Monitor.VacuumState, state);
        }

        //カレント前後動作シーケンス設定(設定データ　空気抜き開始)
        public bool SetAirVentState(MotionState state)
        {
            //カレントデータ保持
            currentTable.Monitor.AirVentState = state;	// カレントの前後動作状態(空気抜き)
            // Same write-and-verify as SetVacuumState; the cached airVentState is left as it was.
            return MotionState.IsSame(currentTable.Monitor.AirVentState, state);
        }

        //カレント制御状態監視カーソル設定(通信実行時に設定)
        public bool ResetSheetKind()
        {

            // Writes a constant sheet kind into the monitor, then compares the read-back against a
            // second lookup. The cached smallHole flag still reflects the last LoadCurrent.
            currentTable.Monitor.SheetKind = (SheetBlockTable.SheetKind)ConstantTable.ValueLookup(13180);

            return ((int)currentTable.Monitor.SheetKind == ConstantTable.ValueLookup(13184));
        }

        //カレント制御状態監視カーソル設定(マシン毎で変更)
        public bool SetMachineSheetKind()
        {

            // Same pattern as ResetSheetKind with a different pair of lookups; the last of the two
            // to run decides the monitor's sheet kind.
            currentTable.Monitor.SheetKind = (SheetBlockTable.SheetKind)ConstantTable.ValueLookup(13188);

            return ((int)currentTable.Monitor.SheetKind == ConstantTable.ValueLookup(13192));
        }
        //制御状態初期化(通信実行時に設定)
        public bool Initialize()
        {
            // Steps run in a fixed order: vacuum, air vent, limits, sheet kind. Because & does not
            // short-circuit, each step runs even after an earlier one fails, and one false makes
            // the whole result false.
            bool result = ConstantTable.ValueLookup(13196) != 0;

            //カレント真空引き状態取得(先頭データ)
            result = SetVacuumState(default(MotionState)) & result;
            //カレント空気抜き状態取得(先頭データ)
            result = SetAirVentState(default(MotionState)) & result;
            //制御状態監視カーソルは限界値を指し示すようにする
            result = ApplyLimits(default(RangeEventArgs)) & result;
            //カレント制御状態監視値(パタンデータ)取得
            result = ResetSheetKind() & result;
            // ApplyLimits receives default(RangeEventArgs) here, so the new range is derived from
            // that default through Multiply.
            return result;
        }

        /// <summary>
        /// This is the cached flag from LoadCurrent, whereas SmallHoleSetting below reads the table
        /// live on every call.
        /// </summary>
        public bool IsSmallHole		//細穴判定
        {
            get
            {
                return smallHole;
            }
        }
        /// <summary>
        /// This and the following settings properties read currentTable.Settings on each call with
        /// no caching, so they follow the table immediately and throw if no table is set.
        /// </summary>
        public bool StandardSetting	//設定 標準
        {
            get
            {
                return currentTable.Settings.StandardSetting;
            }
        }
        public bool FhSetting	//設定_FH
        {
            get
            {
                return currentTable.Settings.FhSetting;
            }
        }
        public bool TeamSetting	//設定 チーム
        {
            get
            {
                return currentTable.Settings.TeamSetting;
            }
        }
        public bool GunSideSetting	//設定 GUN側
        {
            get
            {
                return currentTable.Settings.GunSideSetting;
            }
        }
        public bool TeamSpecialSetting	//設定 チーム特別
        {
            get
            {
                return currentTable.Settings.TeamSpecialSetting;
            }
        }
        public bool TeamOperatorSetting	//設定 チーム作業者
        {
            get
            {
                return currentTable.Settings.TeamOperatorSetting;
            }
        }
        public bool SmallHoleSetting	//設定 細穴
        {
            get
            {
                return currentTable.Settings.SmallHoleSetting;
            }
        }
        public bool IgcSetting	//設定 IGC
        {
            get
            {
                return currentTable.Settings.IgcSetting;
            }
        }
        public bool F1rTubeLargeHoleVerticalBlock2Setting	//設定_F1Rチューブ付け_大穴_たて_ブロック2側
        {
            get
            {
                return currentTable.Settings.F1rTubeLargeHoleVerticalBlock2Setting;
            }
        }
        public bool FgLargeHoleVerticalSetting	//設定_FG取り付け_大穴_たて
        {
            get
            {
                return currentTable.Settings.FgLargeHoleVerticalSetting;
            }
        }
        public bool SbMountSetting	//設定 SB取り付け
        {
            get
            {
                return currentTable.Settings.SbMountSetting;
            }
        }
        public bool Motor45Setting	//設定 モータ設定45
        {
            get
            {
                return currentTable.Settings.Motor45Setting;
            }
        }
        public bool GcSetting	//設定 GC
        {
            get
            {
                return currentTable.Settings.GcSetting;
            }
        }
        public bool ResidueTubeSetting	//設定 粕チューブ取り付け
        {
            get
            {
                return currentTable.Settings.ResidueTubeSetting;
            }
        }
        public bool PscSetting	//設定 PSC
        {
            get
            {
                return currentTable.Settings.PscSetting;
            }
        }
        public bool BasicSetting	//設定 基本
        {
            get
            {
                return currentTable.Settings.BasicSetting;
            }
        }
        public bool PssSetting	//設定 PSS
        {
            get
            {
                return currentTable.Settings.PssSetting;
            }
        }
        public bool F2rCoverTubeLargeHoleVerticalBlock2Setting	//設定_F2Rカバーチューブ取り付け_大穴_たて_ブロック2側
        {
            get
            {
                return currentTable.Settings.F2rCoverTubeLargeHoleVerticalBlock2Setting;
            }
        }
        public bool FgLargeHoleBlock2Setting	//設定_FG取り付け_大穴_ブロック2側
        {
            get
            {
                return currentTable.Settings.FgLargeHoleBlock2Setting;
            }
        }
        public bool IgcLargeHoleBlock2Setting	//設定_IGC取り付け_大穴_ブロック2側
        {
            get
            {
                return currentTable.Settings.IgcLargeHoleBlock2Setting;
            }
        }
        public bool LoopDriveToIdleSetting	//設定 ループ_駆動(GUN側)->IDLE(加力側)迄
        {
            get
            {
                return currentTable.Settings.LoopDriveToIdleSetting;
            }
        }
        /// <summary>
        /// This is the value cached by LoadCurrent, not a live read of the table's settings.
        /// </summary>
        public uint ProtocolSetting		//プロトコル設定取得
        {
            get
            {
                return protocolSetting;
            }
        }
        public ushort FunctionKeyProtocol		//プロトコル設定取得(機能キー用)
        {
            get
            {
                return functionKeyProtocol;
            }
        }
        /// <summary>
        /// Returns exactly the same value as Motor45Setting, so both change together.
        /// </summary>
        public bool ConstructionSetting	//工事用
        {
            get
            {
                return Motor45Setting;	//45機(第一筐体)又は36機(第一筐体)
            }
        }

        /// <summary>
        /// These and the following flags, Code, Counter and Reading properties are plain
        /// auto-properties; nothing in this class reads or writes them.
        /// </summary>
        public bool State1 { get; set; }
        public bool State2 { get; set; }
        public bool State3 { get; set; }
        public bool State4 { get; set; }
        public bool State5 { get; set; }
        public bool State6 { get; set; }
        public bool State7 { get; set; }
        public bool State8 { get; set; }
        public bool State9 { get; set; }
        public bool State10 { get; set; }
        public bool State11 { get; set; }
        public bool State12 { get; set; }
        public bool State13 { get; set; }
        public bool State14 { get; set; }
        public bool State15 { get; set; }
        public bool State16 { get; set; }
        public bool State17 { get; set; }
        public bool State18 { get; set; }
        public bool State19 { get; set; }
        public bool State20 { get; set; }
        public ushort Code { get; set; }
        public uint Counter { get; set; }
        public MotionState Reading1 { get; set; }
        public MotionState Reading2 { get; set; }
        public MotionState Reading3 { get; set; }
        public MotionState Reading4 { get; set; }
        public MotionState Reading5 { get; set; }
        public MotionState Reading6 { get; set; }
        /// <summary>The connection wizard has connected the unit (Complete).</summary>
        public bool IsLoggedIn { get { return completed; } }
    }
}
