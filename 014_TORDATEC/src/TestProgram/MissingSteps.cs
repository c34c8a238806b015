namespace App
{
	/// <summary>A step run by the ParserState6 machine (base of TerminalState2).</summary>
	public class PageCache4 : ContentPage
	{
		public class PageCacheState
		{
		}
	}

	/// <summary>The point-approach step run by the ParserState2 machine.</summary>
	public sealed class ChartSeries : ContentPage
	{
		public delegate void MessageCallback(string message);

		public sealed class SeriesData
		{
		}
	}

	/// <summary>A step run by the ParserState6 machine.</summary>
	public sealed class SessionState3 : ContentPage
	{
		public sealed class StateContext
		{
		}
	}

	/// <summary>A step run by the ParseState machine.</summary>
	public sealed class SessionState4 : ContentPage
	{
		public delegate void MessageHandler(string message);

		public sealed class SessionData
		{
		}
	}

	/// <summary>The ramp-rate step run by the OpeningState/RampState machine.</summary>
	public sealed class GridControl2 : ContentPage
	{
		public delegate void DataHandler(string message);

		public sealed class GridState
		{
		}
	}
}
