namespace App
{
	/// <summary>The judgement of a cell or of a step: not judged yet, passed, failed, or not judged (disabled).</summary>
	public enum Alignment { None, Pass, Fail, Disabled }

	/// <summary>A named judgement slot of a step (the handler slots): holds the result that the step's cells combine into.</summary>
	public class Assignment
	{
		public Assignment(string name, bool confirmed = false)
		{
			Name = name;
			Confirmed = confirmed;
		}

		public string Name { get; }
		public bool Confirmed { get; }
		public Alignment Value { get; set; }
		public Alignment Result { get => Value; set => Value = value; }
	}
}
