namespace Torvomex.Library
{
/// <summary>
/// One bar of a BarChartControl: its value, or none.
/// </summary>
public sealed class BarItem
{
	private double	height;
	private bool	hasValue;

	/// <summary>A bar of the given value.</summary>
	public BarItem(double height)
	{
		this.height		= height;
		this.hasValue	= true;
	}

	/// <summary>A bar without a value (drawn empty, labelled as missing).</summary>
	public BarItem()
	{
	}

	public double getHeight()
	{
		return height;
	}

	/// <summary>
	/// True when the bar holds a value that the chart draws and labels; false for a bar without one
	/// (the chart draws it flat and grey). The name is the callers'.
	/// </summary>
	public bool isOutOfRange()
	{
		return hasValue;
	}
}
}
