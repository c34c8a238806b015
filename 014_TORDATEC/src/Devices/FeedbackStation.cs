using System.Collections.Generic;

namespace App
{
    /// <summary>The measuring station's feedback list (registered with the others when AppController gets ready).</summary>
    internal sealed class FeedbackStation
    {
        private static volatile FeedbackStation _instance;
        private static object _lock = new object();
        private uint _address;

        public static FeedbackStation Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        if (_instance == null)
                            _instance = new FeedbackStation();
                    }
                }
                return _instance;
            }
        }

        public bool Register(uint address)
        {
            _address = address;
            List<FeedbackCommands.FeedbackCmdID> ids = new List<FeedbackCommands.FeedbackCmdID>();
            ids.Add(FeedbackCommands.FeedbackCmdID.MeasImpossible);
            return AppHost.Instance.Commands.Channel.Send(_address, "Station", ids.ToArray());
        }
    }

    /// <summary>Whether the feedback of the signal check is watched.</summary>
    internal sealed class FeedbackMonitor
    {
        private static volatile FeedbackMonitor _instance;
        private static object _lock = new object();

        public static FeedbackMonitor Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        if (_instance == null)
                            _instance = new FeedbackMonitor();
                    }
                }
                return _instance;
            }
        }

        public bool Active { get; set; }
    }

    /// <summary>The tile graph's command list on the bench channel.</summary>
    internal sealed class TileGraph
    {
        private static volatile TileGraph _instance;
        private static object _lock = new object();
        private uint _address;

        public static TileGraph Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        if (_instance == null)
                            _instance = new TileGraph();
                    }
                }
                return _instance;
            }
        }

        public bool SendFeedback(uint address)
        {
            _address = address;
            List<FeedbackCommands.FeedbackCmdID> ids = new List<FeedbackCommands.FeedbackCmdID>();
            ids.Add(FeedbackCommands.FeedbackCmdID.READY_FB);
            return AppHost.Instance.Commands.Channel.Send(_address, "TileGraph", ids.ToArray());
        }

        public bool IsCommandAvailable()
        {
            return AppHost.Instance.Commands.Channel.IsReady(_address);
        }

        /// <summary>The result and status the device reports back on the bench channel.</summary>
        public FeedbackCommands.Codes.ResultCode Result
        {
            get { return AppHost.Instance.Commands.CodeData.Result; }
        }

        public ContentPage.MessageKind Status
        {
            get { return (ContentPage.MessageKind)AppHost.Instance.Commands.CodeData.Status; }
        }
    }
}
