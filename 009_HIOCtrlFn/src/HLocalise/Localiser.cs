namespace HLocalise
{
	/// <summary>
	/// Translates the texts of the logger into the language of the user interface
	/// (the same as App.Localizer of the program: no translation table is shipped, so a text stays as it is).
	/// </summary>
	public static class Localiser
	{
		public static string Translate(string text)
		{
			return text;
		}
	}
}
