namespace App
{
    public partial class SessionState3
    {
        /// <summary>
        /// ParserState6 の各ステートが共有するデータ
        /// </summary>
        public sealed class StateContext
        {
            public MessageHandler WriteMessage;
            public RefreshHandler TestTarget;
            public bool TestRunning;
            public bool HasFollower;
            public UserSettings Station;
            public AxisKind Axis;
            public ContentPage.MessageKind Message;
            public ContentPage.MessageKind Status;
            public DataBinding LastUpdate;
            public DataBinding StartTime;
            public DataBinding CurrentReading;
            public Quantity StartPhase;
            public Quantity Link;
            public Quantity InitialLink;
            public Quantity PrimaryLink;
            public Quantity NominalDuration;
            public Quantity Remaining;
            public Quantity SettleTime;
            public Choice Countdown;
            public string RemainingText;
            public ResultCells Results = new ResultCells();
            public WorkTables Buffers = new WorkTables();
            public RunSettings Settings = new RunSettings();
            public StepRoute Route;
            public StepRoute InitialRoute = new StepRoute();
            public DelayTrigger Trigger = new DelayTrigger();
        }

        /// <summary>The limits that a run measures for the step and keeps: the upper limit of the clearance.</summary>
        public sealed class RunSettings
        {
            public ClearLimits Clear = new ClearLimits();
        }

        public sealed class ClearLimits
        {
            public BorderBinding UpperLimit;
        }

        /// <summary>A leg of the run's route; the run goes on while a leg has a successor.</summary>
        public sealed class StepRoute
        {
            public StepRoute Successor;

            public bool HasSuccessor() { return Successor != null; }
        }

        /// <summary>The time at which a delay is over.</summary>
        public sealed class DelayTrigger
        {
            public DataBinding DueTime;

            public bool IsDue(DataBinding now) { return DataBinding.IsAtLeast(now, DueTime); }
        }

        /// <summary>
        /// 作業台データテーブル (装着と取出)
        /// </summary>
        public sealed class WorkTables
        {
            public DataBuffer Header = new DataBuffer();
            public DataBuffer LoadUpper = new DataBuffer();
            public DataBuffer LoadLower = new DataBuffer();
            public DataBuffer UnloadUpper = new DataBuffer();
            public DataBuffer TempMemory = new DataBuffer();
            public DataBuffer UnloadRegistration = new DataBuffer();
        }

        /// <summary>
        /// 装置から読んだテーブル
        /// </summary>
        public sealed class DataBuffer
        {
            public object Data;
        }

        /// <summary>
        /// 各段で読み取った値
        /// </summary>
        public sealed class ResultCells
        {
            public Cell<AxisKind> Reference = new Cell<AxisKind>("Reference");
            public Cell<Quantity> Channel = new Cell<Quantity>("Channel");
            public Cell<Quantity> Feedback = new Cell<Quantity>("Feedback");
            public Cell<Quantity> FeedbackChannel = new Cell<Quantity>("FeedbackChannel");
            public Cell<ColorScheme> Controller = new Cell<ColorScheme>("Controller");
            public Cell<DataPoint> Sample = new Cell<DataPoint>("Sample");
            public Cell<BorderBinding> Scale = new Cell<BorderBinding>("Scale");
        }

        public delegate void MessageHandler(string Data);
        public delegate void RefreshHandler();
    }
}
