namespace App
{
    public partial class GridControl2
    {
        /// <summary>
        /// SessionState2 の各ステートが共有するデータ
        /// </summary>
        public sealed class GridState
        {
            public DataHandler Output;
            public RefreshHandler StatusDisplay;
            public DataBinding Device;
            public bool[] Mask;
            public uint StepIndex;
            public bool[] StepDone;
            public Quantity InitialTime;
            public Quantity ElapsedTime;
            public Quantity StepTime;
            public Quantity[] StartValues;
            public Quantity[] EndValues;
            public BorderBinding[] ResultItems;
            public ContentPage.MessageKind ResultKind;
            public bool IsFinished;
        }

        public delegate void DataHandler(string Data);
        public delegate void RefreshHandler();
    }
}
