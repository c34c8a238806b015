namespace DataLogger
{
	public sealed partial class MainForm
	{
		private static bool IsValidPath(string path)
		{
			return !string.IsNullOrEmpty(path) && path.IndexOfAny(System.IO.Path.GetInvalidPathChars()) < 0;
		}
	}
}
