/*
 * Holds one shared object that keeps only a camera ID and forwards calls to the shared feedback
 * and camera devices. SendCommand stores the ID and sends a single packed command under the
 * tone-jump init text. IsEnabled passes the stored ID to the feedback sync and returns its result,
 * so it uses ID 0 until SendCommand has run.
 */
using System.Collections.Generic;

	// Device=TORDATEC Hot 処理名=長尺チェック ok

//======================================================================================
// 長尺単数チェック ｸﾗｽ
//======================================================================================
namespace App
{
	//＜ 単数 / 組単位ﾁｪｯｸ処理変数ｸﾗｽ ＞
	sealed class FeedbackChannel
	{
		#region 単数 / 組単位ﾁｪｯｸ処理変数（ﾊﾟｰﾂﾐｼﾝｸﾗｽで単体定義可能）
		#region Private定数
		#endregion ﾌﾟﾗｲﾍﾞｰﾄ定数

		#region Privateﾌﾟﾛﾊﾟﾃｨ
		#endregion ﾌﾟﾗｲﾍﾞｰﾄﾌﾟﾛﾊﾟﾃｨ

		#region 変数・定数情報 (Class Variable)
		/// <summary>
		/// Volatile so the unlocked null check in Instance sees a fully constructed object.
		/// </summary>
		private static volatile FeedbackChannel instance;

		static object syncRoot = new object();

		private uint cameraId;

		#endregion 変数・定数情報 (Class Variable)

		#region ｼﾝｸﾞﾙﾄﾝ ｲﾝｽﾀﾝｽ取得
		/// <summary>
		/// 長尺ﾁｪｯｸﾊﾟｰﾂｲﾝｽﾀﾝｽ.
		/// </summary>
		public static FeedbackChannel Instance
		{
			get
			{
				bool lockWasTaken = false;
				// Double-checked locking: the second check under the lock means only one object is
				// constructed when several threads race here.
				if (null == instance)
				{
					object temp = syncRoot;
					try
					{
						System.Threading.Monitor.Enter(temp, ref lockWasTaken);

						if (null == instance)
						{
							instance = new FeedbackChannel();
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

		#region 初期処理
		/// <summary>
		/// 初期処理.
		/// </summary>
		/// <param name="cameraId">測定計測器ID.</param>
		public bool SendCommand(uint cameraId)
		{
			//
			this.cameraId = cameraId;

			//2022-09-13,standardize all tool for cbc4 log 
			List<FeedbackCommands.FeedbackCmdID> feedbackCmdIDList = new List<FeedbackCommands.FeedbackCmdID>();
			// Only one command ID is packed here, unlike the two that Calibrator sends.
			feedbackCmdIDList.Add(FeedbackCommands.FeedbackCmdID.SET_TOOL_PARA);

			//
			return AppHost.Instance.Devices.Feedback.Execute(this.cameraId,
				Data.Name.ToneJump.Text.InitText,
				LinkStyle.Pack(feedbackCmdIDList));
		}
		#endregion 初期処理

		#region ﾕｰｻﾞｰｲﾍﾞﾝﾄ
		#region 撮像処理
		/// <summary>
		/// 撮像監視.
		/// </summary>
		public bool IsEnabled()
		{
			// Whatever the feedback device's Sync returns is passed straight back to the caller.
			return AppHost.Instance.Devices.Feedback.Sync(cameraId);
		}
		#endregion 撮像処理

		#region ちぇるﾁｪｯｸ処理ｸﾗｽ（単数変数）定数・変数取得
		/// <summary>
		/// ちぇるちぇっく（コントラスト段差）変数.
		/// </summary>
		public Capacitance[] Capacitances
		{
			get
			{
				// Read live from the camera on each access and never cached in this class.
				return AppHost.Instance.Devices.Camera.Capacitances;
			}
		}
		#endregion ちぇるﾁｪｯｸ処理ｸﾗｽ（単数変数）定数・変数取得
		#endregion ﾕｰｻﾞｰｲﾍﾞﾝﾄ
	}
}
