namespace App.Controls {
public sealed partial class ChannelState{
	public bool IsMarked (string c) { double d; if (!double.TryParse(c, out d)) { return false; } return !checkRange || (d >= lowLimit && d <= highLimit); }
 }
}
