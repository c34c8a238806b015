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
        }

        /// <summary>
        /// 各段で読み取った値
        /// </summary>
        public sealed class ResultCells
        {
            public Cell<Quantity> Reference = new Cell<Quantity>("Reference");
            public Cell<Quantity> Channel = new Cell<Quantity>("Channel");
            public Cell<Quantity> Feedback = new Cell<Quantity>("Feedback");
            public Cell<Quantity> FeedbackChannel = new Cell<Quantity>("FeedbackChannel");
            public Cell<Quantity> Controller = new Cell<Quantity>("Controller");
            public Cell<Quantity> Sample = new Cell<Quantity>("Sample");
            public Cell<BorderBinding> Scale = new Cell<BorderBinding>("Scale");
        }

        public delegate void MessageHandler(string Data);
        public delegate void RefreshHandler();
    }
}
