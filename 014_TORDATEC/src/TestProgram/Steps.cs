using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace App
{
	/// <summary>An entry of a document's list of steps: its place (1 … LastIndex) and whether the list has it selected.</summary>
	public class ItemRecord
	{
		public int Index { get; set; }
		public bool Selected { get; set; }

		/// <summary>The size of the data that the step records, from which a transfer's time is estimated.</summary>
		public uint DataSize { get; set; }
	}

	/// <summary>A step of a test program as the document holds it.</summary>
	public interface ChildControl
	{
		bool Selected { get; set; }
	}

	/// <summary>The session a step writes its run into.</summary>
	public sealed class SessionInfo
	{
	}

	/// <summary>The ticks that drive the running steps' state machines: each handler that a step registers is called on every
	/// tick of one UI timer, which runs while any handler is registered.</summary>
	public static class EventBinder
	{
		public delegate void HandlerWrapper();

		static readonly List<HandlerWrapper> handlers = new List<HandlerWrapper>();
		static Timer timer;

		public static void Subscribe(HandlerWrapper handler)
		{
			handlers.Add(handler);
			if (timer == null)
			{
				timer = new Timer();
				timer.Interval = 100;
				timer.Tick += (sender, e) => Tick();
			}
			timer.Enabled = true;
		}

		public static void Unsubscribe(HandlerWrapper handler)
		{
			handlers.Remove(handler);
			if (handlers.Count == 0 && timer != null)
				timer.Enabled = false;
		}

		public static void Register(HandlerWrapper handler)
		{
			Subscribe(handler);
		}

		public static void Unregister(HandlerWrapper handler)
		{
			Unsubscribe(handler);
		}

		/// <summary>Calls every registered handler once, as a tick would (after a dialog held the ticks up); false when none is registered.</summary>
		public static bool Refresh()
		{
			Tick();
			return handlers.Count > 0;
		}

		/// <summary>Calls every registered handler once.</summary>
		public static void Tick()
		{
			foreach (HandlerWrapper handler in handlers.ToArray())
				handler();
		}
	}
}
