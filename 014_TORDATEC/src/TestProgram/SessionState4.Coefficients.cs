namespace App
{
	/// <summary>The coefficients of the step that its forms edit (ValvidorGauge, the result view): the standard and measured
	/// left coefficients, the standard right range, and the start, end and recorded values.</summary>
	public sealed partial class SessionState4
	{
		/// <summary>One coefficient: a length value that a form shows and edits.</summary>
		public sealed class Coefficient
		{
			public DataBinding Coef;

			public override string ToString() { return Coef.ToString(); }
		}

		readonly Coefficient stdLeftCoef1 = new Coefficient();
		readonly Coefficient leftCoef1 = new Coefficient();
		readonly Coefficient start = new Coefficient();
		readonly Coefficient end = new Coefficient();
		readonly Coefficient record = new Coefficient();
		readonly Option<Range<BorderBinding>> stdRightCoef1 = new Option<Range<BorderBinding>>("StdRightCoef1", new Range<BorderBinding>(default(BorderBinding), default(BorderBinding)));

		public Coefficient StdLeftCoef1 { get { return stdLeftCoef1; } }
		public Coefficient LeftCoef1 { get { return leftCoef1; } }
		public Coefficient Start { get { return start; } }
		public Coefficient End { get { return end; } }
		public Coefficient Record { get { return record; } }
		public Range<BorderBinding> StdRightCoef1 { get { return stdRightCoef1.Value; } set { stdRightCoef1.Value = value; } }
	}
}
