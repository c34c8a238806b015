using System.Collections.Generic;
using System.Threading;

namespace HTskCtrl
{
	/// <summary>
	/// One timer shared by the windows that refresh themselves: each registered handler is called every tick.
	/// </summary>
	public static class TaskTimer
	{
		public delegate void TickHandler();

		private const int Period = 250;
		private static readonly List<TickHandler> handlers = new List<TickHandler>();
		private static Timer timer;

		public static void Register(TickHandler handler)
		{
			lock (handlers)
			{
				handlers.Add(handler);
				if (timer == null)
				{
					timer = new Timer(Tick, null, Period, Period);
				}
			}
		}

		public static void Unregister(TickHandler handler)
		{
			lock (handlers)
			{
				handlers.Remove(handler);
				if (handlers.Count == 0 && timer != null)
				{
					timer.Dispose();
					timer = null;
				}
			}
		}

		private static void Tick(object state)
		{
			TickHandler[] due;
			lock (handlers)
			{
				due = handlers.ToArray();
			}
			foreach (TickHandler handler in due)
			{
				handler();
			}
		}
	}
}
