using System;

namespace Torvomex.Library
{
/// <summary>
/// Picks "nice" axis limits and tick spacing (1, 2, 5 or 10 times a power of ten) for a range of values,
/// with at most MaxTicks ticks.
/// </summary>
public sealed class NiceScale
{
	private	double	minimum;
	private	double	maximum	= 1;
	private	uint	maxTicks	= 10;
	private	double	tickSpacing;
	private	double	niceMinimum;
	private	double	niceMaximum;

	public double Minimum
	{
		get { return minimum; }
		set { minimum = value; Calculate(); }
	}

	public double Maximum
	{
		get { return maximum; }
		set { maximum = value; Calculate(); }
	}

	public uint MaxTicks
	{
		get { return maxTicks; }
		set { maxTicks = Math.Max(value, 2U); Calculate(); }
	}

	public double TickSpacing	{ get { return tickSpacing; } }
	public double NiceMinimum	{ get { return niceMinimum; } }
	public double NiceMaximum	{ get { return niceMaximum; } }

	/// <summary>The number of tick intervals between NiceMinimum and NiceMaximum.</summary>
	public uint TickCount
	{
		get { return tickSpacing > 0 ? (uint)Math.Round((niceMaximum - niceMinimum) / tickSpacing) : 0; }
	}

	private void Calculate()
	{
		double range = NiceNumber(maximum - minimum, false);
		tickSpacing	= NiceNumber(range / (maxTicks - 1), true);
		niceMinimum	= Math.Floor(minimum / tickSpacing) * tickSpacing;
		niceMaximum	= Math.Ceiling(maximum / tickSpacing) * tickSpacing;
	}

	private static double NiceNumber(double range, bool round)
	{
		if (range <= 0)
			return 1;
		double exponent = Math.Floor(Math.Log10(range));
		double fraction = range / Math.Pow(10, exponent);
		double nice;
		if (round)
			nice = fraction < 1.5 ? 1 : fraction < 3 ? 2 : fraction < 7 ? 5 : 10;
		else
			nice = fraction <= 1 ? 1 : fraction <= 2 ? 2 : fraction <= 5 ? 5 : 10;
		return nice * Math.Pow(10, exponent);
	}
}
}
