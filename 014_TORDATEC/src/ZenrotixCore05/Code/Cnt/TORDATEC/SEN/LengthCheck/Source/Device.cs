/*
 * Keeps one lazily created shared object that caches the motion axis and each camera margin, and
 * turns cached margin readings into shifted axis samples. SendCommand stores the camera ID,
 * rebuilds every cache through Initialize(int), and then sends two packed feedback command IDs.
 * Initialize() resets the caches and adds the sources again. Sync waits on the feedback device,
 * adds the sources once more and copies the current axis value into every entry of axisValues.
 * SnapshotPages and ComputeSamples read each margin cache's current value, and ComputeSamples
 * scales and offsets it with the two setter values.
 */
using System.Collections.Generic;

	// Device=TORDATEC Hot 処理名=長尺チェック

//======================================================================================
// 長尺単数チェック（コントラスト段差）ｸﾗｽ
//======================================================================================
namespace App
{
	using Ca = AxisKind;
	using Ba = MarginValue;

	//＜ 単数 / 組単位ﾁｪｯｸ処理変数ｸﾗｽ ＞
	sealed class Calibrator
	{
		#region 単数 / 組単位ﾁｪｯｸ処理変数（ﾊﾟｰﾂﾐｼﾝｸﾗｽで単体定義可能）
		#region Private定数
		#endregion ﾌﾟﾗｲﾍﾞｰﾄ定数

		#region Privateﾌﾟﾛﾊﾟﾃｨ
		#endregion ﾌﾟﾗｲﾍﾞｰﾄﾌﾟﾛﾊﾟﾃｨ

		#region 変数・定数情報 (Class Variable)
		/// <summary>
		/// Marked volatile so the unlocked null check in Instance sees a fully constructed object.
		/// </summary>
		private static volatile Calibrator instance;

		static object syncRoot = new object();

		private uint cameraId;
		private Ca[] axisValues;
		private double transparentShift;
		private double deltaEd;
		private Cache<Ba>[] marginCaches;
		private Cache<Ca> axisCache;
		/// <summary>
		/// Read once when the object is created; SendCommand passes it to Initialize as the wait
		/// for every cache.
		/// </summary>
		private int moveWait = ConstantTable.ValueLookup(13960);

		#endregion 変数・定数情報 (Class Variable)

		#region ｼﾝｸﾞﾙﾄﾝ ｲﾝｽﾀﾝｽ取得
		/// <summary>
		/// 長尺ﾁｪｯｸﾊﾟｰﾂｲﾝｽﾀﾝｽ.
		/// </summary>
		public static Calibrator Instance
		{
			get
			{
				bool lockWasTaken = false;
				// Checked twice: this outer check skips the lock once the object exists, and the
				// inner check under the lock stops two racing threads from both constructing one.
				if (null == instance)
				{
					object temp = syncRoot;

					try
					{
						// This overload sets lockWasTaken only when the lock is actually acquired,
						// so the finally block releases only a lock this thread holds.
						System.Threading.Monitor.Enter(temp, ref lockWasTaken);

						if (null == instance)
						{
							instance = new Calibrator();
						}
					}
					finally
					{
						if (lockWasTaken)
						{
							System.Threading.Monitor.Exit(temp);
						}
					}
				}

				return instance;
			}
		}
		#endregion ｼﾝｸﾞﾙﾄﾝ ｲﾝｽﾀﾝｽ取得
		#endregion 単数 / 組単位ﾁｪｯｸ処理変数（ﾊﾟｰﾂﾐｼﾝｸﾗｽで単体定義可能）

		#region ﾊﾟﾌﾞﾘｯｸﾌﾟﾛﾊﾟﾃｨ
		/// <summary>
		/// 透明部シフト量.
		/// </summary>
		public double TransparentShift
		{
			set
			{
				transparentShift = value;
			}
		}

		/// <summary>
		/// δED.
		/// </summary>
		public double DeltaEd
		{
			set
			{
				deltaEd = value;
			}
		}
		#endregion ﾊﾟﾌﾞﾘｯｸﾌﾟﾛﾊﾟﾃｨ

		#region 初期処理
		/// <summary>
		/// 初期処理.
		/// </summary>
		/// <param name="cameraId">測定計測器ID.</param>
		public bool SendCommand(uint cameraId)
		{
			//
			this.cameraId = cameraId;
			//
			Initialize(moveWait);

			//2022-09-13,standardize all tool for cbc4 log 
			List<FeedbackCommands.FeedbackCmdID> feedbackCmdIDList = new List<FeedbackCommands.FeedbackCmdID>();
			// The two IDs are packed by LinkStyle.Pack in this order.
			feedbackCmdIDList.Add(FeedbackCommands.FeedbackCmdID.SET_TOOL_PARA);
			feedbackCmdIDList.Add(FeedbackCommands.FeedbackCmdID.CALL_TOOL_INIT);
			//
			return AppHost.Instance.Devices.Feedback.Execute(this.cameraId,
				Data.Name.DensityCheck.Text.InitText,
				LinkStyle.Pack(feedbackCmdIDList));
		}

		/// <summary>
		/// 単数 / 組単位ﾁｪｯｸ  ﾍﾞｰｽ ﾊﾟｰﾂ変数一括ｲﾝｽﾀﾝｽ.
		/// </summary>
		/// <param name="moveWait">相対移動待ち時間.</param>
		public void Initialize(int moveWait)
		{
			// eﾁｪｯｸ
			marginCaches = new Cache<Ba>[ConstantTable.ValueLookup(13896)];
			// ﾁｪｯｸ値
			axisValues = new Ca[ConstantTable.ValueLookup(13900)];
			// 相対移動
			axisCache = new Cache<Ca>(moveWait);
			((ICache<Ca>)axisCache).Add(AppHost.Instance.Devices.Motion.Axis);

			// One cache per camera margin at the same index, so Camera.Margins needs at least as
			// many entries as the looked-up count. axisValues must be at least as long too,
			// because it is indexed by the same i.
			for (int i = 0; i < marginCaches.Length; i += 1)
			{
				marginCaches[i] = new Cache<Ba>(moveWait);
				((ICache<Ba>)marginCaches[i]).Add(AppHost.Instance.Devices.Camera.Margins[i]);

				// Each axis entry starts from the axis's current reading under one bound kind and
				// is stored under the bound kind from a second lookup.
				axisValues[i] = new Ca(AppHost.Instance.Devices.Motion.Axis.GetValue((Ca.BoundKind)ConstantTable.ValueLookup(13908)), (Ca.BoundKind)ConstantTable.ValueLookup(13912));
			}
		}
		#endregion 初期処理

		#region ﾕｰｻﾞｰｲﾍﾞﾝﾄ
		#region 相対移動・停止
		/// <summary>
		/// 相対移動.
		/// </summary>
		public void Initialize()
		{
			((ICache<Ca>)axisCache).Reset();		// 相対移動ｸﾗｽ.移動開始

			((ICache<Ca>)axisCache).Add(AppHost.Instance.Devices.Motion.Axis);	// 相対移動ｸﾗｽ.移動監視開始

			// This needs Initialize(int) to have run first, because marginCaches is null until
			// then.
			for (int i = 0; i < marginCaches.Length; i += 1)
			{
				((ICache<Ba>)marginCaches[i]).Reset();	// 撮像処理ｸﾗｽ.撮像開始

				((ICache<Ba>)marginCaches[i]).Add(AppHost.Instance.Devices.Camera.Margins[i]);	// 撮像処理ｸﾗｽ.撮像監視開始
			}
		}

		/// <summary>
		/// 移動・撮像ﾁｪｯｸ停止.
		/// </summary>
		public void Sync()
		{
			bool rtn = AppHost.Instance.Devices.Feedback.Sync(cameraId);

			((ICache<Ca>)axisCache).Add(AppHost.Instance.Devices.Motion.Axis);	// 相対移動ｸﾗｽ.移動監視停止

			for (int i = 0; i < marginCaches.Length; i += 1)
			{
				((ICache<Ba>)marginCaches[i]).Add(AppHost.Instance.Devices.Camera.Margins[i]);	// 撮像処理ｸﾗｽ.撮像監視停止
				// Every entry gets the same current axis value, written once for each margin.
				axisValues[i] = ((ICache<Ca>)axisCache).Current;
			}
		}
		#endregion 相対移動・停止

		#region 撮像処理ｸﾗｽ（組変数）定数・変数取得
		/// <summary>
		/// 組移動.
		/// </summary>
		public Ba[] GetPages()
		{
			// Returns the live camera array, not the cached values that SnapshotPages reads.
			return AppHost.Instance.Devices.Camera.Margins;
		}

		/// <summary>
		/// eﾁｪｯｸ処理.
		/// </summary>
		public Ba[] SnapshotPages()
		{
			// ｺﾏﾝﾄﾞの結果取得
			Ba[] get = new Ba[marginCaches.Length];
			for (int i = 0; i < marginCaches.Length; i += 1)
			{
				get[i] = ((ICache<Ba>)marginCaches[i]).Current;
			}
			return get;
		}
		#endregion 撮像処理ｸﾗｽ（組変数）定数・変数取得

		#region ちぇるﾁｪｯｸ処理ｸﾗｽ（単数変数）定数・変数取得
		/// <summary>
		/// ちぇるちぇっく（コントラスト段差）処理.
		/// </summary>
		public Ca[] ComputeSamples()
		{
			// ｺﾏﾝﾄﾞの結果取得
			Ca[] get = new Ca[marginCaches.Length];
			for (int i = 0; i < marginCaches.Length; i += 1)
			{
				// For example, a reading of 2.0 with deltaEd 1.5 and transparentShift 0.5 gives
				// 2.0 × 1.5 − 0.5 = 2.5. Both fields are 0 until their setters run, which makes
				// every sample 0.
				double shift = ((ICache<Ba>)marginCaches[i]).Current.GetValue((Ba.Unit)ConstantTable.ValueLookup(13948)) * deltaEd - transparentShift;
				get[i] = new Ca(shift, (Ca.BoundKind)ConstantTable.ValueLookup(13952));
			}
			return get;
		}

		/// <summary>
		/// ちぇるちぇっく（コントラスト段差）定数・変数.
		/// </summary>
		public Ca[] AxisValues
		{
			get
			{
				// Returns the internal array itself, so a caller's writes change it, and the next
				// Sync overwrites it.
				return axisValues;
			}
		}
		#endregion ちぇるﾁｪｯｸ処理ｸﾗｽ（単数変数）定数・変数取得
		#endregion ﾕｰｻﾞｰｲﾍﾞﾝﾄ
		/// <summary>The limits of the running step (set by Sequence before its scan).</summary>
		public double UpperLimit { get; set; }
		/// <summary>
		/// Nothing in this class reads either limit.
		/// </summary>
		public double LowerLimit { get; set; }
	}
}
