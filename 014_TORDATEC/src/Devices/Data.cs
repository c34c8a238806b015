namespace App
{
	/// <summary>The names the camera tools of the length check are registered under.</summary>
	internal static class Data
	{
		internal static class Name
		{
			internal static class DensityCheck
			{
				internal static class Text
				{
					internal const string InitText = "DensityCheck";
				}
			}

			internal static class ToneJump
			{
				internal static class Text
				{
					internal const string InitText = "ToneJump";
				}
			}
		}
	}
}
