using System.Collections.Generic;

namespace App
{
    internal sealed partial class FeedbackSession
    {
        private static volatile FeedbackSession _instance;

        private uint _dictTwIdx;

        public FeedbackSession()
        {
        }

        private static object _lock = new object();

        public static FeedbackSession Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        if (_instance == null)
                            _instance = new FeedbackSession();
                    }
                }

                return _instance;
            }
        }

        public bool SubmitFeedback(uint bIdx)
        {
            _dictTwIdx = bIdx;

            List<FeedbackCommands.FeedbackCmdID> feedbackCmdIds = new List<FeedbackCommands.FeedbackCmdID>();
            feedbackCmdIds.Add((FeedbackCommands.FeedbackCmdID) ConstantTable.ValueLookup(14068));
            feedbackCmdIds.Add((FeedbackCommands.FeedbackCmdID) ConstantTable.ValueLookup(14072));
            feedbackCmdIds.Add((FeedbackCommands.FeedbackCmdID) ConstantTable.ValueLookup(14076));
            feedbackCmdIds.Add((FeedbackCommands.FeedbackCmdID) ConstantTable.ValueLookup(14080));

            return AppHost.Instance.CtrlBoards.FuncSpecial.InitUsrDrv(_dictTwIdx, Strings.GetString(15300), feedbackCmdIds);
        }

        public void Acknowledge()
        {
        }

        public bool CanSubmit()
        {
            if (_dictTwIdx > (uint) ConstantTable.ValueLookup(14088))
                return AppHost.Instance.CtrlBoards.FuncSpecial.CheckUsrFirmwareVersion(_dictTwIdx);

            return ConstantTable.ValueLookup(14092) != 0;
        }

        public BindingMode InputMode
        {
            get { return AppHost.Instance.CtrlBoards.InputMode.Current; }
        }

        public BindingMode SelectedMode
        {
            get { return AppHost.Instance.CtrlBoards.Selection.Selected; }
        }

        public BindingMode OutputMode
        {
            get { return AppHost.Instance.CtrlBoards.OutputMode.Current; }
        }

        public BindingMode[] AvailableModes
        {
            get { return AppHost.Instance.CtrlBoards.Selection.Available; }
        }

        public BindingMode OutputTarget
        {
            get { return AppHost.Instance.CtrlBoards.OutputMode.Target; }
            set { AppHost.Instance.CtrlBoards.OutputMode.Target = value; }
        }

        public BindingMode InputTarget
        {
            get { return AppHost.Instance.CtrlBoards.InputMode.Target; }
            set { AppHost.Instance.CtrlBoards.InputMode.Target = value; }
        }

        /// <summary>The temporary memory table and the registered unload tables (one per table index).</summary>
        public object TempMemory { get; set; }

        public object[] UnloadRegistrationTable { get; set; } = new object[1];

        /// <summary>The height that the settings page sets and checks back.</summary>
        public BindingMode Height { get; set; }

        /// <summary>The limit that the settings page sets and checks back.</summary>
        public BindingMode Limit { get; set; }
    }
}
