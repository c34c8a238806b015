namespace App
{
	/// <summary>The print step's switches (reference correction of the collected values, several unit ids), its reject
	/// limit, and the code of its last result (the step's revision, beside its status message).</summary>
	public sealed partial class PrintJob
	{
		readonly Option<bool> useReferenceCorrection = new Option<bool>("UseReferenceCorrection");
		readonly Option<bool> useMultipleIds = new Option<bool>("UseMultipleIds");
		readonly Option<Quantity> rejectLimit = new Option<Quantity>("RejectLimit");

		public bool UseReferenceCorrection { get { return useReferenceCorrection.Value; } set { useReferenceCorrection.Value = value; } }
		public bool UseMultipleIds { get { return useMultipleIds.Value; } set { useMultipleIds.Value = value; } }
		public Quantity RejectLimit { get { return rejectLimit.Value; } set { rejectLimit.Value = value; } }
		protected uint ErrorCode { get { return Revision; } set { Revision = value; } }
	}
}
