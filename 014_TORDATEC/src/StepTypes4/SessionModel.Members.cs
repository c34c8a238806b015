namespace App
{
	/// <summary>The session step's start value, identifier, centre and protection switch, which it hands to its run state.</summary>
	public sealed partial class SessionModel
	{
		readonly Option<Quantity> startValue = new Option<Quantity>("StartValue");
		readonly Option<Choice> identifier = new Option<Choice>("Identifier");
		readonly Option<Quantity> centerPoint = new Option<Quantity>("CenterPoint");
		readonly Option<bool> isProtected = new Option<bool>("IsProtected");

		public Quantity StartValue { get { return startValue.Value; } set { startValue.Value = value; } }
		public Choice Identifier { get { return identifier.Value; } set { identifier.Value = value; } }
		public Quantity CenterPoint { get { return centerPoint.Value; } set { centerPoint.Value = value; } }
		public bool IsProtected { get { return isProtected.Value; } set { isProtected.Value = value; } }
	}
}
