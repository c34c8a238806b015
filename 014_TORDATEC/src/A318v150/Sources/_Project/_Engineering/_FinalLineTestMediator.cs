/*
 * Wraps the test card controller's feedback handshake and the shared test configuration behind one
 * lazily created instance. Instance builds the object under a lock and seeds a static timing
 * snapshot. TrySendFeedback records a feedback ID and asks the controller to watch the ready,
 * finish and busy states, after which IsDelivered polls that same ID. The axis, origin and marker
 * members read or write the configuration object captured when the instance was built.
 */
using System;
using System.Collections.Generic;

namespace App
{
    sealed class FeedbackSession2
    {
        private static volatile FeedbackSession2 instance = null;

        private UInt32 feedBackID = 0;
        private static UInt32 timeID = 0;
        /// <summary>
        /// Taken once when the instance is built, so later reads go through this object rather than
        /// asking the host again.
        /// </summary>
        private FeedbackCommands.Configuration2 _Configuration = AppHost.Instance.Services.Configuration;
        AxisKind OCHZM_R_xAxis = new AxisKind(ConstantTable.LabelLookup(268), (AxisKind.BoundKind)ConstantTable.ValueLookup(276));

        /// <summary>
        /// 构造函数
        /// </summary>
        public FeedbackSession2()
        {
        }

        static object _sync_obj_ = new object();
        /// <summary>
        /// A static struct shared by every instance; the timing properties read its fields, and in
        /// this class only Instance writes to it.
        /// </summary>
        static FeedbackCommands.Level.TimingSnapshot _TimerTimePassedInfo = default(FeedbackCommands.Level.TimingSnapshot);
        static TimeSpan DefaultTimeSpan = new TimeSpan(ConstantTable.ValueLookup(280), ConstantTable.ValueLookup(284), ConstantTable.ValueLookup(288), ConstantTable.ValueLookup(292));
        public static FeedbackSession2 Instance
        {
            get
            {
                // 双重锁机制
                if (instance == null)
                {
                    lock (_sync_obj_)
                    {
                        if (instance == null)
                        {
                            instance = new FeedbackSession2();
                            timeID = Convert.ToUInt32((object)(FeedbackCommands.FeedbackCmdID)ConstantTable.ValueLookup(232));
                            // Runs only on first creation, so LastCheckFeedbackTimePoint reports
                            // this date until the snapshot is changed.
                            _TimerTimePassedInfo.LastProcessTime = new DateTime(ConstantTable.ValueLookup(236), ConstantTable.ValueLookup(240), ConstantTable.ValueLookup(244));
                        }
                    }
                }
                return instance;
            }
        }
        /// <summary>
        /// 设置要检测反馈的类型
        /// </summary>
        public bool TrySendFeedback(uint AFeedBackID)
        {
            // Kept in the field because IsDelivered checks by this ID; before the first call it is
            // 0.
            feedBackID = AFeedBackID;

            List<FeedbackCommands.FeedbackCmdID> _FeedbackCmdIDs = new List<FeedbackCommands.FeedbackCmdID>();

            _FeedbackCmdIDs.Add(FeedbackCommands.FeedbackCmdID.READY_FB);
            _FeedbackCmdIDs.Add(FeedbackCommands.FeedbackCmdID.FINISH_FB);
            _FeedbackCmdIDs.Add(FeedbackCommands.FeedbackCmdID.BUSY_FB);

            return AppHost.Instance.Services.TestCrdCtrl.SPS_SetFeedbackState
                (feedBackID, Strings.GetString(219), _FeedbackCmdIDs.ToArray());

        }

        public bool IsDelivered()
        {
            return AppHost.Instance.Services.TestCrdCtrl.SPS_CheckFeedbackState(feedBackID);
        }

        public AxisKind DefaultAxis { get { return OCHZM_R_xAxis; } }
        public double LastCheckFeedbackTimeSpan { get { return _TimerTimePassedInfo.LongitudinalTimePassed; } }
        public DateTime LastCheckFeedbackTimePoint { get { return _TimerTimePassedInfo.LastProcessTime;} }

        public bool ApplyOrigin(AxisKind lc)
        {
            // Assigns and then reads back, so the result is true only when the configuration kept
            // a value the same as lc.
            _Configuration.Origin = lc;
            return AxisKind.IsSame(lc, _Configuration.Origin);
        }

        public AxisKind CurrentAxis
        {
            get
            {
                // A new AxisKind is built on every read from the configuration's current range.
                return new AxisKind(_Configuration.Range.GetValue((AxisKind.BoundKind)ConstantTable.ValueLookup(260)), (AxisKind.BoundKind)ConstantTable.ValueLookup(264));
            }
        }

        public AxisKind TargetAxis { get { return _Configuration.TargetAxis; } }

        public DataPoint Marker { get { return _Configuration.Marker; } }
        /// <summary>The label the test card last reported with its axis (held as it was given).</summary>
        public Choice CurrentLabel { get; set; }
    }

}
