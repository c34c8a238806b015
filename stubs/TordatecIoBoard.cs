// Stand-in for the I/O board behind AppHost.Board (014_TORDATEC): the unit's body-view lamp, digital outputs and
// hardware timers that the feature module's steps set, and the memory the page cache keeps its values in.
// It keeps what is written to it; its memory reads back the last values written, none before.
namespace App
{
	using System;
	using System.Collections.Generic;

	public sealed class Board
	{
		public sealed class View
		{
			public bool Visible { get; set; }
		}

		public sealed class Outputs
		{
			private readonly Dictionary<uint, uint> values = new Dictionary<uint, uint>();

			public bool SetOutput(uint channel, uint value) { values[channel] = value; return true; }
		}

		public sealed class Timers
		{
			private readonly Dictionary<uint, double> values = new Dictionary<uint, double>();

			public void SetValue(uint timer, double value) { values[timer] = value; }
		}

		/// <summary>The board's memory of the measured values: the last values written, with their time.</summary>
		public sealed class Memory
		{
			private DateTime time;
			private Measure[] values;

			public bool Write(DateTime at, Measure[] written) { time = at; values = (Measure[])written.Clone(); return true; }
			public bool Read(ref DateTime at, ref Measure[] read)
			{
				if (values == null) return false;
				at = time;
				read = (Measure[])values.Clone();
				return true;
			}
		}

		public View BodyView { get; } = new View();
		public Outputs Io { get; } = new Outputs();
		public Timers Timer { get; } = new Timers();
		public Memory Store { get; } = new Memory();
	}
}
