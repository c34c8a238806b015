namespace App
{
	/// <summary>The log of the requests that the dialog host's machine sends out: a timed line in Request.log under the
	/// data folder before each request, so that what was sent is known. Writing fails where the file cannot be opened.</summary>
	internal sealed class RequestLog
	{
		public static RequestLog Instance { get; } = new RequestLog();

		public string FilePath = System.IO.Path.Combine(AppSettings.DataFolder, "Request.log");

		public bool WriteLog()
		{
			IPlotSink log = new LogWriter(FilePath);
			bool written = log.IsReady;
			if (written)
			{
				log.Write("Request");
				log.Close();
			}
			return written;
		}
	}

	/// <summary>The feedback of the operator panel that the dialog host's machine checks once a request is answered:
	/// enabled while the panel says so.</summary>
	internal sealed class FeedbackPanel
	{
		public static FeedbackPanel Instance { get; } = new FeedbackPanel();

		public bool Enabled;

		public bool IsFeedbackEnabled()
		{
			return Enabled;
		}
	}
}
