/*
 * Reads install details for three ATML versions, an expiry date and a status name from a registry
 * key under the current user, and launches a program from a configured folder. EventHub is a
 * lazily created singleton: AllInstallCheck resets its fields through Init, fills them from the
 * registry, works out the remaining days, and TimerTick reruns that check and sends out a message
 * carrying the remaining days. ProgramLauncher starts the program unless it is marked as running,
 * brings its window forward and blocks until it exits. AppPaths holds the model code, version and
 * evaluation flag, hands most queries to a model profile, and reads paths and a server Version.txt
 * from settings.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace App
{
	/// <summary>
	/// インストールチェックを行う。
	/// </summary>
	public sealed class EventHub
	{
		/// <summary> インストールチェック用のステータス一覧 </summary>
		public enum TransferStatus : int
		{
			/// <summary>不明</summary>
			Unknown = 0,
			/// <summary>未接続</summary>
			Disconnected = 1,
			/// <summary>接続済</summary>
			Connected = 2,
			/// <summary>日付不正</summary>
			DateFault = 3,
			/// <summary>インストールされていない</summary>
			NotInstalled = 4
		}

		/// <summary>
		/// Status of the last check. It starts from a looked-up value in Init, and AllInstallCheck
		/// overwrites it from the registry status text.
		/// </summary>
		private TransferStatus _eybeCheckStatus;
		private string _exNetWriterATMLVersion;
		private string _exLABOPETATMLVersion;
		private string _exDarwinATMLVersion;
		private DateTime _exDate;
		/// <summary>
		/// Whole days left before _exDate. It is recomputed from the current date on each check.
		/// </summary>
		private int _exRestDays;
		private double _exMarginDays;
		/// <summary>
		/// Threshold from AppSettings. TimerTick sends its message only when _exRestDays is at
		/// least this value.
		/// </summary>
		private int _errRestDate;

		// シングルトン化
		private EventHub()
		{
			// Running Init here gives the version fields empty strings rather than null, so
			// IsValid can read their Length before the first check.
			this.Init();
		}
		private static object _syncObject = new object();
		/// <summary>
		/// volatile, so a thread that sees a non-null value also sees a fully constructed instance
		/// under double-checked locking.
		/// </summary>
		private static volatile EventHub _instance;

		#region プロパティ

		/// <summary>
		/// インストールチェックの結果を取得
		/// </summary>
		public TransferStatus CheckStatus
		{
			get	{ return _eybeCheckStatus; }
		}

		/// <summary>
		/// NetWriterのATMLのバージョンを取得
		/// </summary>
		public string NWVersion
		{
			get { return _exNetWriterATMLVersion; }
		}

		/// <summary>
		/// LABOPETのATMLのバージョンを取得
		/// </summary>
		public string LPVersion
		{
			get { return _exLABOPETATMLVersion; }
		}

		/// <summary>
		/// DarvinのATMLのバージョンを取得
		/// </summary>
		public string DarvinVersion
		{
			get { return _exDarwinATMLVersion; }
		}

		/// <summary>
		/// 保守切れ日を取得
		/// </summary>
		public DateTime LimitDate
		{
			get { return _exDate; }
		}

		/// <summary>
		/// 残日数を取得
		/// </summary>
		public int RestDays
		{
			get { return _exRestDays; }
		}

		/// <summary>
		/// バージョン情報が揃っているか
		/// </summary>
		public bool IsValid
		{
			get { return HasAllVersions(); }
		}

		/// <summary>
		/// タイムマージンを取得
		/// </summary>
		public double TimeMargin
		{
			get { return _exMarginDays; }
		}
		#endregion

		#region パブリックメソッド

		/// <summary>
		/// レジストリの情報から、ATMLバージョンを確認する
		/// </summary>
		/// <returns>正常終了した場合はtrueを返却する。</returns>
		public bool AllInstallCheck()
		{
			// Result used when the registry key is absent. In that case every field keeps the
			// value Init just gave it.
			bool rc = ConstantTable.ValueLookup(30492) != 0;
			string expireDate, statusText;
			RegistryKey eyhKey;
			string keyPath = Strings.GetString(21864);
			this.Init();
			// Status used when the key cannot be opened. When the key exists, it is replaced from
			// the status text.
			this._eybeCheckStatus = (TransferStatus)ConstantTable.ValueLookup(30496);
			// Opened read-only and never disposed here.
			eyhKey = Registry.CurrentUser.OpenSubKey(keyPath);
			if (eyhKey != null)
			{
				// Each value defaults to an empty string when missing. A value stored as a
				// non-string registry type makes the (string) cast throw InvalidCastException.
				this._exNetWriterATMLVersion = (string)eyhKey.GetValue(Strings.GetString(21921), string.Empty);
				this._exLABOPETATMLVersion = (string)eyhKey.GetValue(Strings.GetString(21938), string.Empty);
				this._exDarwinATMLVersion = (string)eyhKey.GetValue(Strings.GetString(21959), string.Empty);
				expireDate = (string)eyhKey.GetValue(Strings.GetString(21988), string.Empty);
				statusText = (string)eyhKey.GetValue(Strings.GetString(22005), string.Empty);
				this._exDate = ParseExpireDate(expireDate);
				// Depends on _exDate, so it must follow ParseExpireDate.
				this._exRestDays = ReckonRestDay(this._exDate);
				this._eybeCheckStatus = GetTransferStatus(statusText);
				// True only when all three version strings pass HasAllVersions. The date and
				// status do not affect the result.
				rc = this.HasAllVersions();
			}
			return rc;
		}

		/// <summary>
		/// 定期タイマー更新処理
		/// </summary>
		public void TimerTick()
		{
			AllInstallCheck();
			// IsValid repeats HasAllVersions on the freshly read fields. A failed or missing
			// registry read therefore sends no message.
			if (IsValid && this._exRestDays >= this._errRestDate)
			{
				string restDate;
				// Integer division truncates toward zero. For example, with a divisor of 7, 20
				// rest days give "2".
				int days = this._exRestDays / ConstantTable.ValueLookup(30500);
				restDate = days.ToString();
				// Builds the message text from a translated format string, a fixed string and the
				// day count, then wraps it with kind and status values taken from ConstantTable.
				ActionEventArgs dlg = new ActionEventArgs(
					SingletonHolder1372.Invoke(Localizer.Translate(Strings.GetString(22018)), Strings.GetString(22067), restDate),
					Strings.GetString(22076), null,
					(ActionEventArgs.ActionKind)ConstantTable.ValueLookup(30504),
					(ActionEventArgs.ActionStatus)ConstantTable.ValueLookup(30508));
				// The same event object goes to three handlers in this order.
				ServiceHolder110.Invoke(dlg);
				Holder115.Invoke(dlg, ConstantTable.ValueLookup(30512) != 0);
				ServiceHolder004.Invoke(dlg);
			}
		}

		#endregion

		#region プライベートメソッド

		/// <summary>
		/// 初期化
		/// </summary>
		private void Init()
		{
			// Both settings are reread on every check, not only once at construction.
			this._exMarginDays = AppSettings.TimeMargin;
			this._errRestDate = AppSettings.RestDaysThreshold;
			this._exNetWriterATMLVersion = string.Empty;
			this._exLABOPETATMLVersion = string.Empty;
			this._exDarwinATMLVersion = string.Empty;
			this._exDate = DateTime.MinValue;
			this._eybeCheckStatus = (TransferStatus)ConstantTable.ValueLookup(30516);
			// Uses DateTime.MinValue, so the value left on a failed read is a large negative day
			// count.
			this._exRestDays = ReckonRestDay(this._exDate);
		}

		/// <summary>
		/// 文字列指定により、チェックステータスを変更する
		/// </summary>
		/// <param name="statusText">チェックステータス値</param>
		/// <returns>チェックステータス</returns>
		private TransferStatus GetTransferStatus(string statusText)
		{
			int rc = ConstantTable.ValueLookup(30520);
			// Enum.GetNames returns names ordered by value. Because the values here run 0 to 4 in
			// declaration order, the array index equals the enum value: "Connected" sits at index
			// 2 and casts to Connected.
			string[] sa = Enum.GetNames(typeof(TransferStatus));
			// The start index and step come from ConstantTable.
			for (int i = ConstantTable.ValueLookup(30528); i < sa.Length; i += ConstantTable.ValueLookup(30532))
			{
				// Ordinal, case-sensitive comparison. "connected" does not match, and rc keeps its
				// looked-up starting value.
				if (string.Equals(sa[i], statusText))
				{
					rc = i;
					break;
				}
			}
			return (TransferStatus)rc;
		}

		/// <summary>
		/// 保守切れ日の文字列を日付に変換する
		/// </summary>
		/// <param name="strDate">判定する文字列</param>
		/// <returns>変換した日付</returns>
		private DateTime ParseExpireDate(string strDate)
		{
			DateTime rc = DateTime.MinValue;
			// On failure TryParse sets rc to DateTime.MinValue, and that is the value returned.
			if (!DateTime.TryParse(strDate, out rc))
			{
				this._eybeCheckStatus = (TransferStatus)ConstantTable.ValueLookup(30536);
			}
			return rc;
		}

		/// <summary>
		/// 保守切れ日までの残りを求める
		/// </summary>
		/// <param name="dtExpireDate">[in]保守切れ日</param>
		/// <returns>残り</returns>
		private int ReckonRestDay(DateTime dtExpireDate)
		{
			// Passes the expiry date together with the value from Marker13.Call to
			// SingletonHolder116, which produces the span.
			TimeSpan ts = SingletonHolder116.Call(Marker13.Call(), dtExpireDate);
			// The (int) cast drops any fractional part.
			return (int)SingletonHolder1222.Call(ref ts);
		}

		/// <summary>
		/// 各ATMLバージョンが取得できているかチェックする
		/// </summary>
		/// <returns>全て取得できている場合はTrue</returns>
		private bool HasAllVersions()
		{
			// The checks short-circuit. The first string that does not pass sends control to the
			// fallback value at the end.
			if (this._exNetWriterATMLVersion.Length > ConstantTable.ValueLookup(30540))
			{
				if (this._exLABOPETATMLVersion.Length > ConstantTable.ValueLookup(30544))
				{
					return this._exDarwinATMLVersion.Length > ConstantTable.ValueLookup(30548);
				}
			}
			return ConstantTable.ValueLookup(30552) != 0;
		}

		#endregion

		#region シングルトン
		/// <summary>
		/// オブジェクトを生成もしくは取得する
		/// </summary>
		public static EventHub Instance
		{
			get
			{
				if (EventHub._instance == null)
				{
					// The second null test inside the lock stops two threads that both passed the
					// first test from each constructing an instance.
					lock (EventHub._syncObject)
					{
						if (EventHub._instance == null)
						{
							EventHub._instance = new EventHub();
						}
					}
				}
				return EventHub._instance;
			}
		}
		#endregion
	}

	/// <summary>
	/// Starts the external program and reports the EventHub status while it is marked as running.
	/// </summary>
	public sealed class ProgramLauncher
	{
		// Win32API宣言
		[DllImport("User32.dll", EntryPoint = "SetForegroundWindow")]
		private static extern bool SetForegroundWindow(IntPtr hWnd);
		private LaunchSettings _settings;
		private EventHub _eventHub;
		private bool _enabled;
		private bool _isRunning;

		#region プロパティ
		/// <summary>
		/// 起動が有効かどうか
		/// </summary>
		public bool IsEnabled
		{
			get { return _enabled; }
		}

		/// <summary>
		/// ステータスを確認する
		/// </summary>
		public bool IsValid
		{
			get
			{
				if (_isRunning)
				{
					// Compares the underlying integer of the hub's status with a looked-up value.
					// This is only checked when the program is marked as running.
					return (int)_eventHub.CheckStatus == ConstantTable.ValueLookup(30560);
				}
				return ConstantTable.ValueLookup(30564) != 0;
			}
		}
		#endregion

		#region パブリック
		/// <summary>
		/// プログラムを起動する
		/// </summary>
		/// <returns>起動結果</returns>
		public bool Launch()
		{
			bool rc = ConstantTable.ValueLookup(30568) != 0;
			if (_enabled)
			{
				// When already running, Launch reports that state and starts nothing.
				rc = _isRunning;
				if (!rc)
				{
					// Process.Start returns null when no new process is started, for example when
					// an existing one is reused.
					Process process = Process.Start(SingletonHolder096.Call(_settings.ProgramFolder, Strings.GetString(22103)));
					rc = (process != null);
					if (rc)
					{
						// ウィンドウを有効化する
						SetForegroundWindow(process.MainWindowHandle);
						// Blocks the calling thread until the program exits, so Launch returns
						// only after the program has closed. MainWindowHandle can still be
						// IntPtr.Zero if the window was not yet created.
						process.WaitForExit();
					}
				}
			}
			return rc;
		}
		#endregion
	}

	/// <summary>機種ごとの設定情報を保持する</summary>
	public static class AppPaths
	{
		private static string _modelCode;
		private static ModelProfile _profile;
		private static double _version;
		private static bool _evaluationMode;

		/// <summary>
		/// Runs once, before the first use of any AppPaths member.
		/// </summary>
		static AppPaths()
		{
			_modelCode = "";
			_version = ConstantTable.LabelLookup(30580);
			_evaluationMode = ConstantTable.ValueLookup(30588) != 0;
			Initialize();
		}

		#region[パブリック]
		/// <summary>初期化</summary>
		public static void Initialize()
		{
			_profile = new DefaultModelProfile();
			// The bool result of loading is ignored here. IsSetupLoaded calls the same loader and
			// returns its result.
			CalibrationLimits.LoadLimitsFromFile();
		}

		/// <summary>機種コードとバージョンをストア</summary>
		public static void SetModel(string code, double version)
		{
			_modelCode = code;
			_version = version;
			// Also resets EvaluationMode, so a value set through the property before SetModel is
			// replaced.
			_evaluationMode = ConstantTable.ValueLookup(30576) != 0;
		}
		#endregion

		#region[プロパティ]
		/// <summary>
		/// Returns a new ChartSource on every read.
		/// </summary>
		public static ChartDataSet DataSet { get { return new ChartSource(); } }

		/// <summary>評価プログラム用の小窓ダイアログの呼び出し時に使う</summary>
		public static bool EvaluationMode { get { return _evaluationMode; } set { _evaluationMode = value; } }

		public static string CurrentModelCode { get { return _modelCode; } }

		public static string ModelCode { get { return _profile.ModelCode; } }

		public static double CurrentVersion { get { return _version; } }

		public static string MinimumVersionText
		{
			get
			{
				double version = _profile.MinimumVersion;
				return version.ToString(Strings.GetString(22147));
			}
		}

		public static AxisKind DisplayAxis { get { return _profile.DisplayAxis; } }

		public static AxisKind PrimaryAxis { get { return _profile.PrimaryAxis; } }

		public static AxisKind SecondaryAxis { get { return _profile.SecondaryAxis; } }

		public static string DataFolder { get { return _profile.DataFolder; } }

		public static string OffsetText { get { return _profile.OffsetText; } }

		/// <summary>
		/// Uses the stored model code, which stays empty until SetModel is called.
		/// </summary>
		public static bool IsFeatureEnabled { get { return _profile.IsFeatureEnabled(_modelCode); } }

		public static string EepromVersion { get { return _profile.EepromVersion; } }

		/// <summary>機種の設定ファイル</summary>
		public static string FilePath { get { return SettingsReader.Read<string>("ModelFilePath", System.IO.Path.Combine(AppSettings.DataFolder, "Model.xml")); } }

		/// <summary>校正の限界値ファイル (CalibrationLimits)</summary>
		public static string LimitsFilePath { get { return SettingsReader.Read<string>("LimitsFilePath", System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "CalibrationLimits.xml")); } }

		public static AxisKind MinPressureDemand { get { return _profile.PrimaryAxis; } }

		/// <summary>最新版を置くファイルサーバのフォルダ (設定 "ServerFolder"、既定はなし)</summary>
		public static string ServerFolder { get { return SettingsReader.Read<string>("ServerFolder", string.Empty); } }

		/// <summary>
		/// Settings are reread on every access, so changes to "ServerFolder" take effect without a
		/// restart.
		/// </summary>
		public static bool IsEnabled { get { return ServerFolder.Length > 0; } }

		/// <summary>
		/// Checks that the directory exists on every call.
		/// </summary>
		public static bool IsServerAvailable { get { return IsEnabled && System.IO.Directory.Exists(ServerFolder); } }

		/// <summary>サーバの版と日付 (Version.txt の1行目と2行目)</summary>
		public static string ServerVersion { get { return ServerLine(0); } }

		public static string ServerDate { get { return ServerLine(1); } }
		#endregion

		#region[判定]
		public static bool IsModelMatch(string code) { return _profile.IsModelMatch(code); }

		public static bool IsModelMatch() { return _profile.IsModelMatch(_modelCode); }

		public static bool IsVersionSupported(double version) { return _profile.IsVersionSupported(version); }

		public static bool IsVersionSupported() { return _profile.IsVersionSupported(_version); }

		/// <summary>実行中の版がサーバの版と同じかどうか</summary>
		public static bool IsCurrent() { return string.Equals(ServerVersion, AppHost.Instance.Version); }

		public static bool IsConfigLoaded() { return AppSettings4.LoadSettings(); }

		public static bool IsSetupLoaded() { return CalibrationLimits.LoadLimitsFromFile(); }

		/// <summary>データとバックアップのフォルダを作る</summary>
		public static void Prepare(string dataFolder, string backupFolder)
		{
			System.IO.Directory.CreateDirectory(dataFolder);
			System.IO.Directory.CreateDirectory(backupFolder);
		}

		private static string ServerLine(int index)
		{
			string file = System.IO.Path.Combine(ServerFolder, "Version.txt");
			// Returns an empty string when the folder is unset or missing, or when Version.txt
			// does not exist.
			if (!IsServerAvailable || !System.IO.File.Exists(file)) return string.Empty;
			string[] lines = System.IO.File.ReadAllLines(file);
			// The whole file is read on each call. An index past the last line gives an empty
			// string, for example ServerDate on a one-line file.
			return index < lines.Length ? lines[index] : string.Empty;
		}
		#endregion

		#region[プライベートクラス]
		/// <summary>
		/// Base profile with defaults. Subclasses must supply MinimumVersion and ModelCode, and may
		/// override the rest.
		/// </summary>
		private abstract class ModelProfile
		{
			public abstract double MinimumVersion { get; }

			public abstract string ModelCode { get; }

			public virtual string EepromVersion { get { return Strings.GetString(98651); } }

			public virtual ChartDataSet DataSet { get { return new ChartSource(); } }

			public virtual string DataFolder { get { return AppSettings.DataFolder; } }

			public virtual string OffsetText { get { return AppSettings.OffsetText; } }

			public virtual AxisKind PrimaryAxis { get { return new AxisKind(ConstantTable.LabelLookup(109004), (AxisKind.BoundKind)ConstantTable.ValueLookup(109012)); } }

			public virtual AxisKind SecondaryAxis { get { return new AxisKind(ConstantTable.LabelLookup(109016), (AxisKind.BoundKind)ConstantTable.ValueLookup(109024)); } }

			public virtual AxisKind DisplayAxis { get { return new AxisKind(ConstantTable.LabelLookup(109028), (AxisKind.BoundKind)ConstantTable.ValueLookup(109036)); } }

			public virtual bool FeatureEnabled { get { return ConstantTable.ValueLookup(109040) != 0; } }

			/// <summary>対象機種かどうか判定する</summary>
			public bool IsModelMatch(string code) { return string.Equals(this.ModelCode, code); }

			/// <summary>対応バージョンかどうか判定する</summary>
			public bool IsVersionSupported(double version) { return (version >= this.MinimumVersion ? 0 : 1) == ConstantTable.ValueLookup(109044); }

			/// <summary>対応状況を返す</summary>
			public bool IsFeatureEnabled(string code)
			{
				// Only the matching model code reports FeatureEnabled. Any other code, including
				// an empty one, gets the looked-up fallback.
				if (IsModelMatch(code)) return FeatureEnabled;
				return ConstantTable.ValueLookup(109048) != 0;
			}
		}

		/// <summary>
		/// The profile that Initialize installs. It overrides the EEPROM version, minimum version,
		/// model code, data folder, display axis and feature flag.
		/// </summary>
		private sealed class DefaultModelProfile : ModelProfile
		{
			public override string EepromVersion { get { return Strings.GetString(98670); } }

			public override double MinimumVersion { get { return ConstantTable.LabelLookup(109052); } }

			public override string ModelCode { get { return Strings.GetString(98679); } }

			public override ChartDataSet DataSet { get { return new ChartSource(); } }

			public override string DataFolder { get { return AppSettings.DataFolder; } }

			public override AxisKind DisplayAxis { get { return new AxisKind(ConstantTable.LabelLookup(109060), (AxisKind.BoundKind)ConstantTable.ValueLookup(109068)); } }

			public override bool FeatureEnabled { get { return ConstantTable.ValueLookup(109072) != 0; } }
		}
		#endregion
	}
}
