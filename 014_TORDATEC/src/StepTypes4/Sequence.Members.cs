namespace App
{
	/// <summary>The reference value that the sequence step hands to its scan.</summary>
	public sealed partial class Sequence
	{
		readonly Option<Quantity> reference = new Option<Quantity>("Reference");

		public Quantity Reference { get { return reference.Value; } set { reference.Value = value; } }
	}
}
